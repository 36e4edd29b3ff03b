using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace SnapShot.Classes
{
    class stcTools
    {
        /// <summary>
        /// Adds or strips slash at each end. Stripping removes every repeat, while adding only
        /// ensures at least one. "/shots/" with false,false gives "shots"; "a" with "\\",
        /// false,true gives "a\".
        /// </summary>
        public static String fixSlashes(String slash, String tofix, Boolean start, Boolean end)
        {
            try
            {
                if (start) // start has slashes
                {
                    while (tofix.StartsWith(slash) != true)
                        tofix = (slash + tofix);
                }
                else if (start == false) // start doesnt have slashes
                {
                    // Substring(1) drops one character per pass, so slash is expected to be a
                    // single character.
                    while (tofix.StartsWith(slash) == true)
                        tofix = tofix.Substring(1);
                }
                if (end) // end has slashes
                {
                    while (tofix.EndsWith(slash) != true)
                        tofix += slash;
                }
                else if (end == false) // end doesnt have slashes
                {
                    while (tofix.EndsWith(slash) == true)
                        tofix = tofix.Substring(0, tofix.Length - 1);
                }
            }
            catch (Exception eException)
            {
                stcError.Catch(eException);
            }


            return tofix;
        }

        public static String fileName(String Profile, String formatField)
        {
            try
            {
                // The fields are zero-padded, so every timestamp has the same length. Two captures
                // in the same second with one profile get the same name.
                String ObjTimeStamp = DateTime.Now.ToString("yyyyMMdd-HHmmss", System.Globalization.CultureInfo.InvariantCulture);
                String ObjExtension;
                String Prefix = stcProfiles.getProfileInfo(Profile, "FilePrefix");

                // An unknown or empty format maps to .png, matching the PNG fallback in the
                // savers.
                switch (stcProfiles.getProfileInfo(Profile, formatField))
                {
                    case "JPEG":
                        ObjExtension = ".jpg";
                        break;
                    case "GIF":
                        ObjExtension = ".gif";
                        break;
                    default: // PNG
                        ObjExtension = ".png";
                        break;
                }
                return Prefix + ObjTimeStamp + ObjExtension;
            }
            catch (Exception eException)
            {
                stcError.Catch(eException);
                // An empty name is returned on failure.
                return "";
            }
        }

        /// <summary>
        /// Writes and deletes snapshot.tmp in the folder. Any failure, including a missing folder,
        /// gives false. An existing snapshot.tmp there is overwritten and then removed.
        /// </summary>
        public static bool CanWrite(String directory)
        {
            try
            {
                // line isn't useless as it looks! :)
                // A leading separator is kept, as stcSave.SaveFile keeps it.
                String Separator = Path.DirectorySeparatorChar.ToString();
                String TestFile = (fixSlashes(Separator, directory, directory.StartsWith(Separator), true)) + "snapshot.tmp";

                // Streamwriter Object to test if the file system is writable, or has
                // other issues.
                TextWriter TextSw = new StreamWriter(TestFile);
                TextSw.WriteLine("This is a temp-file, you can delete it safely.");
                TextSw.Close();

                // Temporary file is deletet after the control is passed
                File.Delete(TestFile);

                // return true, if everything went well. 
                return true;
            }
            catch
            {
                return false;
            }
        }
        public static String mkSerial()
        {
            try
            {
                // The time is taken to the second, so calls on the same machine within one second
                // yield the same serial.
                String MD = mkMD5(System.Environment.MachineName + System.DateTime.Now.ToLongTimeString()).ToUpper();
                
                // Each insert shifts later characters, so the 32 hex digits become groups of 5,
                // six groups of 4, then 3, for 39 characters in all.
                for(int x = 5;x <= 35;x += 5)
                {
                    MD = MD.Insert(x, "-");
                }

                return MD;
            }
            catch (Exception eException)
            {
                stcError.Catch(eException);
                return "";
            }
        }

        public static String MimeType(String Filename)
        {
            // Returned when the extension has no Content Type value under HKEY_CLASSES_ROOT.
            String mime = "application/octet-stream";
            // The extension keeps its leading dot, e.g. ".png", which is the key name looked up
            // below.
            String ext = System.IO.Path.GetExtension(Filename).ToLower();

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);

            if (rk != null && rk.GetValue("Content Type") != null)
            {
                mime = rk.GetValue("Content Type").ToString();
            }
            if (rk != null)
                rk.Close();
            return mime;
        }

        /// <summary>
        /// min is inclusive and max exclusive. Each call makes a new Random seeded from the clock,
        /// so calls close together can return the same number.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            Random random = new Random();

            return random.Next(min, max);
        }

        /// <summary>
        /// Returns the 16-byte digest of the UTF-8 bytes as 32 lowercase hex characters.
        /// </summary>
        public static String mkMD5(String input)
        {
            // Use input string to calculate MD5 hash
            // creates a new instance of the MD5CryptoServiceProvider object
            MD5 md5 = new MD5CryptoServiceProvider();

            // runs an OneWay hash function
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sb = new StringBuilder(); 

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string. 
            foreach (byte b in hash) 
            { 
                // "x2" keeps the leading zero, so every byte yields exactly two characters.
                sb.Append(b.ToString("x2")); 
            } 
            return sb.ToString();
        }


    }
}

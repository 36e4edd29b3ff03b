namespace SnapShot.Classes
{
    #region Using Directives
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Text;
    using System.Windows.Forms;
    #endregion

    internal static class stcCustomHandling
    {
        /// <summary>
        /// Returns true once the program has run to the end and its output was read. Its exit code
        /// is not checked. Returns false on any exception, after passing it to stcError.
        /// </summary>
        public static bool Run(Image iResource, string Profile, frmMain refPointer) 
        {
            ImageFormat useImageFormat;

            // Any CustomFormat other than JPEG or GIF, including an empty setting, saves as PNG.
            if (stcProfiles.getProfileInfo(Profile, "CustomFormat") == "JPEG")
            {
                useImageFormat = ImageFormat.Jpeg;
            }
            else if (stcProfiles.getProfileInfo(Profile, "CustomFormat") == "GIF")
            {
                useImageFormat = ImageFormat.Gif;
            }
            else
            {
                useImageFormat = ImageFormat.Png;
            }

            try
            {
                //Save the image file.
                string tfile = Path.GetTempFileName();
                // The image goes to a fresh temp file. That path is the first argument to the
                // program.
                iResource.Save(tfile, useImageFormat);

                // Create the ProcessInfo object
                Process myProcess = new Process();

                // Update the filename
                myProcess.StartInfo.FileName = stcProfiles.getProfileInfo(Profile, "CustomLocation");

                // Redirect, so we can get the output from the program!
                myProcess.StartInfo.RedirectStandardOutput = true;

                // Some extra data to make sure we can read all information properly. The program is responsible for creating a new header!
                myProcess.StartInfo.Arguments = "\"" + tfile + "\" \"" + stcTools.fileName(Profile, "CustomFormat") + "\"";
                // UseShellExecute must be false for the redirects to work.
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.StartInfo.RedirectStandardError = true;
                myProcess.StartInfo.UseShellExecute = false;

                //New Stringbuilder so we can add the output of the clipboard in lines.
                StringBuilder sb = new StringBuilder();

                myProcess.Start();

                // The error stream is drained in the background, so a full error pipe can't stop
                // the program before it closes its output.
                myProcess.BeginErrorReadLine();

                // Syncronous read the output as an example.
                StreamReader myOutput = myProcess.StandardOutput;
                string line;
                
                // Blank lines are dropped and trailing newline characters are stripped. For
                // example, output "a", "", "b" becomes "a" and "b" joined by a single newline.
                while ((line = myOutput.ReadLine()) != null)
                {
                        /* A carriage return could remain in the output stream,
                         * which caused spacing issues with pasted outputs.
                         * This bit of code will insure that what you are copying will ONLY have
                         * desired carriage returns in the Clipboard output.
                         */

                        if (line.TrimEnd(Environment.NewLine.ToCharArray()).Length > 0)
                        {
                            sb.AppendLine(line.TrimEnd(Environment.NewLine.ToCharArray()));
                        }
                }

                // This runs only after standard output has closed, so the wait does not block on
                // unread output.
                myProcess.WaitForExit();
                myProcess.Close();

                // If the program printed nothing, the clipboard is left as it was. Otherwise the
                // final newline is trimmed first.
                if (sb.ToString().Length > 0)
                {
                    //Set clipboard
                    refPointer.setClipboard(sb.ToString().TrimEnd(Environment.NewLine.ToCharArray()));
                }

                return true;
            }
            catch (System.Exception err)
            {
                stcError.Catch(err);
                return false;
            }
        }
    }
}

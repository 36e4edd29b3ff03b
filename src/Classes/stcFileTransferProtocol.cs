/*
 * Uploads an image to the FTP server set in a profile. It reads host, credentials, port, directory
 * and format from the profile and writes the image to a temp file in that format. It optionally
 * puts an HTTP link on the clipboard through the main form, then uploads with the Visual Basic
 * Computer.Network helper and deletes the temp file. It returns true on success; any exception is
 * shown through stcError.Catch and yields false.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using SnapShot;
using Microsoft.VisualBasic.Devices;
using System.IO;

namespace SnapShot.Classes
{
    static class stcFileTransferProtocol
    {
        public static Boolean Run(Image iResource, String Profile, frmMain refPointer)
        {
            try
            {
                Computer myComputer = new Computer();
                ImageFormat Format;
                String Directory = stcTools.fixSlashes("/", stcProfiles.getProfileInfo(Profile, "FTPDirectory"), false, false);

                String Host = stcProfiles.getProfileInfo(Profile, "FTPHost");

                if (Host.Length <= 0)
                {
                    throw new Exception("Altough FTP was enabled, there was no server configured. Please finish the configuration.");
                }

                String Password = stcProfiles.getProfileInfo(Profile, "FTPPassword");
                String Username = stcProfiles.getProfileInfo(Profile, "FTPUsername");
                String Port = stcProfiles.getProfileInfo(Profile, "FTPPort");
                String HTTPFolder = stcTools.fixSlashes("/", stcProfiles.getProfileInfo(Profile, "FTPHTTPLocation"), false, false);
                // These flags are set only when the stored text is exactly "True".
                Boolean HTTPCopyLink = stcProfiles.getProfileInfo(Profile, "FTPHTTPCopy") == "True";
                Boolean Anonymous = stcProfiles.getProfileInfo(Profile, "FTPAnonymous") == "True";

                // Any format other than JPEG or GIF, empty included, falls back to PNG; fileName
                // reads the same field, so the extension matches.
                if (stcProfiles.getProfileInfo(Profile, "FTPFormat") == "JPEG")
                {
                    Format = ImageFormat.Jpeg;
                }
                else if (stcProfiles.getProfileInfo(Profile, "FTPFormat") == "GIF")
                {
                    Format = ImageFormat.Gif;
                }
                else
                {
                    Format = ImageFormat.Png;
                }

                String Filename = stcTools.fileName(Profile, "FTPFormat");

                String TempSave = Path.GetTempFileName();
                iResource.Save(TempSave, Format);

                String sDestinationURL = String.Format("ftp://{0}:{1}/{2}/{3}", Host, Port, Directory, Filename);

                // The link is copied before the upload, so it reaches the clipboard even if the
                // upload then fails.
                if (HTTPCopyLink)
                {
                    String HTTPLink = String.Format("{0}/{1}", HTTPFolder, Filename);
                    refPointer.setClipboard(HTTPLink);
                }

                try
                {
                    // false hides the progress dialog, and 10000 is the connection timeout in
                    // milliseconds.
                    myComputer.Network.UploadFile(TempSave, sDestinationURL, Username, Password, false, 10000);
                }
                finally
                {
                    // The temp copy is removed whether the upload succeeded or failed.
                    File.Delete(TempSave);
                }
                return true;
            }
            catch (Exception eException)
            {
                stcError.Catch(eException);
                return false;
            }
        }
    }
}

//Upload client

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using System.IO;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Net;
using System.Text;

namespace SnapShot.Classes
{
    internal class stcWebClient
    {
        /// <summary>
        /// Returns true only when the server answers OK. A missing connection, no login, an ERROR
        /// reply or any other reply gives false. Every failure except a missing connection shows a
        /// message box, including exceptions, which are shown in full.
        /// </summary>
        public static bool Run(Image myImg, string Profile, frmMain dlgMain)
        {
            try
            {
                Computer myComp = new Computer();

                //Check if the internet connection is available
                if (myComp.Network.IsAvailable)
                {
                    //Check if the user is logged in, before starting the upload process.
                    if (stcRegistry.GetString(@"\Configuration", "LoggedIn") == "True")
                    {
                        //Set the image format for saving using the loaded varible
                        ImageFormat useImageFormat;

                        if (stcProfiles.getProfileInfo(Profile, "SnapShotFormat") == "JPEG")
                        {
                            useImageFormat = ImageFormat.Jpeg;
                        }
                        else if (stcProfiles.getProfileInfo(Profile, "SnapShotFormat") == "GIF")
                        {
                            useImageFormat = ImageFormat.Gif;
                        }
                        else
                        {
                            useImageFormat = ImageFormat.Png;
                        }

                        // This number links the upload to the later result request, which sends
                        // only this number.
                        int returnNumber = stcTools.RandomNumber(5000, 10000);

                        //Create a local copy for upload
                        string localImageFile = Path.GetTempPath() + stcTools.fileName(Profile, "SnapShotFormat");
                        
                        //Save the copy for upload!
                        myImg.Save(localImageFile, useImageFormat);

                        //Check global configuration and do assignments

                        string Serial = stcRegistry.GetString(@"\Configuration", "Serial");
                        string Username = stcRegistry.GetString(@"\Configuration", "Username");
                        string Password = stcRegistry.GetString(@"\Configuration", "Password");

                        // URL to upload file through
                        string url = "http://snapshot.example/api/upload_file.php";

                        // URL to check result (so we don't have to wait for feedback)
                        string urlr = "http://snapshot.example/api/get_result.php";

                        // Collection containing temporarely data, grrr...
                        NameValueCollection q = new NameValueCollection();

                        // Which profile to use.
                        q.Add("serial", Serial);
                        // All fields travel in the query string. Only the image goes in the POST
                        // body.
                        q.Add("return", returnNumber.ToString());
                        q.Add("username", Username);
                        q.Add("profile", Profile);
                        q.Add("prefix", stcProfiles.getProfileInfo(Profile, "FilePrefix"));
                        // The password is not sent as stored but passed through stcTools.mkMD5
                        // first.
                        q.Add("password", stcTools.mkMD5(Password));

                        //create the webclient
                        WebClient wClient = new WebClient();
                        wClient.QueryString = q;

                        //upload!
                        wClient.UploadFile(url, "POST", localImageFile);
                        wClient.Dispose();
                        // The local copy is removed once the upload call returns.
                        File.Delete(localImageFile);

                        //reset the query string
                        q.Clear();

                        // Lets query for the result
                        q.Add("return", returnNumber.ToString());

                        // Get a temporary file to store the data.
                        string sTempFile = Path.GetTempFileName();

                        //create the webclient
                        wClient = new WebClient();
                        wClient.QueryString = q;

                        //download the result!
                        wClient.DownloadFile(urlr, sTempFile);
                        wClient.Dispose();

                        //Read the temporary file and parse the response.
                        string[] sLines = File.ReadAllLines(sTempFile);
                        File.Delete(sTempFile);

                        // The reply is line based. The first line is the status, ERROR or OK, and
                        // the second is the error text or the result to copy.
                        if (sLines.Length > 0)
                        {
                            // A missing second line counts as an empty message or result.
                            if (sLines.Length < 2)
                                sLines = new string[] { sLines[0], "" };

                            if (sLines[0] == "ERROR")
                            {

                                //In case there is no error specified, tell the user
                                if(sLines[1].Length <= 0)
                                {
                                    // An empty error line is replaced, so the user never sees a
                                    // blank message box.
                                    sLines[1] = "Empty error recieved from server. If this keeps happening please contact support@snapshot.example.";
                                }

                                MessageBox.Show(sLines[1], "SnapShot - Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                                return false;
                            }

                            if (sLines[0] == "OK")
                            {
                                // The result is copied only when the profile enables
                                // SnapShotHTTPCopy. An OK reply returns true either way.
                                if (stcProfiles.getProfileInfo(Profile, "SnapShotHTTPCopy") == "True")
                                {
                                    //set clipboard
                                    dlgMain.setClipboard(sLines[1]);
                                }

                                return true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Something went wrong while retrieving the result, please try again.", "SnapShot - Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("You are currently not logged in. Please log in before uploading screenshots.", "SnapShot - Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                        return false;
                    }
                }

                // No connection, or an answer that is neither ERROR nor OK: nothing was confirmed.
                return false;
            }
            catch(System.Exception err)
            {
                MessageBox.Show(err.ToString());
                return false;
            }
        }
    }
}

using System;
using System.Net;
using System.Windows.Forms;

namespace SnapShot.Classes
{
    static class stcUpdates
    {
        /// <summary>
        /// Asks the server for the newest version and tells the user when it is newer than this
        /// one. When the server can't be reached the check is skipped silently.
        /// </summary>
        public static void runUpdate()
        {
            try
            {
                WebClient wClient = new WebClient();
                String sLatest = wClient.DownloadString("http://snapshot.example/api/get_version.php").Split('\n')[0].Trim();

                if (new Version(sLatest) > new Version(Application.ProductVersion))
                {
                    MessageBox.Show("A new version of SnapShot (" + sLatest + ") is available at http://snapshot.example/", "SnapShot - Update", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
            }
        }
    }
}

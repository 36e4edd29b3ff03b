using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace SnapShot.Classes
{
    static class stcSave
    {
        /// <summary>
        /// Returns false after the error box. The file name is built from the same SaveFormat
        /// field, so the extension and the encoder agree.
        /// </summary>
        public static Boolean SaveFile(Image rSrc, String Profile)
        {
            try
            {
                String Format = stcProfiles.getProfileInfo(Profile, "SaveFormat");
                // At least one trailing backslash is forced, so the file name is appended inside
                // the folder.
                String Directory = stcTools.fixSlashes("\\", stcProfiles.getProfileInfo(Profile, "SaveLocation"), false, true);

                String ObjFilename = Directory + stcTools.fileName(Profile, "SaveFormat");

                switch (Format)
                {
                    case "JPEG":
                        rSrc.Save(ObjFilename, ImageFormat.Jpeg);
                        break;
                    case "GIF":
                        rSrc.Save(ObjFilename, ImageFormat.Gif);
                        break;
                    default: // PNG
                        rSrc.Save(ObjFilename, ImageFormat.Png);
                        break;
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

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
                // At least one trailing directory separator is forced, so the file name is appended
                // inside the folder. A leading one is kept: on Linux it starts every absolute path.
                String Location = stcProfiles.getProfileInfo(Profile, "SaveLocation");
                String Separator = System.IO.Path.DirectorySeparatorChar.ToString();
                String Directory = stcTools.fixSlashes(Separator, Location, Location.StartsWith(Separator), true);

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

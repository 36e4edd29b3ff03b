/*
 * Captures screen pixels into Image objects. grabMonitorImage reads a profile's comma-separated
 * list of screen indices and asks getTotalBounds for the size of a canvas that holds those screens
 * side by side. It then copies each listed screen into that canvas from left to right. getImage
 * instead captures the current foreground window through raw user32 and gdi32 calls. Errors on the
 * profile path are shown through stcError.Catch and produce a placeholder image rather than an
 * exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SnapShot.Classes
{
    /// <summary>
    /// user32 imports used by getImage to find the foreground window, its device context and its
    /// rectangle.
    /// </summary>
    class User32
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern System.IntPtr GetDesktopWindow();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern System.IntPtr GetWindowDC(System.IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern System.IntPtr ReleaseDC(System.IntPtr hWnd, System.IntPtr hDC);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr GetWindowRect(IntPtr hWnd, ref RECT rect);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();


        /// <summary>
        /// Sequential layout keeps the four ints in the order of the Win32 RECT, so GetWindowRect
        /// fills them correctly; right and bottom are far edges, so width is right minus left.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
    }

    /// <summary>
    /// Raw gdi32 imports used by getImage.
    /// </summary>
    class GDI32
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int nWidth, int nHeight);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hObject, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hObjectSource, int nXSrc, int nYSrc, int dwRop);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hDC);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }

    class stcCapture
    {
        /// <summary>
        /// Returns {width, height} of the canvas: the widths of the listed screens are summed and
        /// the tallest height is kept. For screens "0,1" at 1920x1080 and 1280x1024 this gives
        /// {3200, 1080}. Indices not below Screen.AllScreens.Length are skipped.
        /// </summary>
        private static int[] getTotalBounds(String Profile)
        {
            int[] totalBounds = new int[2];
            try
            {
                int v;
                int height = 0;
                int width = 0;
                String screens = stcProfiles.getProfileInfo(Profile, "Screens");
                // With no screens listed, {0, 0} is returned, which grabMonitorImage treats as no
                // available monitor.
                if (screens == "")
                {
                    totalBounds[0] = 0;
                    totalBounds[1] = 0;
                    return totalBounds;
                }

                foreach (String line in screens.Split(','))
                {
                    v = Convert.ToInt16(line);
                    if (v < Screen.AllScreens.Length)
                    {
                        width += Screen.AllScreens[v].Bounds.Width;
                        if (Screen.AllScreens[v].Bounds.Height > height)
                        {
                            height = Screen.AllScreens[v].Bounds.Height;
                        }
                    }
                }

                totalBounds[0] = width;
                totalBounds[1] = height;
            }
            catch (Exception eException)
            {
                // A parse failure leaves both entries at zero, because they are only written after
                // the loop, so the caller sees {0, 0}.
                stcError.Catch(eException);
                return totalBounds;
            }

            return totalBounds;
        }

        public static Image grabMonitorImage(String Profile)
        {
            try
            {
                int left = 0;

                String screens = stcProfiles.getProfileInfo(Profile, "Screens");
                if (screens == "")
                {
                    throw new Exception("No screens selected!");
                }

                int[] totalBounds = getTotalBounds(Profile);

                if (totalBounds[0] == 0 && totalBounds[1] == 0)
                {
                    throw new Exception("No available monitor(s)");
                }

                System.Drawing.Bitmap bmp = new Bitmap(totalBounds[0], totalBounds[1]);
                System.Drawing.Graphics g = Graphics.FromImage(bmp);

                int v;
                // Screens are placed in list order, not by their desktop position, so "1,0" puts
                // screen 1 on the left. The same index filter as getTotalBounds keeps the final
                // left offset equal to the canvas width. Shorter screens leave the area below them
                // unfilled.
                foreach (String line in screens.Split(','))
                {
                    v = Convert.ToInt16(line);

                    if (v < Screen.AllScreens.Length)
                    {
                        // The source is the screen's own desktop origin; the destination is the
                        // running left offset on the top edge.
                        g.CopyFromScreen(Screen.AllScreens[v].Bounds.X, Screen.AllScreens[v].Bounds.Y, left, 0, Screen.AllScreens[v].Bounds.Size, CopyPixelOperation.SourceCopy);
                        left += Screen.AllScreens[v].Bounds.Width;
                    }
                }

                g.Dispose();
                return bmp;
            }
            catch (Exception eException)
            {
                // Callers still receive an Image after an error.
                stcError.Catch(eException);
                System.Drawing.Bitmap bmp = new Bitmap(5, 5); // a very ugly way to ignore this action
                return bmp;
            }

        }

        public static Image getImage()
        {
            IntPtr foregroundWindowsHandle = User32.GetForegroundWindow();
            IntPtr dc1 = User32.GetWindowDC(foregroundWindowsHandle);
            User32.RECT rect = new User32.RECT();

            // The rectangle is in screen coordinates and includes the frame; only its size is
            // used, since the window DC already starts at the window's top-left corner.
            User32.GetWindowRect(foregroundWindowsHandle, ref rect);
            int width = rect.right - rect.left;
            int height = rect.bottom - rect.top;

            IntPtr dc2 = GDI32.CreateCompatibleDC(dc1);
            IntPtr bmp = GDI32.CreateCompatibleBitmap(dc1, width, height);
            IntPtr oldbmp = GDI32.SelectObject(dc2, bmp);

            GDI32.BitBlt(dc2, 0, 0, width, height, dc1, 0, 0, (int)CopyPixelOperation.SourceCopy);
            // The original bitmap is put back before DeleteDC, so the captured bitmap is no longer
            // selected into any DC when it is converted and deleted.
            GDI32.SelectObject(dc2, oldbmp);
            GDI32.DeleteDC(dc2);
            User32.ReleaseDC(foregroundWindowsHandle, dc1);

            // FromHbitmap copies the GDI bitmap into a GDI+ Image, which is why the handle can be
            // deleted right after.
            Image image = Image.FromHbitmap(bmp);
            GDI32.DeleteObject(bmp);

            return image;
        }
    }


}

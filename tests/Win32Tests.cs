/*
 * Checks hotkey and active-window capture through X tools: each test stores a profile, triggers it
 * with xdotool keys or by focusing an xclock window, then waits for the saved PNG.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace SnapShot.Tests
{
	/// <summary>
	/// The jobs that go through user32 and gdi32, here the X11 stand-in from stubs/.
	/// </summary>
	[TestFixture]
	public class Win32Tests : TestBase
	{
		/// <summary>
		/// Starts the program without a shell and fails unless it exits within 15 seconds; its exit
		/// code is not checked.
		/// </summary>
		private static void Run(string program, string arguments)
		{
			Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false });
			Assert.IsTrue(process.WaitForExit(15000), program + " " + arguments);
		}

		[Test]
		public void HotKeyRunsItsProfile()
		{
			PutProfile("hot", "Enabled", "True", "UseHotKey", "True", "HotKeyCtrl", "True", "HotKeyShift", "True",
				"HotKey", ((int)Keys.F9).ToString(), "CaptureMethod", "WholeScreen", "Screens", "0",
				"SaveFile", "True", "SaveLocation", folder, "FilePrefix", "key-");
			// Registering the keys must open no dialog, so the list of answered dialogs stays
			// empty.
			CollectionAssert.IsEmpty(Answer(() => main.registerKeys(), DialogResult.OK));

			Run("xdotool", "key ctrl+shift+F9");
			WaitForImage("key-*.png");
		}

		[Test]
		public void ActiveWindowProfileCapturesTheFocusedWindow()
		{
			Process clock = Process.Start("xclock", "-geometry 200x150+30+40 -bg red");
			try
			{
				// Both --sync flags wait until the clock exists and holds focus, so runProfile
				// captures it.
				Run("xdotool", "search --sync --onlyvisible --class xclock windowfocus --sync");
				PutProfile("window", "Enabled", "True", "CaptureMethod", "ActiveWindow",
					"SaveFile", "True", "SaveLocation", folder, "FilePrefix", "win-");
				main.runProfile("window");

				string file = WaitForImage("win-*.png");
				using (Bitmap image = new Bitmap(file))
				{
					Assert.AreEqual(new Size(200, 150), image.Size);
					// The image must match the 200x150 geometry, and pixel (3, 3) its red
					// background.
					Assert.AreEqual(Color.Red.ToArgb(), image.GetPixel(3, 3).ToArgb());
				}
			}
			finally
			{
				// Runs even when an assert fails, so xclock does not outlive the test.
				clock.Kill();
			}
		}
	}
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using SnapShot.Classes;

namespace SnapShot.Tests
{
	[TestFixture]
	public class OutputTests : TestBase
	{
		[Test]
		public void WholeScreenProfileSavesToDisk()
		{
			PutProfile("disk", "Enabled", "True", "CaptureMethod", "WholeScreen", "Screens", "0",
				"SaveFile", "True", "SaveLocation", folder, "SaveFormat", "JPEG", "FilePrefix", "shot-");
			main.runProfile("disk");

			string file = WaitForImage("shot-*.jpg");
			using (Image image = Image.FromFile(file))
			{
				Assert.AreEqual(ImageFormat.Jpeg, image.RawFormat);
				Assert.AreEqual(Screen.PrimaryScreen.Bounds.Size, image.Size);
			}
		}

		[Test]
		public void CustomHandlingPutsTheProgramsOutputOnTheClipboard()
		{
			string script = Path.Combine(folder, "handler.sh");
			File.WriteAllText(script, "#!/bin/sh\nprintf 'name %s\\r\\n\\r\\n' \"$2\"\nhead -c 3 \"$1\" | od -An -tx1\n");
			Mono.Unix.Native.Syscall.chmod(script, Mono.Unix.Native.FilePermissions.ALLPERMS);
			PutProfile("custom", "UseCustom", "True", "CustomLocation", script, "CustomFormat", "GIF", "FilePrefix", "c-");

			Assert.IsTrue(stcCustomHandling.Run(new Bitmap(20, 10), "custom", main));

			// Empty lines and carriage returns are dropped; the GIF file starts with "GIF".
			string[] lines = Clipboard.GetText().Split('\n');
			Assert.AreEqual(2, lines.Length);
			StringAssert.IsMatch(@"^name c-\d+-\d+\.gif\r?$", lines[0]);
			Assert.AreEqual("47 49 46", lines[1].Trim());
		}

		[Test]
		public void FileNameTakesThePrefixAndTheFormatsExtension()
		{
			PutProfile("p", "FilePrefix", "pre-", "SaveFormat", "JPEG", "FTPFormat", "GIF", "CustomFormat", "BMP");
			StringAssert.IsMatch(@"^pre-\d{5,8}-\d{1,6}\.jpg$", stcTools.fileName("p", "SaveFormat"));
			StringAssert.EndsWith(".gif", stcTools.fileName("p", "FTPFormat"));
			// An unknown or missing format is saved as PNG.
			StringAssert.EndsWith(".png", stcTools.fileName("p", "CustomFormat"));
			StringAssert.EndsWith(".png", stcTools.fileName("p", "SnapShotFormat"));
		}

		[Test]
		public void FixSlashesAddsOneAndStripsEvery()
		{
			Assert.AreEqual("shots", stcTools.fixSlashes("/", "//shots//", false, false));
			Assert.AreEqual("/shots/", stcTools.fixSlashes("/", "shots", true, true));
			Assert.AreEqual("a//", stcTools.fixSlashes("/", "a//", false, true));
		}

		[Test]
		public void CanWriteOnlyToAnExistingFolder()
		{
			Assert.IsTrue(stcTools.CanWrite(folder));
			Assert.IsFalse(stcTools.CanWrite(Path.Combine(folder, "missing")));
			Assert.AreEqual(0, Directory.GetFiles(folder).Length);
		}

		[Test]
		public void TotalBoundsSkipMissingScreens()
		{
			MethodInfo getTotalBounds = typeof(stcCapture).GetMethod("getTotalBounds", BindingFlags.NonPublic | BindingFlags.Static);
			Rectangle screen = Screen.AllScreens[0].Bounds;

			PutProfile("p", "Screens", "0,7");
			CollectionAssert.AreEqual(new[] { screen.Width, screen.Height }, (int[])getTotalBounds.Invoke(null, new object[] { "p" }));
			PutProfile("p", "Screens", "");
			CollectionAssert.AreEqual(new[] { 0, 0 }, (int[])getTotalBounds.Invoke(null, new object[] { "p" }));

			// Only missing screens: the error box, then a 5x5 placeholder image.
			PutProfile("p", "Screens", "7");
			Image image = null;
			var captions = Answer(() => image = stcCapture.grabMonitorImage("p"), DialogResult.OK);
			CollectionAssert.AreEqual(new[] { "It seems an unexpected error occured: No available monitor(s)" }, captions);
			Assert.AreEqual(new Size(5, 5), image.Size);
		}
	}
}

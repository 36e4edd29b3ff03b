/*
 * Checks what a capture produces: the saved file, names built from prefix, time and format, a
 * custom program's output on the clipboard, slash handling, the write check and the bounds of
 * chosen screens. Private members are reached through reflection.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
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
			// Screen 0 only, saved as JPEG to the test folder, so the file matches shot-*.jpg.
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
			// The script prints name and its second argument, then a blank line, then the first
			// three bytes of the file named by its first argument, in hex.
			string script = Path.Combine(folder, "handler.sh");
			// More error output than a pipe holds comes first.
			File.WriteAllText(script, "#!/bin/sh\nyes error | head -c 200000 >&2\nprintf 'name %s\\r\\n\\r\\n' \"$2\"\nhead -c 3 \"$1\" | od -An -tx1\n");
			Mono.Unix.Native.Syscall.chmod(script, Mono.Unix.Native.FilePermissions.ALLPERMS);
			PutProfile("custom", "UseCustom", "True", "CustomLocation", script, "CustomFormat", "GIF", "FilePrefix", "c-");

			bool result = false;
			// A background thread lets the test give up after 15 seconds without a hung run
			// keeping the process alive.
			Thread run = new Thread(() => result = stcCustomHandling.Run(new Bitmap(20, 10), "custom", main)) { IsBackground = true };
			run.Start();
			Assert.IsTrue(run.Join(15000), "the run still waits for the program");
			Assert.IsTrue(result);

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
			// Taken where it is five o'clock: the hour has one digit, and is padded like every field,
			// so 1:23:45 and 12:03:45 can't share a name.
			int offset = (29 - DateTime.UtcNow.Hour) % 24;
			string zone = Environment.GetEnvironmentVariable("TZ");
			Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 12 ? "+" + (24 - offset) : "-" + offset));
			// TimeZoneInfo caches the local zone, so the cache is cleared to make DateTime.Now
			// follow TZ, here and again after TZ is restored.
			TimeZoneInfo.ClearCachedData();
			try
			{
				DateTime before = DateTime.Now;
				string name = stcTools.fileName("p", "SaveFormat");
				// Either reading is accepted, since the second may tick over during the call.
				Assert.That(name, Is.EqualTo(before.ToString("'pre-'yyyyMMdd-HHmmss'.jpg'")).Or.EqualTo(DateTime.Now.ToString("'pre-'yyyyMMdd-HHmmss'.jpg'")));
			}
			finally
			{
				Environment.SetEnvironmentVariable("TZ", zone);
				TimeZoneInfo.ClearCachedData();
			}
			StringAssert.EndsWith(".gif", stcTools.fileName("p", "FTPFormat"));
			// An unknown or missing format is saved as PNG.
			StringAssert.EndsWith(".png", stcTools.fileName("p", "CustomFormat"));
			StringAssert.EndsWith(".png", stcTools.fileName("p", "SnapShotFormat"));
		}

		[Test]
		public void FixSlashesAddsOneAndStripsEvery()
		{
			// With both flags false every leading and trailing slash goes, and with both true one
			// of each is added. Slashes already at the end are kept as they are.
			Assert.AreEqual("shots", stcTools.fixSlashes("/", "//shots//", false, false));
			Assert.AreEqual("/shots/", stcTools.fixSlashes("/", "shots", true, true));
			Assert.AreEqual("a//", stcTools.fixSlashes("/", "a//", false, true));
		}

		[Test]
		public void CanWriteOnlyToAnExistingFolder()
		{
			Assert.IsTrue(stcTools.CanWrite(folder));
			Assert.IsFalse(stcTools.CanWrite(Path.Combine(folder, "missing")));
			// The check leaves no file behind in the folder.
			Assert.AreEqual(0, Directory.GetFiles(folder).Length);
		}

		[Test]
		public void TotalBoundsSkipMissingScreens()
		{
			MethodInfo getTotalBounds = typeof(stcCapture).GetMethod("getTotalBounds", BindingFlags.NonPublic | BindingFlags.Static);
			Rectangle screen = Screen.AllScreens[0].Bounds;

			PutProfile("p", "Screens", "0,7");
			// Screen 7 does not exist and is skipped, so only screen 0 counts; an empty list gives
			// 0 by 0.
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

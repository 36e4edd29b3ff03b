/*
 * Exercises the uploads to the hosting server and to FTP, and the update check, against the local
 * servers named below. Each upload sends the same small blue picture. The stored copy is read back
 * from the server's folder, given by an environment variable, to check its size and colour.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SnapShot.Classes;

namespace SnapShot.Tests
{
	/// <summary>
	/// tests/run starts the hosting server's stand-in (as http_proxy) and an FTP server, both on
	/// 127.0.0.1, with the account tester:secret and the version 9.9.
	/// </summary>
	[TestFixture]
	public class ServerTests : TestBase
	{
		/// <summary>
		/// A plain colour lets the stored copy be checked by a single pixel.
		/// </summary>
		private static Bitmap Picture()
		{
			Bitmap picture = new Bitmap(30, 20);
			using (Graphics g = Graphics.FromImage(picture))
				g.Clear(Color.Blue);
			return picture;
		}

		[Test]
		public void HostingUploadStoresTheImageAndCopiesItsAddress()
		{
			SaveAccount("tester", "secret");
			PutProfile("host", "UseSnapShot", "True", "SnapShotHTTPCopy", "True", "SnapShotFormat", "PNG", "FilePrefix", "up-");

			Assert.IsTrue(stcWebClient.Run(Picture(), "host", main));

			string address = Clipboard.GetText();
			// The address ends in the stored file's name, which locates the file in
			// SNAPSHOT_SERVER_DIR.
			StringAssert.IsMatch(@"^http://snapshot\.example/up-\d+\.png$", address);
			string stored = Path.Combine(Environment.GetEnvironmentVariable("SNAPSHOT_SERVER_DIR"), address.Substring(address.LastIndexOf('/') + 1));
			using (Bitmap image = new Bitmap(stored))
			{
				Assert.AreEqual(new Size(30, 20), image.Size);
				// ToArgb compares only the colour values, since Color equality also compares
				// whether a colour is named.
				Assert.AreEqual(Color.Blue.ToArgb(), image.GetPixel(5, 5).ToArgb());
			}
		}

		[Test]
		public void HostingUploadWithAWrongPasswordShowsTheServersMessage()
		{
			SaveAccount("tester", "wrong");
			PutProfile("host", "UseSnapShot", "True", "FilePrefix", "up-");

			bool result = true;
			var messages = Answer(() => result = stcWebClient.Run(Picture(), "host", main), DialogResult.OK);
			Assert.IsFalse(result);
			// The server's text is shown in one error box.
			CollectionAssert.AreEqual(new[] { "SnapShot - Error: Wrong user name or password." }, messages);
		}

		[Test]
		public void HostingUploadFailsWhenTheAnswerIsNeitherOkNorError()
		{
			SaveAccount("tester", "secret");
			PutProfile("host", "UseSnapShot", "True", "FilePrefix", "up-");
			// A server, reached as the proxy, that takes the upload and then answers "BUSY".
			HttpListener server = new HttpListener();
			server.Prefixes.Add("http://*:8766/");
			server.Start();
			ThreadPool.QueueUserWorkItem(state =>
			{
				// Two requests are answered in turn, the first with an empty body and the second
				// with BUSY. Each request body is read in full before the answer is sent.
				foreach (string answer in new[] { "", "BUSY\nTry again later." })
				{
					HttpListenerContext context = server.GetContext();
					context.Request.InputStream.CopyTo(Stream.Null);
					byte[] body = Encoding.ASCII.GetBytes(answer);
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8766/");
			try
			{
				Assert.IsFalse(stcWebClient.Run(Picture(), "host", main));
			}
			finally
			{
				WebRequest.DefaultWebProxy = proxy;
				server.Close();
			}
		}

		[Test]
		public void UpdateCheckTellsOfANewerVersion()
		{
			var messages = Answer(() => stcUpdates.runUpdate(), DialogResult.OK);
			Assert.AreEqual(1, messages.Count);
			StringAssert.Contains("(9.9) is available at http://snapshot.example/", messages[0]);
		}

		[Test]
		public void FtpUploadPutsTheFileInTheDirectoryAndCopiesTheLink()
		{
			string directory = Path.Combine(Environment.GetEnvironmentVariable("SNAPSHOT_FTP_DIR"), "shots");
			Directory.CreateDirectory(directory);
			// FTPDirectory /shots/ is the shots folder created inside SNAPSHOT_FTP_DIR just above.
			PutProfile("ftp", "UseFTP", "True", "FTPHost", "127.0.0.1", "FTPPort", "2121", "FTPUsername", "tester",
				"FTPPassword", "secret", "FTPDirectory", "/shots/", "FTPHTTPLocation", "http://www.example.org/shots/",
				"FTPHTTPCopy", "True", "FTPFormat", "GIF", "FilePrefix", "ftp-");

			// The temp folder is listed before the run so it can be compared afterwards.
			string[] temporary = Directory.GetFiles(Path.GetTempPath());
			Assert.IsTrue(stcFileTransferProtocol.Run(Picture(), "ftp", main));
			// The image's temporary copy is gone again.
			CollectionAssert.AreEquivalent(temporary, Directory.GetFiles(Path.GetTempPath()));

			string link = Clipboard.GetText();
			// The link is FTPHTTPLocation followed by the uploaded file's name.
			StringAssert.IsMatch(@"^http://www\.example\.org/shots/ftp-\d+-\d+\.gif$", link);
			string uploaded = Path.Combine(directory, link.Substring(link.LastIndexOf('/') + 1));
			Assert.IsTrue(File.Exists(uploaded));
			using (Image image = Image.FromFile(uploaded))
				Assert.AreEqual(new Size(30, 20), image.Size);
		}
	}
}

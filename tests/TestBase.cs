using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace SnapShot.Tests
{
	/// <summary>
	/// Each test starts from an empty registry tree, a fresh folder and a new main form.
	/// </summary>
	public abstract class TestBase
	{
		protected frmMain main;
		protected string folder;

		private Thread watcher;
		private volatile bool stopWatching;
		private readonly List<string> dialogs = new List<string>();
		private DialogResult answer = DialogResult.OK;
		private Action<Form> answerFill;

		[SetUp]
		public void CreateMain()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\SnapShot", false);
			folder = Path.Combine(Path.GetTempPath(), "snapshot-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			main = new frmMain();
			stopWatching = false;
			watcher = new Thread(WatchDialogs);
			watcher.IsBackground = true;
			watcher.Start();
		}

		[TearDown]
		public void DisposeMain()
		{
			try
			{
				// As in registerKeys: under Mono the hook's window throws while it is destroyed.
				main.keyHook.Dispose();
			}
			catch
			{
			}
			main.Dispose();
			Directory.Delete(folder, true);
			stopWatching = true;
			watcher.Join();
			CollectionAssert.IsEmpty(dialogs, "Dialogs that no test step expected");
		}

		/// <summary>
		/// Pumps the message loop until the condition holds; false after the time is up.
		/// </summary>
		protected static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition())
			{
				if (DateTime.Now > end)
					return false;
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return true;
		}

		/// <summary>
		/// Waits for the one file that matches the pattern and for it to be readable as an image.
		/// </summary>
		protected string WaitForImage(string pattern)
		{
			Assert.IsTrue(WaitFor(() => Directory.GetFiles(folder, pattern).Length == 1), "no " + pattern);
			string file = Directory.GetFiles(folder, pattern)[0];
			Assert.IsTrue(WaitFor(() => { try { using (Image image = Image.FromFile(file)) return true; } catch { return false; } }));
			return file;
		}

		protected static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Answers every modal dialog that opens, on any thread, so that no test waits on one. A
		/// dialog outside Answer is answered with OK and fails the test at its end.
		/// </summary>
		private void WatchDialogs()
		{
			HashSet<Form> answered = new HashSet<Form>();
			while (!stopWatching)
			{
				Thread.Sleep(100);
				try
				{
					foreach (Form form in Application.OpenForms)
					{
						if (!form.Modal || !form.IsHandleCreated || !form.Visible || answered.Contains(form))
							continue;
						answered.Add(form);
						// Mono's message box keeps its text in msgbox_text.
						FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						DialogResult result;
						Action<Form> fill;
						lock (dialogs)
						{
							dialogs.Add(form.Text + (text == null ? "" : ": " + text.GetValue(form)));
							result = answer;
							fill = answerFill;
						}
						Form dialog = form;
						dialog.BeginInvoke(new MethodInvoker(() =>
						{
							if (fill != null)
								fill(dialog);
							dialog.DialogResult = result;
						}));
					}
				}
				catch (InvalidOperationException)
				{
					// The collection changed while it was read; it is read again.
				}
			}
		}

		/// <summary>
		/// Runs the action while the dialogs it opens are answered with the result after fill has
		/// run on them. Returns "caption: text" of each dialog answered.
		/// </summary>
		protected List<string> Answer(Action action, DialogResult result, Action<Form> fill = null)
		{
			lock (dialogs)
			{
				dialogs.Clear();
				answer = result;
				answerFill = fill;
			}
			try
			{
				action();
			}
			finally
			{
				lock (dialogs)
				{
					answer = DialogResult.OK;
					answerFill = null;
				}
			}
			lock (dialogs)
			{
				List<string> answered = new List<string>(dialogs);
				dialogs.Clear();
				return answered;
			}
		}

		/// <summary>
		/// Saves the hosting account through the account dialog, as the tray menu's item does.
		/// </summary>
		protected static void SaveAccount(string username, string password)
		{
			SnapShot.Forms.frmAccount account = new SnapShot.Forms.frmAccount();
			account.Show();
			Find<TextBox>(account, "txtUsername").Text = username;
			Find<TextBox>(account, "txtPassword").Text = password;
			Find<Button>(account, "btnSave").PerformClick();
		}

		/// <summary>
		/// Stores a profile the way frmProfile saves one; the pairs are field, value.
		/// </summary>
		protected static void PutProfile(string profile, params string[] fieldsAndValues)
		{
			for (int i = 0; i < fieldsAndValues.Length; i += 2)
				SnapShot.Classes.stcProfiles.putProfileInfo(profile, fieldsAndValues[i], fieldsAndValues[i + 1]);
		}
	}
}

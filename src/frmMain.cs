/*
 * Runs as a hidden form whose tray icon and context menu are the user's entry to the program. It
 * turns enabled profiles into global hotkeys and menu entries. Running a profile captures an image
 * on a worker thread, then passes it to each output the profile turns on: saving, FTP, posting to
 * the server, custom handling. It reports the collected results in a balloon tip. Calls from
 * worker threads reach the form through stcInvoke, with a direct call as fallback when it reports
 * "fail".
 */
using System;
using System.Drawing;
using System.Collections;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using SnapShot.Classes;
using System.Text;
using SnapShot.Forms;
using System.Threading;

namespace SnapShot
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Replaced as a whole on every registerKeys call rather than edited one key at a time.
		/// </summary>
		public KeyboardHook keyHook;
		/// <summary>
		/// Set by runProfile to the last profile started.
		/// </summary>
		public string currentProfile = "";
		/// <summary>
		/// The settings file beside the program, used by the earlier configuration dialog.
		/// </summary>
		public clsIni iclsIni = new clsIni(System.IO.Path.Combine(Application.StartupPath, "SnapShot.ini"));

		public frmMain()
		{
			InitializeComponent();

			// Creates and stores a serial only when none is stored yet.
			if (stcRegistry.GetString(@"\Configuration", "Serial").Length == 0)
				stcRegistry.WriteString(@"\Configuration", "Serial", stcTools.mkSerial());
		}

		public void registerKeys()
		{
			try
			{
				// On the first call keyHook is still null; the resulting exception is swallowed so
				// a new hook can still be made.
				keyHook.Dispose();
			}
			catch
			{

			}
			keyHook = new KeyboardHook(this);

			foreach (string profileName in stcProfiles.listProfiles())
			{
				// Only profiles that are both enabled and set to use a hotkey get one.
				if (stcProfiles.getProfileInfo(profileName, "Enabled") != "True")
					continue;
				if (stcProfiles.getProfileInfo(profileName, "UseHotKey") != "True")
					continue;

				bool ctrl, alt, shift;
				ctrl = stcProfiles.getProfileInfo(profileName, "HotKeyCtrl") == "True";
				alt = stcProfiles.getProfileInfo(profileName, "HotKeyAlt") == "True";
				shift = stcProfiles.getProfileInfo(profileName, "HotKeyShift") == "True";

				// Modifiers are combined as bit flags: Ctrl is 2, Alt 1, Shift 4, so Ctrl+Shift
				// gives 2|4 = 6. The stored HotKey text is parsed as an integer and cast to Keys;
				// an empty value registers nothing.
				if (stcProfiles.getProfileInfo(profileName, "HotKey").Length > 0)
					keyHook.RegisterHotKey((ModifierKeys)(
						(ctrl ? 2 : 0) |
						(alt ? 1 : 0) |
						(shift ? 4 : 0)),
						(Keys)Convert.ToInt32(stcProfiles.getProfileInfo(profileName, "HotKey")),
						profileName);
			}
		}

		/// <summary>
		/// The timer fires once after load, turns itself off and hides the form, leaving only the
		/// tray icon.
		/// </summary>
		private void timerHide_Tick(object sender, EventArgs e)
		{
			timerHide.Enabled = false;
			this.Hide();
		}

		private void tsExitSnapShot_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void tsProfiles_Click(object sender, EventArgs e)
		{
			frmProfiles diaProfiles = new frmProfiles(this);
			diaProfiles.ShowDialog();
		}

		private void mm_contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ArrayList arrProfiles = stcProfiles.listProfiles();
			// With no profiles the designer's "No profiles available" entry stays. If profiles
			// exist but all are disabled, the submenu is left empty.
			if (arrProfiles.Count > 0)
			{
				tsProfileRun.DropDownItems.Clear();

				ToolStripMenuItem ssToolItem;
				foreach (string profileName in stcProfiles.listProfiles())
				{
					if (stcProfiles.getProfileInfo(profileName, "Enabled") != "True")
						continue;
					
					ssToolItem = new ToolStripMenuItem();
					ssToolItem.Text = profileName;
					ssToolItem.Font = new Font("Segoe UI", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
					ssToolItem.Click += new System.EventHandler(this.tsItem_Click);

					tsProfileRun.DropDownItems.Add(ssToolItem);
				}
			}
		}

		private void tsItem_Click(object sender, EventArgs e)
		{
			runProfile(((ToolStripMenuItem)sender).Text);
		}

		public void runProfile(string Profile)
		{
			if (stcProfiles.getProfileInfo(Profile, "Enabled") == "True")
			{
				// Each thread is handed its own profile name, so two runs started close together
				// can't take each other's; currentProfile keeps the one started last.
				Thread thrRunProfile = new Thread(runThreadedProfile);
				currentProfile = Profile;
				thrRunProfile.Name = "SnapShot Profile Runner: " + Profile;
				thrRunProfile.Start(Profile);
			}
		}

		/// <summary>
		/// Runs on its own thread with the name passed by runProfile. Each output runs in turn on
		/// the same image.
		/// </summary>
		public void runThreadedProfile(object Profile)
		{
			string profileName = (string)Profile;
			List<string> messages = new List<string>();

			// Only "WholeScreen" takes the monitor grab; any other CaptureMethod uses getImage.
			Image imgData =
				stcProfiles.getProfileInfo(profileName, "CaptureMethod") == "WholeScreen"
				? stcCapture.grabMonitorImage(profileName)
				: stcCapture.getImage();

			if (stcProfiles.getProfileInfo(profileName, "SaveFile") == "True")
				messages.Add(stcSave.SaveFile(imgData, profileName) ? "The screenshot has succesfully been saved to disk" : "An error occured while saving to disk");
			if (stcProfiles.getProfileInfo(profileName, "UseFTP") == "True")
				messages.Add(stcFileTransferProtocol.Run(imgData, profileName, this) ? "The screenshot has succesfully been uploaded to FTP" : "An error occured while uploading to FTP");
			if (stcProfiles.getProfileInfo(profileName, "UseSnapShot") == "True")
				messages.Add(stcWebClient.Run(imgData, profileName, this) ? "The screenshot has succesfully been posted to our server" : "An error occured while posting the screenshot to our server");
			if (stcProfiles.getProfileInfo(profileName, "UseCustom") == "True")
				messages.Add(stcCustomHandling.Run(imgData, profileName, this) ? "Custom Handling has succesfully been executed, any result has been copied to your clipboard" : "An error occured while executing Custom Handling");
			// Disposed only after every output has used it.
			imgData.Dispose();

			StringBuilder sb = new StringBuilder();
			
			foreach (string message in messages)
				sb.AppendLine(" • " + message);

			// An empty message is replaced in notifyProfileRun with a hint that the profile is
			// misconfigured.
			if ((string)stcInvoke.Invoke(this, "notifyProfileRun", new string[] { sb.ToString(), profileName }) == "fail")
				this.notifyProfileRun(sb.ToString(), profileName);
		}

		/// <summary>
		/// Lets worker threads set the clipboard through stcInvoke.
		/// </summary>
		public void setClipboard(string clipboardData)
		{
			if ((string)stcInvoke.Invoke(this, "setClipboardData", new string[] { clipboardData }) == "fail")
				this.setClipboardData(clipboardData);
		}

		public void setClipboardData(string clipboardData)
		{
			try
			{
				Clipboard.Clear();
				Clipboard.SetText(clipboardData);
			}
			catch
			{
			}
		}

		public void notifyProfileRun(string message, string profile)
		{
			if (message.Length <= 0)
				message = "Oops.. You probably didn't configure this profile correctly.";

			mm_notifyIcon.ShowBalloonTip(5000, "SnapShot: " + profile, message, ToolTipIcon.Info);
		}

		public void Tip(ToolTipIcon icon, string text, string title)
		{
			mm_notifyIcon.ShowBalloonTip(5000, title, text, icon);
		}

		private void tsAbout_Click(object sender, EventArgs e)
		{
			frmAbout diaAbout = new frmAbout();
			diaAbout.ShowDialog();
		}

		private void tsAccountSettings_Click(object sender, EventArgs e)
		{
			frmAccount diaAccount = new frmAccount();
			diaAccount.ShowDialog();
		}

		/// <summary>
		/// Runs the update step first, then either offers to create a first profile or registers
		/// the existing hotkeys.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			stcUpdates.runUpdate();

			if (stcProfiles.listProfiles().Count == 0)
			{
				if (MessageBox.Show("You currently don't have any profiles configured for usage, would you like to configure one now?", "SnapShot - Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					frmProfile diaProfile = new frmProfile(false, "", this);
					if (diaProfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// The new profile is the only one, so index 0 is it; it is enabled before
						// the keys are registered so its hotkey is included.
						ArrayList Profiles = stcProfiles.listProfiles();
						stcProfiles.putProfileInfo(Profiles[0].ToString(), "Enabled", "True");
						this.registerKeys();
					}
				}
			}
			else
			{
				this.registerKeys();
			}
		}

		private void tsVisitWebsite_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://snapshot.example/"));
		}
	}
}

/*
 * Loads settings from the main form's INI object into the controls, tracks edits by enabling
 * Apply, and writes the settings back when Apply is clicked. The two radio groups are the
 * exception: each change writes DefaultAction or AfterSave at once, without waiting for Apply, so
 * closing the form keeps those choices but drops the other edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SnapShot
{
	public partial class frmConfiguration : Form
	{
		/// <summary>
		/// Source of the INI reader/writer and of the Tip notification; every handler dereferences
		/// it, so the constructor argument must not be null.
		/// </summary>
		private frmMain dlgMain;
		
		public frmConfiguration(frmMain sender)
		{
			InitializeComponent();
			this.dlgMain = sender;
		}

		void frmConfigurationLoad(object sender, EventArgs e)
		{
			buttonApply.Enabled = false;
			// Copy-link only applies to uploads; it is enabled below only when AfterSave reads
			// radioUpload.
			checkCopylink.Enabled = false;
			
			// Setting Checked here raises the CheckedChanged handlers, which write back to the
			// settings file and enable Apply; Apply is disabled again at the end.
			switch (dlgMain.iclsIni.IniReadValue("Configuration", "DefaultAction")) {
				// The stored value is a radio button's Name; an unknown or empty value leaves the
				// group unchecked and writes nothing.
				case "radioWholeScreen":
					radioWholeScreen.Checked = true;
					break;
				case "radioActiveWindow":
					radioActiveWindow.Checked = true;
					break;
				case "radioControlCenter":
					radioControlCenter.Checked = true;
					break;
			}
			switch (dlgMain.iclsIni.IniReadValue("Configuration", "AfterSave")) {
				case "radioDoNothing":
					radioDoNothing.Checked = true;
					break;
				case "radioUpload":
					radioUpload.Checked = true;
					checkCopylink.Enabled = true;
					break;
			}
			// Only the exact string "True" checks a box, so "true" or a missing key reads as
			// unchecked; Apply writes "True"/"False" to match.
			checkHotkey.Checked = (dlgMain.iclsIni.IniReadValue("Configuration", "UseHotkey") == "True");
			checkBalloon.Checked = (dlgMain.iclsIni.IniReadValue("Configuration", "UseBalloontips") == "True");
			checkDisableSplash.Checked = (dlgMain.iclsIni.IniReadValue("SplashScreen", "Disabled") == "True");
			checkCopylink.Checked = (dlgMain.iclsIni.IniReadValue("Configuration", "CopyLink") == "True");
			checkAnonymous.Checked = (dlgMain.iclsIni.IniReadValue("FTP", "Anonymous") == "True");
			if (checkAnonymous.Checked) {
				textUsername.Enabled = false;
				textPassword.Enabled = false;
			}
			textPassword.Text = dlgMain.iclsIni.IniReadValue("FTP", "Password");
			textUsername.Text = dlgMain.iclsIni.IniReadValue("FTP", "Username");
			textServer.Text = dlgMain.iclsIni.IniReadValue("FTP", "Server");
			textPort.Text = dlgMain.iclsIni.IniReadValue("FTP", "Port");
			textRemote.Text = dlgMain.iclsIni.IniReadValue("FTP", "Remote");
			textPublic.Text = dlgMain.iclsIni.IniReadValue("FTP", "Public");
			// Items are ordered PNG, JPEG, GIF, so "GIF" maps to index 2; any other value falls
			// back to PNG at index 0, so Apply always finds a valid selection.
			switch (dlgMain.iclsIni.IniReadValue("Image", "Type")) {
				case "JPEG":
					comboBox.SelectedIndex = 1;
					break;
				case "GIF":
					comboBox.SelectedIndex = 2;
					break;
				case "PNG":
					comboBox.SelectedIndex = 0;
					break;
				default:
					comboBox.SelectedIndex = 0;
					break;
			}
			// Every assignment above raised a change handler that enabled Apply, so the freshly
			// loaded state must not count as an edit.
			buttonApply.Enabled = false;
		}

		void SetEdited(object sender, EventArgs e)
		{
			setEditedfR();
		}
		
		void ButtonCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void CheckChangedDefAction(object sender, EventArgs e)
		{
			RadioButton rButton = (RadioButton)sender;
			// Writes the sender's Name, the same string the Load switch matches.
			dlgMain.iclsIni.IniWriteValue("Configuration", "DefaultAction", rButton.Name);
			setEditedfR();
		}

		void CheckChangedAfterSave(object sender, EventArgs e)
		{
			RadioButton rButton = (RadioButton)sender;
			dlgMain.iclsIni.IniWriteValue("Configuration", "AfterSave", rButton.Name);
			checkCopylink.Enabled = radioUpload.Checked;
			setEditedfR();
		}

		private void setEditedfR()
		{
			buttonApply.Enabled = true;
		}
		
		void CheckAnonymousCheckedChanged(object sender, EventArgs e)
		{
			textUsername.Enabled = !(checkAnonymous.Checked);
			textPassword.Enabled = !(checkAnonymous.Checked);
			setEditedfR();
		}

		void ButtonApplyClick(object sender, EventArgs e)
		{
			// If a write throws, the keys written before it stay saved and Apply remains enabled
			// for a retry.
			try {
				dlgMain.iclsIni.IniWriteValue("FTP", "Username", textUsername.Text);
				dlgMain.iclsIni.IniWriteValue("FTP", "Password", textPassword.Text);
				dlgMain.iclsIni.IniWriteValue("FTP", "Remote", textRemote.Text);
				dlgMain.iclsIni.IniWriteValue("FTP", "Public", textPublic.Text);
				dlgMain.iclsIni.IniWriteValue("FTP", "Anonymous", ((checkAnonymous.Checked) ? "True": "False"));
				dlgMain.iclsIni.IniWriteValue("FTP", "Server", textServer.Text);
				dlgMain.iclsIni.IniWriteValue("FTP", "Port", textPort.Text);
				dlgMain.iclsIni.IniWriteValue("Configuration", "UseHotkey", ((checkHotkey.Checked) ? "True": "False"));
				dlgMain.iclsIni.IniWriteValue("SplashScreen", "Disabled", ((checkDisableSplash.Checked) ? "True": "False"));
				dlgMain.iclsIni.IniWriteValue("Configuration", "UseBalloontips", ((checkBalloon.Checked) ? "True": "False"));
				dlgMain.iclsIni.IniWriteValue("Configuration", "CopyLink", ((checkCopylink.Checked) ? "True": "False"));
				// Stores the item text, for example "JPEG", not the index.
				dlgMain.iclsIni.IniWriteValue("Image", "Type", comboBox.Items[comboBox.SelectedIndex].ToString());
				buttonApply.Enabled = false;
				dlgMain.Tip(ToolTipIcon.Info, "The configuration has been succesfully saved.", "Notification");
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "An error occurred!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			setEditedfR();
		}
	}
}

/*
 * Checks that the configuration dialog writes its fields to the INI file and that a fresh dialog
 * reads them back. Also checks that the account dialog stores its fields and sets LoggedIn.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using SnapShot.Classes;
using SnapShot.Forms;

namespace SnapShot.Tests
{
	[TestFixture]
	public class SettingsTests : TestBase
	{
		[Test]
		public void ConfigurationDialogAppliesToTheIniFileAndLoadsItBack()
		{
			// The INI file is placed in the test folder, so the dialog's settings go there.
			main.iclsIni = new clsIni(Path.Combine(folder, "SnapShot.ini"));
			frmConfiguration dialog = new frmConfiguration(main);
			dialog.Show();
			Find<TextBox>(dialog, "textServer").Text = "ftp.example.org";
			Find<TextBox>(dialog, "textPort").Text = "2121";
			Find<CheckBox>(dialog, "checkAnonymous").Checked = true;
			// Index 2 of comboBox is stored as GIF under Image, Type.
			Find<ComboBox>(dialog, "comboBox").SelectedIndex = 2;
			Find<RadioButton>(dialog, "radioActiveWindow").Checked = true;
			Find<Button>(dialog, "buttonApply").PerformClick();
			dialog.Close();

			string ini = File.ReadAllText(main.iclsIni.path);
			StringAssert.Contains("Server=ftp.example.org", ini);
			Assert.AreEqual("GIF", main.iclsIni.IniReadValue("Image", "Type"));
			// A key that was never written reads as an empty string.
			Assert.AreEqual("", main.iclsIni.IniReadValue("Image", "Missing"));

			frmConfiguration again = new frmConfiguration(main);
			again.Show();
			Assert.AreEqual("ftp.example.org", Find<TextBox>(again, "textServer").Text);
			Assert.AreEqual("2121", Find<TextBox>(again, "textPort").Text);
			// With Anonymous checked, the username box is disabled when the dialog loads.
			Assert.IsFalse(Find<TextBox>(again, "textUsername").Enabled);
			Assert.AreEqual(2, Find<ComboBox>(again, "comboBox").SelectedIndex);
			Assert.IsTrue(Find<RadioButton>(again, "radioActiveWindow").Checked);
			again.Close();
		}

		[Test]
		public void AccountSettingsAreSavedAndLogInOnlyWithBothFields()
		{
			// SaveAccount fills both fields, so LoggedIn is True.
			SaveAccount("alice", "secret");
			Assert.AreEqual("alice", stcRegistry.GetString(@"\Configuration", "Username"));
			Assert.AreEqual("secret", stcRegistry.GetString(@"\Configuration", "Password"));
			Assert.AreEqual("True", stcRegistry.GetString(@"\Configuration", "LoggedIn"));

			frmAccount account = new frmAccount();
			account.Show();
			Assert.AreEqual("alice", Find<TextBox>(account, "txtUsername").Text);
			Find<TextBox>(account, "txtPassword").Text = "";
			// With an empty password, saving stores LoggedIn as False.
			Find<Button>(account, "btnSave").PerformClick();
			Assert.AreEqual("False", stcRegistry.GetString(@"\Configuration", "LoggedIn"));
		}
	}
}

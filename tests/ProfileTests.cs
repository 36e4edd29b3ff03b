/*
 * Drives the profile dialogs as a user would, through controls looked up by name, and checks the
 * values stored under each profile. The dialogs fill their lists from other threads, so the tests
 * poll with WaitFor before reading them. Answer handles the boxes that a click opens.
 */
using System.Windows.Forms;
using NUnit.Framework;
using SnapShot.Classes;
using SnapShot.Forms;

namespace SnapShot.Tests
{
	[TestFixture]
	public class ProfileTests : TestBase
	{
		[Test]
		public void ProfileDialogCreatesAProfileAndLoadsItForEditing()
		{
			frmProfile create = new frmProfile(false, "", main);
			// The screens are listed from another thread, started by the constructor.
			CheckedListBox screens = Find<CheckedListBox>(create, "checkListBoxesScreens");
			Assert.IsTrue(WaitFor(() => screens.Items.Count == Screen.AllScreens.Length));
			create.Show();
			// Items are numbered from 1 for the user, while the stored index is 0.
			StringAssert.StartsWith("Screen 1 (", screens.Items[0].ToString());
			screens.SetItemChecked(0, true);
			Find<TextBox>(create, "txtProfileName").Text = "work";
			Find<TextBox>(create, "txtDescription").Text = "Whole screen to disk";
			Find<TextBox>(create, "txtSaveFileLocation").Text = folder;
			Find<CheckBox>(create, "checkSaveFile").Checked = true;
			Find<RadioButton>(create, "radioSaveGIF").Checked = true;
			// No capture method is picked, yet WholeScreen is stored; the checked first screen is
			// stored as 0.
			Find<Button>(create, "btnSave").PerformClick();

			CollectionAssert.AreEqual(new[] { "work" }, stcProfiles.listProfiles());
			Assert.AreEqual("Whole screen to disk", stcProfiles.getProfileInfo("work", "Description"));
			Assert.AreEqual("True", stcProfiles.getProfileInfo("work", "SaveFile"));
			Assert.AreEqual("GIF", stcProfiles.getProfileInfo("work", "SaveFormat"));
			Assert.AreEqual("WholeScreen", stcProfiles.getProfileInfo("work", "CaptureMethod"));
			Assert.AreEqual("0", stcProfiles.getProfileInfo("work", "Screens"));

			// Edit mode loads the stored values, and the name, which is the profile's key, can't
			// be changed.
			frmProfile edit = new frmProfile(true, "work", main);
			Assert.AreEqual("Whole screen to disk", Find<TextBox>(edit, "txtDescription").Text);
			Assert.IsTrue(Find<RadioButton>(edit, "radioSaveGIF").Checked);
			Assert.IsFalse(Find<TextBox>(edit, "txtProfileName").Enabled);
			// The edit dialog was never shown, so it is disposed here.
			edit.Dispose();
		}

		[Test]
		public void ProfilesDialogEnablesDisablesDuplicatesAndDeletes()
		{
			PutProfile("work", "Description", "Daily", "Enabled", "False");
			frmProfiles dialog = new frmProfiles(main);
			dialog.Show();
			ListView list = Find<ListView>(dialog, "objListProfiles");
			Assert.IsTrue(WaitFor(() => list.Items.Count == 1));
			// Column 1 holds the description and column 3 the enabled state, as Yes or No.
			Assert.AreEqual("Daily", list.Items[0].SubItems[1].Text);
			Assert.AreEqual("No", list.Items[0].SubItems[3].Text);

			list.Items[0].Selected = true;
			Find<Button>(dialog, "btnEnable").PerformClick();
			// Enabling refills the list, so the test waits for the new row.
			Assert.IsTrue(WaitFor(() => list.Items.Count == 1 && list.Items[0].SubItems[3].Text == "Yes"));
			Assert.AreEqual("True", stcProfiles.getProfileInfo("work", "Enabled"));

			list.Items[0].Selected = true;
			Find<Button>(dialog, "btnDisable").PerformClick();
			Assert.IsTrue(WaitFor(() => list.Items.Count == 1 && list.Items[0].SubItems[3].Text == "No"));

			// The copy keeps the settings and starts disabled.
			stcProfiles.putProfileInfo("work", "Enabled", "True");
			list.Items[0].Selected = true;
			// The callback fills the name box of the frmDuplicate dialog before the dialog is
			// answered with OK.
			Answer(() => Find<Button>(dialog, "btnDuplicate").PerformClick(), DialogResult.OK,
				form => ((frmDuplicate)form).tbName.Text = "copy");
			Assert.IsTrue(WaitFor(() => list.Items.Count == 2));
			Assert.AreEqual("Daily", stcProfiles.getProfileInfo("copy", "Description"));
			Assert.AreEqual("False", stcProfiles.getProfileInfo("copy", "Enabled"));

			foreach (ListViewItem item in list.Items)
				item.Selected = (item.Text == "work");
			// The hook is kept so the test can see it replaced once the list refills.
			KeyboardHook hook = main.keyHook;
			// OK answers the box the delete opens.
			Answer(() => Find<Button>(dialog, "btnDelete").PerformClick(), DialogResult.OK);
			// Each refill ends by registering the hotkeys anew through stcInvoke.
			Assert.IsTrue(WaitFor(() => list.Items.Count == 1 && main.keyHook != hook));
			CollectionAssert.AreEqual(new[] { "copy" }, stcProfiles.listProfiles());
			// A deleted name can be used again.
			stcProfiles.putProfileInfo("work", "Description", "Again");
			Assert.AreEqual("Again", stcProfiles.getProfileInfo("work", "Description"));
			dialog.Close();
		}
	}
}

/*
 * Shows every stored profile with its description, hotkey and enabled state, and lets the user
 * create, edit, delete, duplicate, enable or disable the selected one. Changes are written through
 * stcProfiles or stcRegistry, then a worker thread rebuilds the list. That thread routes each
 * ListView change through stcInvoke to the form's thread, and finally asks the main form to
 * register hotkeys again so the edited settings take effect without a restart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SnapShot.Classes;
using System.Threading;

namespace SnapShot.Forms
{
	public partial class frmProfiles : Form
	{
		/// <summary>
		/// Main form passed in by the constructor; used to re-register hotkeys after a refill and
		/// handed to the profile editor.
		/// </summary>
		frmMain dlgMain;

		/// <summary>
		/// Held by one refill at a time, so two refills started close together can't mix their rows.
		/// </summary>
		private readonly object refillLock = new object();

		public frmProfiles(frmMain callback)
		{
			InitializeComponent();
			this.dlgMain = callback;
		}
		#region Threaded methods
		/// <summary>
		/// Runs on a worker thread started by ThreadedRefill or btnDisable_Click, so it never
		/// touches the ListView directly except through the fallbacks after a "fail" reply.
		/// </summary>
		private void clearAndFillList()
		{
			Monitor.Enter(refillLock);
			try
			{
				// Skips the clear when the list is empty, as on the first load.
				if (objListProfiles.Items.Count > 0)
				{
					// When stcInvoke reports "fail", the same work is done directly on this thread
					// instead.
					if ((string)stcInvoke.Invoke(this, "invokeClearLVItems", new string[0]) == "fail")
						objListProfiles.Items.Clear();
				}

				List<string> columns;
				foreach (string profileName in stcProfiles.listProfiles())
				{
					columns = new List<string>();
					columns.Add(profileName);
					columns.Add(stcProfiles.getProfileInfo(profileName, "Description"));
					columns.Add(stcProfiles.getProfileInfo(profileName, "HotKeyString"));
					// Cells follow the designer's column order (Name, Description, Hotkey,
					// Enabled). Any stored value other than exactly "True" shows as "No".
					columns.Add(stcProfiles.getProfileInfo(profileName, "Enabled") == "True" ? "Yes" : "No");

					string[] datarow = columns.ToArray();

					// The row array is wrapped in an object array so it reaches invokeAddLVItem as
					// a single string[] argument, not spread into separate arguments.
					if ((string)stcInvoke.Invoke(this, "invokeAddLVItem", new object[] { datarow }) == "fail")
						this.invokeAddLVItem(datarow);
				}

				// Hotkeys are rebuilt only after all rows are added, so each profile change saved
				// before the refill is picked up.
				if ((string)stcInvoke.Invoke(this, "invokeRegisterKeys", new string[0]) == "fail")
					this.invokeRegisterKeys();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
			finally
			{
				// Released in finally so a failed refill can't block the next one.
				Monitor.Exit(refillLock);
			}
		}

		/// <summary>
		/// Public so stcInvoke can call it by name on the form's thread.
		/// </summary>
		public void invokeAddLVItem(string[] strData)
		{
			try
			{
				ListViewItem itemData = new ListViewItem(strData);
				objListProfiles.Items.Add(itemData);
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		/// <summary>
		/// Rebuilds the main form's whole hotkey set from the stored profiles.
		/// </summary>
		public void invokeRegisterKeys()
		{
			dlgMain.registerKeys();
		}

		public void invokeClearLVItems()
		{
			try
			{
				objListProfiles.Items.Clear();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}
		#endregion

		#region Events
		private void handleSelection(object sender, EventArgs e)
		{
			try
			{
				// Actions are offered only for exactly one selected row. With none or several
				// selected, every button but Create and Close is disabled.
				if (objListProfiles.SelectedItems.Count == 1)
				{
					btnDelete.Enabled = true;
					btnEdit.Enabled = true;
					btnEnable.Enabled = true;
					btnDisable.Enabled = true;
					btnDuplicate.Enabled = true;
				}
				else
				{
					btnDelete.Enabled = false;
					btnEdit.Enabled = false;
					btnEnable.Enabled = false;
					btnDisable.Enabled = false;
					btnDuplicate.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		/// <summary>
		/// Fills the list when the form loads.
		/// </summary>
		private void loadStartupList(object sender, EventArgs e)
		{
			try
			{
				ThreadedRefill();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if (objListProfiles.SelectedItems.Count > 0)
				{
					string profileName = objListProfiles.SelectedItems[0].Text;
					// true opens the editor on the existing profile named here; Create passes
					// false and an empty name.
					frmProfile diaProfile = new frmProfile(true, profileName, dlgMain);
					if (diaProfile.ShowDialog() == DialogResult.OK)
						ThreadedRefill();
					diaProfile.Dispose();
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnEnable_Click(object sender, EventArgs e)
		{
			try
			{
				if (objListProfiles.SelectedItems.Count > 0)
				{
					string profileName = objListProfiles.SelectedItems[0].Text;
					// Writes and refreshes only when the stored state actually changes; the same
					// holds in btnDisable_Click.
					if (stcProfiles.getProfileInfo(profileName, "Enabled") != "True")
					{
						stcProfiles.putProfileInfo(profileName, "Enabled", "True");
						ThreadedRefill();
					}
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		/// <summary>
		/// Each call starts a new thread, so overlapping refills are possible and refillLock
		/// serialises them.
		/// </summary>
		private void ThreadedRefill()
		{
			try
			{
				Thread thrRefill = new Thread(clearAndFillList);
				thrRefill.Start();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnDisable_Click(object sender, EventArgs e)
		{
			try
			{
				if (objListProfiles.SelectedItems.Count > 0)
				{
					string profileName = objListProfiles.SelectedItems[0].Text;
					if (stcProfiles.getProfileInfo(profileName, "Enabled") != "False")
					{
						stcProfiles.putProfileInfo(profileName, "Enabled", "False");
						Thread thrRefill = new Thread(clearAndFillList);
						thrRefill.Start();
					}
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			try
			{
				frmProfile diaProfile = new frmProfile(false, "", dlgMain);
				if (diaProfile.ShowDialog() == DialogResult.OK)
					ThreadedRefill();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (objListProfiles.SelectedItems.Count > 0)
				{
					string profileName = objListProfiles.SelectedItems[0].Text;
					// OK is the default button; the profile is deleted only when OK is chosen.
					if (MessageBox.Show("Are you sure you want to delete profile: " + profileName, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
					{
						stcProfiles.deleteProfile(profileName);
						ThreadedRefill();
					}
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}

		private void btnDuplicate_Click(object sender, EventArgs e)
		{
			try
			{
				if (objListProfiles.SelectedItems.Count > 0)
				{
					string profileName = objListProfiles.SelectedItems[0].Text;
					frmDuplicate diaDuplicate = new frmDuplicate();
					if (diaDuplicate.ShowDialog() == DialogResult.OK)
					{
						// Copies the selected profile under the name typed in the duplicate
						// dialog.
						stcRegistry.copyProfile(profileName, diaDuplicate.tbName.Text);
						// The copy starts disabled, so registerKeys skips it and the copy's hotkey
						// is not registered beside the original's.
						stcProfiles.putProfileInfo(diaDuplicate.tbName.Text, "Enabled", "False");
						ThreadedRefill();
					}
					diaDuplicate.Dispose();
				}
			}
			catch (Exception ex)
			{
				stcError.Catch(ex);
			}
		}
		#endregion
	}
}

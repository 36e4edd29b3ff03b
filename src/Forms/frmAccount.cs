using System;
using System.Windows.Forms;
using SnapShot.Classes;

namespace SnapShot.Forms
{
	/// <summary>
	/// The account on the hosting server, kept under \Configuration where stcWebClient reads it.
	/// </summary>
	public partial class frmAccount : Form
	{
		public frmAccount()
		{
			InitializeComponent();
			txtUsername.Text = stcRegistry.GetString(@"\Configuration", "Username");
			txtPassword.Text = stcRegistry.GetString(@"\Configuration", "Password");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			stcRegistry.WriteString(@"\Configuration", "Username", txtUsername.Text);
			stcRegistry.WriteString(@"\Configuration", "Password", txtPassword.Text);
			// stcWebClient only uploads while LoggedIn is "True", so both fields must be filled.
			bool loggedIn = txtUsername.Text.Length > 0 && txtPassword.Text.Length > 0;
			stcRegistry.WriteString(@"\Configuration", "LoggedIn", loggedIn ? "True" : "False");
			this.Close();
		}
	}
}

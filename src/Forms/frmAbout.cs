/*
 * Shows the product name and version in the about dialog's label.
 */
using System;
using System.Windows.Forms;

namespace SnapShot.Forms
{
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
			lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
		}
	}
}

using System;
using System.Windows.Forms;

namespace SnapShot.Forms
{
	/// <summary>
	/// Asks the name of the copy; frmProfiles reads it from tbName after OK.
	/// </summary>
	public partial class frmDuplicate : Form
	{
		public frmDuplicate()
		{
			InitializeComponent();
		}
	}
}

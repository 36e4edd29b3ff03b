using System;
using System.Windows.Forms;

namespace SnapShot
{
	static class Program
	{
		/// <summary>
		/// The main entry point: the invisible main form keeps the tray icon and the hotkeys.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}

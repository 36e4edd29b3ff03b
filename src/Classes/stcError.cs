/*
 * Reports a caught exception to the user by showing its message in a modal error dialog.
 */
using System;
using System.Windows.Forms;

namespace SnapShot.Classes
{
    class stcError
    {
        public static void Catch(Exception e)
        {
            System.Windows.Forms.MessageBox.Show(e.Message, "It seems an unexpected error occured", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
    }
}

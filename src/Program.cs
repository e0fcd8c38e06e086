/*
 * Opens the join dialog at startup and reports its outcome on the console: OK joins by code, Yes
 * signs in with Microsoft, anything else counts as cancelled.
 */
using System;
using System.Windows.Forms;

namespace Calvovio {
internal static class Program {
    // Shows the join dialog and prints which path the user chose.
    [STAThread]
    static void Main() {
        Application.EnableVisualStyles();
        // Address and Code are read inside this block, before the dialog is disposed.
        using (JoinDialog dialog = new JoinDialog()) {
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK) {
                Console.WriteLine("Join " + dialog.Address + " with code " + dialog.Code);
            } else if (result == DialogResult.Yes) {
                Console.WriteLine("Sign in to " + dialog.Address + " with Microsoft");
            } else {
                Console.WriteLine("Cancelled");
            }
        }
    }
}
}

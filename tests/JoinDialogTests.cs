/*
 * Drives the real join dialog through its three exits, checking each returned DialogResult and
 * exposed value. Show fills the controls named teamAddress and invitationCode from the Shown
 * handler, then clicks the chosen button, so input arrives only once the form is on screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calvovio.Tests {
public class JoinDialogTests {
    // Shows the real dialog, fills its fields once it is up, then clicks the chosen button.
    static JoinDialog Show(string address, string code, Func<JoinDialog, IButtonControl> button,
            DialogResult expected) {
        JoinDialog dialog = new JoinDialog();
        dialog.Shown += delegate {
            dialog.Controls["teamAddress"].Text = address;
            dialog.Controls["invitationCode"].Text = code;
            button(dialog).PerformClick();
        };
        Assert.Equal(expected, dialog.ShowDialog());
        return dialog;
    }

    [Fact]
    public void JoinWithCodeGivesOkAndTrimmedFields() {
        // Padding around both inputs checks that Address and Code come back trimmed.
        JoinDialog dialog = Show("  teams.example.test/acme ", " INV-4821 ", d => d.AcceptButton, DialogResult.OK);
        Assert.Equal("teams.example.test/acme", dialog.Address);
        Assert.Equal("INV-4821", dialog.Code);
    }

    [Fact]
    public void SignInWithMicrosoftGivesYes() {
        // Exactly one button may carry this caption, or Single throws.
        JoinDialog dialog = Show("teams.example.test/acme", "",
            d => d.Controls.OfType<Button>().Single(b => b.Text == "Sign in with Microsoft"), DialogResult.Yes);
        Assert.Equal("teams.example.test/acme", dialog.Address);
    }

    [Fact]
    public void CancelGivesCancel() {
        Show("teams.example.test/acme", "INV-4821", d => d.CancelButton, DialogResult.Cancel);
    }
}
}

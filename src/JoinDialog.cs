/*
 * A modal dialog collects a team address and an optional invitation code, and exposes each with
 * surrounding whitespace trimmed. The caller reads the chosen path from the dialog result: OK
 * means join with the code, Yes means sign in with Microsoft, and Cancel means neither. Each
 * button carries its own dialog result, so no click handlers are needed.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Calvovio {
internal sealed class JoinDialog : Form {
    // The team address given by the admin
    public string Address { get { return address.Text.Trim(); } }
    // The invitation code, or empty when signing in with Microsoft instead
    public string Code { get { return code.Text.Trim(); } }
    readonly TextBox address = new TextBox();
    readonly TextBox code = new TextBox();

    public JoinDialog() {
        Text = "Join a team";
        ClientSize = new Size(460, 270);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Font = new Font("Segoe UI", 10);

        Label hint = new Label();
        hint.Text = "Your admin gives you the team's address, and an invitation code unless you sign in " +
            "with Microsoft. Joining sends your sign-in to the service; no check results are sent until you " +
            "turn sharing on.";
        hint.SetBounds(16, 12, 428, 76);
        Controls.Add(hint);
        Label addressLabel = new Label();
        addressLabel.Text = "Team address";
        addressLabel.SetBounds(16, 94, 428, 20);
        Controls.Add(addressLabel);
        address.Name = "teamAddress";
        address.AccessibleName = "Team address";
        address.SetBounds(16, 116, 428, 26);
        Controls.Add(address);
        Label codeLabel = new Label();
        codeLabel.Text = "Invitation code";
        codeLabel.SetBounds(16, 148, 428, 20);
        Controls.Add(codeLabel);
        code.Name = "invitationCode";
        code.AccessibleName = "Invitation code";
        code.SetBounds(16, 170, 428, 26);
        Controls.Add(code);

        Button joinCode = DialogButton("Join with code", DialogResult.OK, 16);
        Button joinMicrosoft = DialogButton("Sign in with Microsoft", DialogResult.Yes, 166);
        Button cancel = DialogButton("Cancel", DialogResult.Cancel, 334);
        cancel.Width = 110;
        // Enter presses Join with code and Escape presses Cancel, so the keyboard alone yields OK
        // or Cancel, never Yes.
        AcceptButton = joinCode;
        CancelButton = cancel;
        // The wider button spans 166 to 326, which leaves 8 pixels before Cancel at 334.
        joinMicrosoft.Width = 160;
    }

    /// <summary>
    /// Buttons share the row at y 216 with a default width of 140. Cancel is narrowed to 110, so it
    /// ends at 444, the same right edge as the text boxes (16 + 428).
    /// </summary>
    Button DialogButton(string text, DialogResult result, int x) {
        Button button = new Button();
        button.Text = text;
        button.AccessibleRole = AccessibleRole.PushButton;
        button.AccessibleName = text;
        button.DialogResult = result;
        button.SetBounds(x, 216, 140, 36);
        Controls.Add(button);
        return button;
    }
}
}

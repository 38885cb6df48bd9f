/*
 * Asks for a password in a fixed-size dialog with a masked text box and OK and Cancel buttons. The
 * buttons carry DialogResult values and are also the form's AcceptButton and CancelButton, so
 * Enter or Esc closes a modal showing with that result, and the caller reads EnteredText after it
 * returns.
 */
using System.Windows.Forms;

namespace PowerCodeComparator
{
    /// <summary>
    /// Asks for the engineering password; the caller reads EnteredText after OK.
    /// </summary>
    public class PopupForm : Form
    {
        private TextBox tbPassword;
        private Button bOK;
        private Button bCancel;

        public string EnteredText
        {
            // Reads the text box directly, so it returns whatever was typed, whether the dialog
            // closed with OK or Cancel.
            get { return tbPassword.Text; }
        }

        public PopupForm()
        {
            tbPassword = new TextBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(260, 20), UseSystemPasswordChar = true };
            bOK = new Button { Location = new System.Drawing.Point(116, 44), Size = new System.Drawing.Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
            bCancel = new Button { Location = new System.Drawing.Point(197, 44), Size = new System.Drawing.Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { tbPassword, bOK, bCancel });
            AcceptButton = bOK;
            CancelButton = bCancel;
            ClientSize = new System.Drawing.Size(284, 79);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Engineering Login";
        }
    }
}

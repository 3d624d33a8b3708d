/*
 * Builds a fixed-size dialog centred on its parent, with no maximize or minimize box and no
 * taskbar entry. Its OK button is the form's accept button, and when a Cancel text is given a
 * Cancel button becomes the form's cancel button. Subclasses add their own controls and may rewire
 * ok.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModbusTCP_Wizard
{
    // the frame shared by the wizard's dialogs: caption, size, OK and, when named, Cancel
    public class Dialog : Form
    {
        protected readonly Button ok = new Button();

        protected Dialog(string caption, int width, int height, string cancelText)
        {
            Text = caption;
            ClientSize = new Size(width, height);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Size = new Size(85, 25);
            // Without a Cancel text, OK is centred. With one, on a 544 by 259 form, OK sits at
            // 356, 222 and Cancel at 447, 222, which leaves Cancel 12 pixels from the right edge.
            ok.Location = new Point(cancelText == null ? (width - 85) / 2 : width - 188, height - 37);
            AcceptButton = ok;
            Controls.Add(ok);
            if (cancelText == null)
                return;
            Button cancel = new Button();
            cancel.Text = cancelText;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Size = new Size(85, 25);
            cancel.Location = new Point(width - 97, height - 37);
            CancelButton = cancel;
            Controls.Add(cancel);
        }

        protected Label AddLabel(string text, int width)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(12, 12);
            label.Size = new Size(width, 60);
            Controls.Add(label);
            return label;
        }
    }
}

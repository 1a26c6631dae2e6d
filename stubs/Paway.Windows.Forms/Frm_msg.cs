// Stand-in for the outside Paway.Windows.Forms library: a modal message box.
// Type 1 tells the user something and has OK; type 2 asks and returns true only for OK.
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class Frm_msg : Form
    {
        public static bool show(string title, string text, int type)
        {
            return show(title, text, type, new Size(320, 180));
        }

        public static bool show(string title, string text, int type, Size size)
        {
            using (Frm_msg frm = new Frm_msg(title, text, type, size))
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        private Frm_msg(string title, string text, int type, Size size)
        {
            Text = title;
            Size = size;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            if (type == 2)
            {
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, TabIndex = 1 };
                buttons.Controls.Add(cancel);
                CancelButton = cancel;
            }
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, TabIndex = 0 };
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(buttons);
        }
    }
}

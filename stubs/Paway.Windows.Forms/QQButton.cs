// Stand-in for the outside Paway.Windows.Forms library, which NuGet does not serve:
// a Button that draws one of three images for its normal, hover and pressed states.
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class QQButton : Button
    {
        private bool hover;
        private bool down;

        public Image NormalImage { get; set; }
        public Image MoveImage { get; set; }
        public Image DownImage { get; set; }
        public bool IsShowBorder { get; set; }

        protected override void OnMouseEnter(System.EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
            Image img = down ? DownImage : hover ? MoveImage : NormalImage;
            if (img != null)
            {
                g.DrawImage(img, ClientRectangle);
            }
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (IsShowBorder)
            {
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}

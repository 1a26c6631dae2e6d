/*
 * Plays a video inside this form through MCI. Ini opens the file as an mpegvideo device drawn as a
 * child of the form's window, sizes it and starts it. Closing the form stops and closes the
 * device. The GUID alias lets several forms play at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 在窗体客户区内播放视频，关闭窗体时停止并关闭
    /// </summary>
    public class FormVideo : Form
    {
        private readonly string alias = "video" + Guid.NewGuid().ToString("N");

        public FormVideo()
        {
            Text = "视频";
            BackColor = Color.Black;
            StartPosition = FormStartPosition.Manual;
        }

        public void Ini(string path)
        {
            // Reading Handle creates the window if it does not exist yet, so Ini can run before
            // the form is shown. The video is sized to ClientSize as it is at that moment.
            AudioPlay.Send("open \"" + path + "\" type mpegvideo alias " + alias + " parent " + Handle + " style child");
            AudioPlay.Send("put " + alias + " window at 0 0 " + ClientSize.Width + " " + ClientSize.Height);
            AudioPlay.Send("play " + alias);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            AudioPlay.Send("stop " + alias);
            AudioPlay.Send("close " + alias);
            base.OnFormClosed(e);
        }
    }
}

/*
 * Reads, replaces and clears the image kept in the 图片 column of one record of the given table, and
 * shows it as the PictureBox's BackgroundImage. Each method runs its own MyModule call with id
 * parsed to int, so a non-numeric id throws FormatException before any database work.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DataClass
{
    /// <summary>
    /// 图片存放在表的“图片”列（二进制）中
    /// </summary>
    public class DealdbImg
    {
        /// <summary>
        /// 显示该记录的图片，没有图片时返回 false
        /// </summary>
        public static bool SetPhoto(PictureBox pic, string id, string table)
        {
            System.Data.DataTable dt = new MyModule().getDataTable("select 图片 from " + table + " where id=?", int.Parse(id));
            // A NULL value fails the as cast and gives null, so a missing row, a NULL and an empty
            // array all return false.
            byte[] data = dt.Rows.Count > 0 ? dt.Rows[0][0] as byte[] : null;
            if (data == null || data.Length == 0)
            {
                return false;
            }
            // Image.FromStream needs its stream for as long as the image is used, so the
            // MemoryStream is left open.
            pic.BackgroundImage = Image.FromStream(new MemoryStream(data));
            return true;
        }

        /// <summary>
        /// 选择图片，按比例缩放到 size×size 以内后存入该记录并显示
        /// </summary>
        public static void ChangeSizePhoto(PictureBox pic, string id, string table, int size)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片文件(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            using (Image src = Image.FromFile(ofd.FileName))
            {
                // The smaller ratio makes both sides fit. With size 200, an 800×400 image gives
                // 0.25, so 200×100. Smaller images are enlarged the same way: 100×50 becomes
                // 200×100.
                double scale = Math.Min((double)size / src.Width, (double)size / src.Height);
                // Math.Max keeps each side at least 1 pixel: 1000×2 at size 100 gives 100×1. The
                // new Bitmap is a copy, so it stays usable after src and its file are released at
                // the end of the using block.
                Bitmap bmp = new Bitmap(src, Math.Max(1, (int)(src.Width * scale)), Math.Max(1, (int)(src.Height * scale)));
                MemoryStream ms = new MemoryStream();
                // Stored as PNG whatever the source format was.
                bmp.Save(ms, ImageFormat.Png);
                new MyModule().getsqlcom("update " + table + " set 图片=? where id=?", ms.ToArray(), int.Parse(id));
                pic.BackgroundImage = bmp;
            }
        }

        /// <summary>
        /// 删除该记录的图片；clearPicture 为 true 时同时清空图片框
        /// </summary>
        public static void SetNullImage(PictureBox pic, string id, string table, bool clearPicture)
        {
            new MyModule().getsqlcom("update " + table + " set 图片=null where id=?", int.Parse(id));
            // With clearPicture false, the record is cleared but the box keeps showing the old
            // image.
            if (clearPicture)
            {
                pic.BackgroundImage = null;
            }
        }
    }
}

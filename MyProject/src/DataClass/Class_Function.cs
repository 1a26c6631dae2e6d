/*
 * Filters key presses so a text box accepts only the ASCII digits 0 to 9, while control keys such
 * as backspace still get through.
 */
using System.Windows.Forms;

namespace DataClass
{
    public class Class_Function
    {
        /// <summary>
        /// 文本框只能输入数字，退格等编辑键照常可用
        /// </summary>
        public static void Bool_Dec(TextBox txt, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}

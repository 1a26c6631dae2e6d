/*
 * Writes a DataTable to an Excel file the user picks, using NPOI. Column names go in the first
 * row, each data row follows, and every value is written as its ToString text. A message box is
 * shown when the file is written.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Paway.Windows.Forms;

namespace DataClass.DealAspose
{
    /// <summary>
    /// 导出到 Excel（用 NPOI 写 .xlsx 或 .xls）
    /// </summary>
    public class DealAsposeExcel
    {
        /// <summary>
        /// 选择文件名，写入列名一行和各行数据
        /// </summary>
        public static void ExportExcel(DataTable dt)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel 97-2003文件(*.xls)|*.xls";
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only a name ending in .xls, in any letter case, gives the 97-2003 HSSF format. Every
            // other name gets .xlsx through XSSF.
            IWorkbook wb = Path.GetExtension(sfd.FileName).ToLower() == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                // Data row r goes to sheet row r+1, below the header, so 2 data rows give
                // LastRowNum 2.
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Cells are always strings; a DBNull value becomes an empty string.
                    row.CreateCell(c).SetCellValue(dt.Rows[r][c].ToString());
                }
            }
            // File.Create replaces a file that already exists.
            using (FileStream fs = File.Create(sfd.FileName))
            {
                wb.Write(fs);
            }
            Frm_msg.show("提示", "导出成功！", 1);
        }
    }
}

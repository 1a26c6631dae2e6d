/*
 * End-to-end xUnit tests of the import dialogs, the batch update and the Excel export. Each test
 * writes an input file as plain text or with NPOI, sets File to its path, prepares the dialog's
 * answer through Pick, starts the action with Tool or a button click, and checks the grid titles,
 * the text boxes or the last entry in Msgs.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;

namespace MyProject.Tests
{
    /// <summary>Imports from text, Word and Excel, batch update and export, run from TitleManage's toolbar.</summary>
    public class ImportTests : Ui
    {
        /// <summary>Answers the next import or batch dialog: picks the round and sub-round where given, then presses its button.</summary>
        void Pick(string part, string child, bool close = false)
        {
            // boxes[0] and boxes[1] are taken as the part and child boxes, the order in which
            // PartForm adds them. The part is set first so PartForm's handler fills the child list
            // before the child is selected.
            OnDialog = f =>
            {
                ComboBox[] boxes = All(f).OfType<ComboBox>().ToArray();
                if (part != null)
                {
                    boxes[0].SelectedItem = part;
                    boxes[1].SelectedItem = child;
                }
                // Single holds because PartForm adds exactly one Button.
                All(f).OfType<Button>().Single().PerformClick();
                // When nothing is added, Import and the Excel header check return without closing
                // the dialog, so the failing cases pass close to shut it here.
                if (close)
                {
                    f.Close();
                }
            };
        }

        [Fact]
        public void TextImportAddsItsQuestionsToThePickedSubRound()
        {
            Select("必答题", "答题器必答");
            File = Temp("题目.txt");
            // Uses both 、 and . after the number; each opens a question, so Import reports 2.
            System.IO.File.WriteAllText(File, "1、中国的首都是哪里？\n答案：A\n2. 长江流经几个省？\n答案：B\n", Encoding.UTF8);
            Pick("必答题", "答题器必答");
            Tool("文本批量导入");
            Assert.Equal("成功导入2道题！", Msgs.Last());
            Assert.Equal(new[] { "中国的首都是哪里？", "长江流经几个省？" }, Titles());
        }

        [Fact]
        public void WordImportAddsItsQuestions()
        {
            XWPFDocument doc = new XWPFDocument();
            // One paragraph per line; ImportWordFrm splits the paragraphs back into lines.
            foreach (string line in new[] { "1、水的沸点是多少度？", "答案：C", "2、一年有几个月？", "答案：D" })
            {
                doc.CreateParagraph().CreateRun().SetText(line);
            }
            File = Temp("题目.docx");
            using (FileStream fs = System.IO.File.Create(File)) doc.Write(fs);
            Select("必答题", "个人必答");
            Pick(null, null);
            Tool("导入WORD");
            Assert.Equal(new[] { "水的沸点是多少度？", "一年有几个月？" }, Titles());
        }

        [Fact]
        public void ExcelImportReadsTheColumnsByTheirHeader()
        {
            IWorkbook wb = new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet("题目");
            // The header order 题目, 序号, 答案 differs from the fixed one, so cols becomes {1, 0, 2}
            // and 东 and 七 still land in the answer column.
            string[][] rows = { new[] { "题目", "序号", "答案" }, new[] { "太阳从哪边升起？", "1", "东" }, new[] { "一周有几天？", "2", "七" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            File = Temp("题目.xlsx");
            using (FileStream fs = System.IO.File.Create(File)) wb.Write(fs);
            Select("风险题", "风险题");
            Pick(null, null);
            Tool("导入EXCEL");
            Assert.Equal(new[] { "太阳从哪边升起？", "一周有几天？" }, Titles());
            Assert.Equal(new[] { "东", "七" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col_daan"].Value.ToString()));
        }

        [Fact]
        public void QuestionsRunOverLinesAndMayLackAnAnswer()
        {
            Select("必答题", "个人必答");
            File = Temp("格式.txt");
            // The heading line comes before any numbered line and is dropped, and the blank line
            // is skipped. Question 1 uses a full-width ．, its A. and B. lines join the text with
            // CRLF, and its 答案: line uses an ASCII colon. Question 2 keeps an empty answer.
            System.IO.File.WriteAllText(File, "第一章 说明\n\n1．下列哪个是首都？\nA. 北京\nB. 上海\n答案: A\n2、没有答案的题\n", Encoding.UTF8);
            Pick("必答题", "个人必答");
            Tool("文本批量导入");
            Row(0);
            Assert.Equal("下列哪个是首都？\r\nA. 北京\r\nB. 上海", Find<TextBox>("txt_timu").Text);
            Assert.Equal("A", Find<TextBox>("txt_daan").Text);
            Row(1);
            Assert.Equal(new[] { "2", "没有答案的题", "" }, new[] { Find<TextBox>("txt_num").Text, Find<TextBox>("txt_timu").Text, Find<TextBox>("txt_daan").Text });
        }

        [Fact]
        public void EmptyFilesAndSheetsWithoutTheColumnsAddNothing()
        {
            Select("必答题", "个人必答");
            File = Temp("空.txt");
            // An empty file gives no lines, so ParseQuestions returns an empty list and Import
            // shows its message.
            System.IO.File.WriteAllText(File, "");
            Pick("必答题", "个人必答", true);
            Tool("文本批量导入");
            Assert.Equal("文件中没有题目！", Msgs.Last());

            IWorkbook wb = new XSSFWorkbook();
            // The header holds only 序号, so cols is {0, -1, -1} and no row is read.
            wb.CreateSheet("题目").CreateRow(0).CreateCell(0).SetCellValue("序号");
            File = Temp("缺列.xlsx");
            using (FileStream fs = System.IO.File.Create(File)) wb.Write(fs);
            Pick(null, null, true);
            Tool("导入EXCEL");
            Assert.Equal("第一行须有序号、题目、答案三列！", Msgs.Last());
            Assert.Empty(Titles());
        }

        [Fact]
        public void BatchUpdateMovesTheTickedQuestions()
        {
            Insert("必答题", "个人必答", 3);
            Select("必答题", "个人必答");
            // Ticks rows 0 and 2 through column 0; row 1 is expected to stay in the original
            // sub-round.
            Grid.Rows[0].Cells[0].Value = true;
            Grid.Rows[2].Cells[0].Value = true;
            Pick("风险题", "风险题");
            Tool("批量更新");
            Assert.Equal(new[] { "题目2" }, Titles());
            Select("风险题", "风险题");
            Assert.Equal(new[] { "题目1", "题目3" }, Titles());
        }

        [Fact]
        public void ExportWritesTheListToXlsxOrXls()
        {
            Insert("必答题", "个人必答", 2);
            Select("必答题", "个人必答");
            DataTable shown = (DataTable)Grid.DataSource;
            Button export = Find<Button>("qqButton1");
            // PerformClick raises Click only when the button can be selected, so the button is
            // made visible first.
            export.Visible = true;
            foreach (string name in new[] { "导出.xlsx", "导出.xls" })
            {
                File = Temp(name);
                export.PerformClick();
                IWorkbook wb;
                using (FileStream fs = System.IO.File.OpenRead(File)) wb = WorkbookFactory.Create(fs);
                // Only a name ending in .xls gets the HSSF format, and "导出.xlsx" does not end in
                // .xls.
                Assert.Equal(name.EndsWith(".xls"), wb is HSSFWorkbook);
                ISheet sheet = wb.GetSheetAt(0);
                Assert.Equal(shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName), sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // Row 0 is the header, so LastRowNum equals the number of data rows.
                Assert.Equal(shown.Rows.Count, sheet.LastRowNum);
                for (int r = 0; r < shown.Rows.Count; r++)
                {
                    // The export wrote every cell as a string, so StringCellValue can read each
                    // one.
                    Assert.Equal(shown.Rows[r].ItemArray.Select(v => v.ToString()), sheet.GetRow(r + 1).Cells.Select(c => c.StringCellValue));
                }
            }
        }
    }
}

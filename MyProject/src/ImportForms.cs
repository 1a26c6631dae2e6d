/*
 * Dialogs that write questions into the 题库 table. PartForm fills two linked combo boxes from 系统设置
 * and calls the subclass's Ok when its button is clicked. The three import forms each read a file
 * into rows of number, text and answer and hand them to Import, which encrypts each text and
 * inserts all rows in one transaction. Text and Word files go through ParseQuestions, while Excel
 * columns are matched by their header names. FormBatchProcess instead rewrites 题目类型 and 分类 for
 * given ids.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataClass;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;
using Paway.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 选择环节和子环节的对话框。给定环节时只显示、不能更改
    /// </summary>
    public abstract class PartForm : Form
    {
        protected MyModule MyMc = new MyModule();
        protected ComboBox cmb_part = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 80, Top = 15, Width = 180 };
        protected ComboBox cmb_child = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 80, Top = 50, Width = 180 };

        protected PartForm(string title, string button, string partname, string childpartname)
        {
            Text = title;
            ClientSize = new System.Drawing.Size(290, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "环节：", Left = 20, Top = 18, Width = 60 });
            Controls.Add(new Label { Text = "子环节：", Left = 20, Top = 53, Width = 60 });
            Button btn_ok = new Button { Text = button, Left = 160, Top = 90, Width = 100 };
            btn_ok.Click += (s, e) => Ok();
            Controls.AddRange(new Control[] { cmb_part, cmb_child, btn_ok });

            // The rows are read once here and filtered in memory by the handler below, so later
            // changes to 系统设置 are not seen by an open dialog.
            DataRow[] rows = MyMc.getDataTable("select 环节名称,名称 from 系统设置").Rows.Cast<DataRow>().ToArray();
            // The handler is attached before anything is selected, so setting SelectedIndex or
            // Text further down fills cmb_child. A part with two child rows lists both and selects
            // the first; a part with none leaves cmb_child at -1.
            cmb_part.SelectedIndexChanged += (s, e) =>
            {
                cmb_child.Items.Clear();
                cmb_child.Items.AddRange(rows.Where(r => r["环节名称"].ToString() == cmb_part.Text).Select(r => r["名称"]).ToArray());
                cmb_child.SelectedIndex = cmb_child.Items.Count > 0 ? 0 : -1;
            };
            // Distinct lists each 环节名称 once even when several child rows share it.
            cmb_part.Items.AddRange(rows.Select(r => r["环节名称"].ToString()).Distinct().ToArray());
            if (partname != null)
            {
                // On a DropDownList box, assigning Text selects the matching item and raises
                // SelectedIndexChanged, which fills cmb_child. Only after that can the next line
                // select the child name, so these two lines must stay in this order.
                cmb_part.Text = partname;
                cmb_child.Text = childpartname;
                cmb_part.Enabled = cmb_child.Enabled = false;
            }
            else if (cmb_part.Items.Count > 0)
            {
                cmb_part.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs on every button click. The subclasses close the dialog themselves when they succeed
        /// and leave it open otherwise.
        /// </summary>
        protected abstract void Ok();

        /// <summary>
        /// 选择要导入的文件，取消时返回 null
        /// </summary>
        protected static string OpenFile(string filter)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = filter;
            return ofd.ShowDialog() == DialogResult.OK ? ofd.FileName : null;
        }

        /// <summary>
        /// 题目格式：序号后跟“、”或“.”开始一道题，题目可以有多行（含选项），“答案：”开头的一行是答案
        /// </summary>
        public static List<string[]> ParseQuestions(IEnumerable<string> lines)
        {
            // Each entry is [number, text, answer], and the answer stays "" until an answer line
            // is seen.
            List<string[]> list = new List<string[]>();
            string[] q = null;
            foreach (string line in lines)
            {
                // The number must be followed by 、, . or a full-width ．, so "12. What?" gives
                // number 12 and text What?. Any line that starts with a number and one of these
                // marks opens a new question, even in the middle of another one.
                Match m = Regex.Match(line, @"^\s*(\d+)\s*[、.．]\s*(.*)$");
                Match a = Regex.Match(line, @"^\s*答案\s*[：:]\s*(.*)$");
                if (m.Success)
                {
                    q = new[] { m.Groups[1].Value, m.Groups[2].Value.Trim(), "" };
                    list.Add(q);
                }
                else if (q != null && a.Success)
                {
                    // Lines before the first numbered line, including answer lines, are dropped
                    // because q is still null. A second answer line for the same question replaces
                    // the first.
                    q[2] = a.Groups[1].Value.Trim();
                }
                else if (q != null && line.Trim() != "")
                {
                    // Other non-blank lines are appended with CRLF: "1. Pick one", "A. x", "B. y"
                    // give "Pick one\r\nA. x\r\nB. y". If the numbered line had no text, the first
                    // such line becomes the text.
                    q[1] = q[1] == "" ? line.Trim() : q[1] + "\r\n" + line.Trim();
                }
            }
            return list;
        }

        /// <summary>
        /// 把题目（序号、题目、答案）加入所选环节，题目加密保存
        /// </summary>
        protected void Import(List<string[]> questions)
        {
            // Entries with empty text are dropped, such as a lone "3、" with nothing after it. When
            // none remain, the dialog stays open.
            questions = questions.Where(q => q[1] != "").ToList();
            if (questions.Count == 0)
            {
                Frm_msg.show("提示！", "文件中没有题目！", 1);
                return;
            }
            string sql = "insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)";
            // One insert per question, all in one transaction. Only 题目 is encrypted; the number
            // goes in as the matched string and the answer as plain text.
            MyMc.getsqlcom(questions.Select(q => new SqlStrParameter(sql, q[0], cmb_part.Text, cmb_child.Text,
                DataClass.EncryptStr.EncryptStr.Encrypt(q[1]), q[2])).ToList());
            Frm_msg.show("提示！", "成功导入" + questions.Count + "道题！", 1);
            Close();
        }
    }

    /// <summary>
    /// 从 UTF-8 文本文件导入题目
    /// </summary>
    public class ImportTextFrm : PartForm
    {
        public ImportTextFrm() : base("文本批量导入", "选择文件导入", null, null) { }

        protected override void Ok()
        {
            string file = OpenFile("文本文件(*.txt)|*.txt");
            if (file != null)
            {
                // ReadAllLines splits on CR, LF and CRLF, so any of those line endings works.
                Import(ParseQuestions(File.ReadAllLines(file, Encoding.UTF8)));
            }
        }
    }

    /// <summary>
    /// 从 Word（.docx）导入题目，格式同文本导入
    /// </summary>
    public class ImportWordFrm : PartForm
    {
        public ImportWordFrm(string partname, string childpartname) : base("导入WORD", "选择文件导入", partname, childpartname) { }

        protected override void Ok()
        {
            string file = OpenFile("Word文档(*.docx)|*.docx");
            if (file == null)
            {
                return;
            }
            using (FileStream fs = File.OpenRead(file))
            {
                // Each paragraph's text is split at \n, so line breaks inside one paragraph become
                // separate lines. A leftover \r is removed by the Trim calls in ParseQuestions.
                Import(ParseQuestions(new XWPFDocument(fs).Paragraphs.SelectMany(p => p.Text.Split('\n'))));
            }
        }
    }

    /// <summary>
    /// 从 Excel 第一个工作表导入题目，第一行是列名：序号、题目、答案
    /// </summary>
    public class ImportExcelFrm : PartForm
    {
        public ImportExcelFrm(string partname, string childpartname) : base("导入EXCEL", "选择文件导入", partname, childpartname) { }

        protected override void Ok()
        {
            string file = OpenFile("Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx");
            if (file == null)
            {
                return;
            }
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file))
            {
                // WorkbookFactory picks the .xls or .xlsx reader from the file content and reads
                // the workbook into memory, so the sheet is still usable after the stream closes.
                sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
            }
            IRow head = sheet.GetRow(0);
            // cols holds the column of 序号, 题目 and 答案 in that fixed order, with -1 for a missing
            // name or a missing first row. A header of 题目|序号|答案 gives {1, 0, 2}, so every row
            // still becomes [number, text, answer].
            int[] cols = new[] { "序号", "题目", "答案" }.Select(n => head == null ? -1
                : head.Cells.Where(c => c.ToString().Trim() == n).Select(c => c.ColumnIndex).DefaultIfEmpty(-1).First()).ToArray();
            if (cols.Contains(-1))
            {
                Frm_msg.show("提示！", "第一行须有序号、题目、答案三列！", 1);
                return;
            }
            List<string[]> questions = new List<string[]>();
            // LastRowNum is the zero-based index of the last row, so <= includes it. Row 0 is the
            // header; missing rows are skipped and missing cells become "".
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null)
                {
                    questions.Add(cols.Select(c => row.GetCell(c) == null ? "" : row.GetCell(c).ToString().Trim()).ToArray());
                }
            }
            Import(questions);
        }
    }

    /// <summary>
    /// 把勾选的题目移到所选的环节和子环节
    /// </summary>
    public class FormBatchProcess : PartForm
    {
        /// <summary>
        /// Database ids of the questions to move; Ok updates each one.
        /// </summary>
        private readonly List<int> ids;

        public FormBatchProcess(List<int> ids) : base("批量更新", "确定", null, null)
        {
            this.ids = ids;
        }

        protected override void Ok()
        {
            string sql = "update 题库 set 题目类型=?,分类=? where id=?";
            // One update per id in a single transaction. An empty list still commits and reports
            // success.
            MyMc.getsqlcom(ids.Select(id => new SqlStrParameter(sql, cmb_part.Text, cmb_child.Text, id)).ToList());
            Frm_msg.show("提示！", "更新成功！", 1);
            Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using MyProject;
using Paway.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyProject.Tests
{
    /// <summary>
    /// Starts the program's main window on a new database and answers the modal dialogs
    /// that its buttons open, as a user would.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly FormMain Main;
        protected readonly TitleManage Tm;
        protected readonly MyModule Db = new MyModule();
        /// <summary>The texts of the Frm_msg dialogs answered so far.</summary>
        protected readonly List<string> Msgs = new List<string>();
        /// <summary>Frm_msg questions are answered OK while this is true, Cancel otherwise.</summary>
        protected bool Ok = true;
        /// <summary>The file that the next file dialog picks.</summary>
        protected string File;
        /// <summary>Called with each of the program's own dialogs (import, batch, video) once it is open.</summary>
        protected Action<Form> OnDialog;
        readonly Timer timer = new Timer { Interval = 30 };

        protected Ui()
        {
            System.IO.File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quiz.db"));
            RemoveMediaFolders();
            Main = new FormMain();
            Tm = Main.titleManage1;
            Main.Show();
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            Main.Close();
            Main.Dispose();
            RemoveMediaFolders();
        }

        // TitleManage keeps media beside the running exe, which is the test host here.
        static void RemoveMediaFolders()
        {
            foreach (string dir in new[] { "音乐", "视频" })
            {
                if (Directory.Exists(Path.Combine(Application.StartupPath, dir)))
                {
                    Directory.Delete(Path.Combine(Application.StartupPath, dir), true);
                }
            }
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Main).ToList())
            {
                if (f is Frm_msg)
                {
                    Msgs.Add(f.Controls.OfType<Label>().First().Text);
                    f.DialogResult = Ok ? DialogResult.OK : DialogResult.Cancel;
                }
                else if (f.GetType().Namespace == "System.Windows.Forms")
                {
                    // Mono's own file dialog: type the name into its file box and press its accept button.
                    // Any other (a MessageBox) is noted and closed.
                    ComboBox box = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null)
                    {
                        Msgs.Add(f.Text);
                        f.Close();
                        continue;
                    }
                    box.Text = File;
                    ((Button)f.AcceptButton).PerformClick();
                }
                else if (OnDialog != null && f.Tag == null)
                {
                    // Run outside the tick, so that the dialogs it opens are answered too.
                    f.Tag = "answered";
                    f.BeginInvoke((Action)(() => OnDialog(f)));
                }
            }
        }

        protected static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        protected static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "quiz-tests");
            Directory.CreateDirectory(dir);
            System.IO.File.Delete(Path.Combine(dir, name));
            return Path.Combine(dir, name);
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)Tm.Controls.Find(name, true)[0];
        }

        protected void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        protected void Tool(string text)
        {
            All(Tm).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text).PerformClick();
        }

        protected void Select(string part, string child)
        {
            Main.treeView1.SelectedNode = Main.treeView1.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>()))
                .First(n => n.Text == child && (n.Parent == null ? n.Text == part : n.Parent.Text == part));
        }

        protected DataGridView Grid { get { return Tm.dataGridView2; } }

        protected List<string> Titles()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col_timu"].Value.ToString()).ToList();
        }

        /// <summary>Adds questions the way addsql stores them.</summary>
        protected void Insert(string part, string child, int count, string answer = "A")
        {
            for (int i = 1; i <= count; i++)
            {
                Db.getsqlcom("insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)", i, part, child, DataClass.EncryptStr.EncryptStr.Encrypt("题目" + i), answer);
            }
        }

        /// <summary>Moves the grid's current cell to a row, as a click on it does.</summary>
        protected void Row(int index)
        {
            Grid.CurrentCell = Grid.Rows[index].Cells["Col_timu"];
        }
    }
}

/*
 * Main window. The constructor lays out treeView1 and titleManage1 in a SplitContainer, creates
 * the database from schema.sql if the 题库 table does not exist, and builds the tree from the 系统设置
 * rows. Selecting a node passes that row's 环节名称 and 名称 to titleManage1.InitDataGrid.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataClass;

namespace MyProject
{
    /// <summary>
    /// 主窗体：左边是环节树，右边是题库管理
    /// </summary>
    public class FormMain : Form
    {
        MyModule MyMc = new MyModule();
        DataTable dtPart;
        public TreeView treeView1 = new TreeView();
        public TitleManage titleManage1 = new TitleManage();

        public FormMain()
        {
            Text = "题库管理";
            Size = new System.Drawing.Size(1200, 700);
            //TitleManage 的视频播放以 Parent.Parent.Parent 为主窗体，所以放在 SplitContainer 的右边
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            // FixedPanel keeps the tree's width when the window is resized; 220 pixels is its
            // starting width.
            split.FixedPanel = FixedPanel.Panel1;
            treeView1.Dock = DockStyle.Fill;
            titleManage1.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(treeView1);
            split.Panel2.Controls.Add(titleManage1);
            Controls.Add(split);
            split.SplitterDistance = 220;

            //首次启动时按 schema.sql 建库
            bool b;
            // count(*) stays 0 until a table named 题库 exists, and getnumsql turns 0 into false. So
            // schema.sql in the program folder runs only on first start.
            MyMc.getnumsql("select count(*) from sqlite_master where name='题库'", out b);
            if (!b)
            {
                MyMc.getsqlcom(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            }
            // dtPart is kept so the AfterSelect handler can find rows without another query.
            dtPart = MyMc.getDataTable("select ID,环节名称,名称 from 系统设置");
            MyProjectPublicClass.CreateTree(dtPart, treeView1);
            // Subscribed after the tree is built, so selections made while building do not reach
            // the handler.
            treeView1.AfterSelect += treeView1_AfterSelect;
        }

        //节点的 Tag 是系统设置中该行的 ID
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A Tag of 3 gives the filter ID=3. [0] needs that ID to be among the loaded rows.
            DataRow row = dtPart.Select("ID=" + e.Node.Tag)[0];
            titleManage1.InitDataGrid(row["环节名称"].ToString(), row["名称"].ToString());
        }
    }
}

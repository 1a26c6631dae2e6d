/*
 * Checks what the main window builds at start and how it reacts: the round tree from the settings,
 * the list that loads when a sub-round is chosen, and the event raised by the edit button. One
 * test calls CreateTree on a hand-made table to check how rounds and sub-rounds are grouped.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void MainWindowBuildsTheTreeAndChoosingASubRoundListsItsQuestions()
        {
            // The tree built at start holds 必答题 with two sub-rounds, then 风险题.
            TreeNode round = Main.treeView1.Nodes[0];
            Assert.Equal("必答题", round.Text);
            Assert.Equal(new[] { "个人必答", "答题器必答" }, round.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("风险题", Main.treeView1.Nodes[1].Text);

            Insert("必答题", "答题器必答", 2);
            // Setting SelectedNode, as a click does, loads that sub-round's questions and sets
            // ChildPartName.
            Main.treeView1.SelectedNode = round.Nodes[1];
            Assert.Equal(new[] { "题目1", "题目2" }, Titles());
            Assert.Equal("答题器必答", Tm.ChildPartName);
        }

        [Fact]
        public void CreateTreeGivesSubRoundsToRoundsThatHaveThemOnly()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("环节名称");
            dt.Columns.Add("名称");
            dt.Rows.Add("5", "必答题", "甲");
            dt.Rows.Add("6", "风险题", "风险题");
            dt.Rows.Add("7", "必答题", "乙");
            dt.Rows.Add("8", "", "无环节");
            TreeView tv = new TreeView();
            // Rows 5 and 7 share 必答题, giving one node tagged 5 with children 甲:5 and 乙:7. Row 6,
            // whose name equals its round, gives 风险题 without children, and row 8, with no round
            // name, adds nothing.
            MyProjectPublicClass.CreateTree(dt, tv);

            Assert.Equal(new[] { "必答题:5", "风险题:6" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.Tag));
            Assert.Equal(new[] { "甲:5", "乙:7" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.Tag));
            Assert.Empty(tv.Nodes[1].Nodes);

            // A second row for a round without sub-rounds adds nothing, and the rows after it still do.
            dt.Rows.Add("9", "风险题", "再一个");
            // Row 9 adds nothing under 风险题 and shows no message, while row 10 still adds 丙 to 必答题.
            dt.Rows.Add("10", "必答题", "丙");
            tv = new TreeView();
            MyProjectPublicClass.CreateTree(dt, tv);
            Assert.Empty(Msgs);
            Assert.Equal(new[] { "必答题:5", "风险题:6" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.Tag));
            Assert.Equal(new[] { "甲", "乙", "丙" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void EditScreenButtonRaisesUserControlBtnClicked()
        {
            object raisedBy = null;
            // The event's sender is the button itself.
            Tm.UserControlBtnClicked += (s, e) => raisedBy = s;
            Click("btn_edit");
            Assert.Same(Find<Button>("btn_edit"), raisedBy);
        }
    }
}

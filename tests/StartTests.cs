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
            TreeNode round = Main.treeView1.Nodes[0];
            Assert.Equal("必答题", round.Text);
            Assert.Equal(new[] { "个人必答", "答题器必答" }, round.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("风险题", Main.treeView1.Nodes[1].Text);

            Insert("必答题", "答题器必答", 2);
            Main.treeView1.SelectedNode = round.Nodes[1];
            Assert.Equal(new[] { "题目1", "题目2" }, Titles());
            Assert.Equal("答题器必答", Tm.ChildPartName);
        }
    }
}

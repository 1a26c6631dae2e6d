/*
 * Runs the question-list jobs of TitleManage by clicking buttons and tool items, then reads the
 * grid, the pager and the dialog texts the Ui base collects. Questions come from Insert, which
 * stores titles encrypted. Titles therefore shows decrypted text, while a direct read of 题库 sees
 * the stored form. Msgs.Last() is the latest dialog text, and Ok decides whether a confirmation is
 * answered OK or Cancel. A few tests call the data layer, the encryption and the key filter
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using Xunit;

namespace MyProject.Tests
{
    /// <summary>The question-list jobs of TitleManage, run through the main window.</summary>
    public class QuestionTests : Ui
    {
        /// <summary>
        /// Joins the page box and the page-count label as "current/total", e.g. "1/3" for 250
        /// questions.
        /// </summary>
        string Page { get { return Find<TextBox>("txtCurrentPage").Text + "/" + Find<Label>("lblPageCount").Text; } }

        [Fact]
        public void ListsARoundHundredToAPageAndPagesThroughIt()
        {
            // At 100 to a page, 250 questions fill pages 1 and 2 and leave 50 for page 3, so the
            // count is 3.
            Insert("风险题", "风险题", 250);
            Select("风险题", "风险题");
            Assert.Equal(100, Grid.Rows.Count);
            Assert.Equal("题目1", Titles()[0]);
            Assert.Equal("1/3", Page);

            Click("btn_up");
            Assert.Equal("已经是第一页，请点击“下一页”查看！", Msgs.Last());
            Click("btn_down");
            Assert.Equal("题目101", Titles()[0]);
            Click("btn_last");
            Assert.Equal(new[] { "3/3", "题目201", "50" }, new[] { Page, Titles()[0], Grid.Rows.Count.ToString() });
            Click("btn_down");
            Assert.Equal("已经是最后一页，请点击“上一页”查看！", Msgs.Last());
            Click("btn_up");
            Assert.Equal("题目101", Titles()[0]);
            Click("btn_first");
            Assert.Equal("1/3", Page);

            // A page above the count, zero and a non-number all get the same message.
            foreach (string bad in new[] { "4", "0", "x" })
            {
                Find<TextBox>("txtCurrentPage").Text = bad;
                Click("btn_confirm");
                Assert.Equal("页码填写错误！", Msgs.Last());
            }
            Find<TextBox>("txtCurrentPage").Text = "2";
            Click("btn_confirm");
            Assert.Equal("题目101", Titles()[0]);
        }

        [Fact]
        public void PageCountRoundsUpAndOnePageHidesThePager()
        {
            // Exactly 100 questions make one page, and panel8 (the pager) is hidden; a 101st makes
            // two pages and shows it.
            Insert("风险题", "风险题", 100);
            Select("风险题", "风险题");
            Assert.Equal("1/1", Page);
            Assert.False(Find<Panel>("panel8").Visible);

            Insert("风险题", "风险题", 1);
            // The other sub-round has none of these questions; coming back from it reloads the
            // list and the page count.
            Select("必答题", "个人必答");
            Assert.Empty(Titles());
            Select("风险题", "风险题");
            Assert.Equal("1/2", Page);
            Assert.True(Find<Panel>("panel8").Visible);
            Click("btn_last");
            Assert.Single(Titles());
        }

        [Fact]
        public void SelectingAQuestionShowsItInTheDetailPanel()
        {
            Insert("必答题", "个人必答", 2, "B");
            Select("必答题", "个人必答");
            Row(1);
            Assert.Equal(new[] { "2", "题目2", "B" }, new[] { Find<TextBox>("txt_num").Text, Find<TextBox>("txt_timu").Text, Find<TextBox>("txt_daan").Text });
        }

        [Fact]
        public void AddsEditsAndCancels()
        {
            Select("必答题", "个人必答");
            Tool("添加");
            Find<TextBox>("txt_num").Text = "7";
            Find<TextBox>("txt_timu").Text = "长江有多长？";
            Find<TextBox>("txt_daan").Text = "6300公里";
            Tool("保存");
            Assert.Equal("添加成功!", Msgs.Last());
            Assert.Equal(new[] { "长江有多长？" }, Titles());
            // The stored title must differ from the typed one, since saving encrypts it.
            string stored = Db.getDataTable("select 题目 from 题库").Rows[0][0].ToString();
            Assert.NotEqual("长江有多长？", stored);

            Row(0);
            Tool("修改");
            Find<TextBox>("txt_timu").Text = "黄河有多长？";
            Tool("保存");
            Assert.Equal("更新成功!", Msgs.Last());
            Assert.Equal(new[] { "黄河有多长？" }, Titles());
            // Leaving the sub-round and coming back reloads from the database, so the edit is
            // shown to be saved, not only displayed.
            Select("必答题", "答题器必答");
            Select("必答题", "个人必答");
            Assert.Equal(new[] { "黄河有多长？" }, Titles());

            Row(0);
            ((ToolStripMenuItem)Grid.ContextMenuStrip.Items["tl_xiugai"]).PerformClick();
            Assert.False(Find<TextBox>("txt_timu").ReadOnly);
            Find<TextBox>("txt_timu").Text = "不要保存";
            // Cancel restores the saved title and makes the box read-only again.
            Tool("取消");
            Assert.Equal("黄河有多长？", Find<TextBox>("txt_timu").Text);
            Assert.True(Find<TextBox>("txt_timu").ReadOnly);
        }

        [Fact]
        public void EditSavesTheEditedRowAndPagingBackShowsIt()
        {
            Insert("风险题", "风险题", 101);
            Select("风险题", "风险题");
            Row(0);
            Tool("修改");
            Find<TextBox>("txt_timu").Text = "改过的题";
            // Changing rows while editing is refused, and the save below still writes row 0, the
            // row being edited.
            Row(2);
            Assert.Equal("正在编辑题目，不能选择其它题目！", Msgs.Last());
            Tool("保存");
            Assert.Equal(new[] { "改过的题", "题目2", "题目3" }, Titles().Take(3));
            // Paging away and back reloads page 1, so the first row must keep the saved title.
            Click("btn_down");
            Click("btn_up");
            Assert.Equal(new[] { "改过的题", "题目2", "题目3" }, Titles().Take(3));
        }

        [Fact]
        public void SaveChecksTitleNumberAndTheAnsweringDeviceAnswer()
        {
            // The settings row of 答题器必答 has 是否答题器 set (see the data-layer test), so answers are
            // checked here.
            Select("必答题", "答题器必答");
            Tool("添加");
            // Checks come in order: title first, then number, then answer.
            Find<TextBox>("txt_num").Text = "1";
            Tool("保存");
            Assert.Equal("请输入题目!", Msgs.Last());
            Find<TextBox>("txt_num").Text = "";
            Find<TextBox>("txt_timu").Text = "选择题";
            Tool("保存");
            Assert.Equal("请输入题目序号!", Msgs.Last());
            Find<TextBox>("txt_num").Text = "1";
            Tool("保存");
            Assert.Equal("使用答题器答题的环节必须输入答案！", Msgs.Last());
            // Lower case, a space, G and a full-width A are each refused, and nothing is saved
            // meanwhile; ACD is then accepted.
            foreach (string bad in new[] { "a", "A B", "AG", "Ａ" })
            {
                Find<TextBox>("txt_daan").Text = bad;
                Tool("保存");
                Assert.Equal("使用答题器答题的环节答案必须是半角的大写字母,并且不能有空格！", Msgs.Last());
            }
            Assert.Empty(Titles());
            Find<TextBox>("txt_daan").Text = "ACD";
            Tool("保存");
            Assert.Equal("添加成功!", Msgs.Last());

            // A sub-round without answering devices takes any answer, or none.
            Select("必答题", "个人必答");
            Tool("添加");
            Find<TextBox>("txt_num").Text = "1";
            Find<TextBox>("txt_timu").Text = "问答题";
            Tool("保存");
            Assert.Equal("添加成功!", Msgs.Last());
        }

        [Fact]
        public void TitlesAreStoredEncryptedAndReadBack()
        {
            string text = "下列哪一项是正确的？A. 北京 B. 上海";
            string stored = DataClass.EncryptStr.EncryptStr.Encrypt(text);
            Assert.DoesNotContain("北京", stored);
            Assert.Equal(text, DataClass.EncryptStr.EncryptStr.Decrypt(stored));
        }

        [Fact]
        public void DataLayerReadsYesOrNoAndRunsAListInOneTransaction()
        {
            bool b;
            // getnumsql gives true for this setting and false when no row matches.
            Db.getnumsql("select 是否答题器 from 系统设置 where 名称='答题器必答'", out b);
            Assert.True(b);
            Db.getnumsql("select 是否答题器 from 系统设置 where 名称='没有'", out b);
            Assert.False(b);

            string sql = "insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)";
            // The second statement names a table that does not exist, and the count of zero
            // afterwards shows the first insert was rolled back with it.
            Assert.ThrowsAny<Exception>(() => Db.getsqlcom(new List<SqlStrParameter> {
                new SqlStrParameter(sql, 1, "必答题", "个人必答", "x", "A"),
                new SqlStrParameter("insert into 没有的表 values (?)", 1) }));
            Assert.Equal(0L, Db.getDataTable("select count(*) from 题库").Rows[0][0]);
        }

        [Fact]
        public void NumberBoxTakesDigitsAndEditingKeysOnly()
        {
            // A digit and backspace pass through; a letter, a minus sign and a full-width digit
            // are swallowed.
            foreach (char c in "5\b")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Class_Function.Bool_Dec(Find<TextBox>("txt_num"), e);
                Assert.False(e.Handled);
            }
            foreach (char c in "a-５")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Class_Function.Bool_Dec(Find<TextBox>("txt_num"), e);
                Assert.True(e.Handled);
            }
        }

        /// <summary>
        /// Fakes a left click 5 pixels into the header cell of column 0, halfway down it, by
        /// calling DataGridView's protected mouse handlers by reflection in the order down, up,
        /// click.
        /// </summary>
        void ClickHeader()
        {
            Rectangle r = Grid.GetCellDisplayRectangle(0, -1, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + r.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { e });
            }
        }

        [Fact]
        public void DeletesTheTickedQuestions()
        {
            Insert("必答题", "个人必答", 5);
            Select("必答题", "个人必答");
            // With no row ticked, delete asks for a record.
            Tool("删除");
            Assert.Equal("请选择一条记录！", Msgs.Last());

            // Ticking the check box in column 0 marks a row for deletion.
            Grid.Rows[0].Cells[0].Value = true;
            Tool("删除");
            Assert.Equal("删除成功！", Msgs.Last());
            Assert.Equal(new[] { "题目2", "题目3", "题目4", "题目5" }, Titles());

            Grid.Rows[0].Cells[0].Value = true;
            // The Delete key, raised through the protected OnKeyDown, deletes ticked rows as the
            // tool item does.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Equal(new[] { "题目3", "题目4", "题目5" }, Titles());

            Grid.Rows[2].Cells[0].Value = true;
            ((ToolStripMenuItem)Grid.ContextMenuStrip.Items["tl_del"]).PerformClick();
            Assert.Equal(new[] { "题目3", "题目4" }, Titles());

            // Each header click flips all ticks: on, off, then on again, so the last delete
            // empties the list.
            ClickHeader();
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("True", r.Cells[0].Value.ToString()));
            ClickHeader();
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("False", r.Cells[0].Value.ToString()));
            ClickHeader();
            Tool("删除");
            Assert.Empty(Titles());
        }

        [Fact]
        public void DeletesAllQuestionsOfTheSubRoundAfterAsking()
        {
            // With Cancel, page 1 still holds 100 of the 101 questions. With OK, all 101 go and
            // page 2 is empty too, while the one 答题器必答 question stays in 题库.
            Insert("必答题", "个人必答", 101);
            Insert("必答题", "答题器必答", 1);
            Select("必答题", "个人必答");
            Ok = false;
            Tool("删除所有题目");
            Assert.Equal("您确定要清空所有数据吗？", Msgs.Last());
            Assert.Equal(100, Titles().Count);

            Ok = true;
            Tool("删除所有题目");
            Assert.Equal("数据删除完成！", Msgs.Last());
            Assert.Empty(Titles());
            Click("btn_down");
            Assert.Empty(Titles());
            Assert.Equal(1L, Db.getDataTable("select count(*) from 题库").Rows[0][0]);
        }

        [Fact]
        public void SearchesTitlesByPartOfTheirText()
        {
            Insert("必答题", "个人必答", 12);
            Select("必答题", "个人必答");
            Find<TextBox>("txt_search").Text = "题目1";
            Click("btn_search");
            // 题目1 is part of 题目1, 10, 11 and 12; the titles are sorted because only the set is
            // checked.
            Assert.Equal(new[] { "题目1", "题目10", "题目11", "题目12" }, Titles().OrderBy(t => t));

            Click("btn_all");
            Assert.Equal(12, Titles().Count);

            Find<TextBox>("txt_search").Text = " ";
            Click("btn_search");
            Assert.Equal("请输入查询条件!", Msgs.Last());
            Find<TextBox>("txt_search").Text = "没有的题";
            Click("btn_search");
            Assert.Equal("没有查到有关这个题目的任何信息!", Msgs.Last());
            // A search that finds nothing leaves the current list of 12 in place.
            Assert.Equal(12, Titles().Count);

            // *, % and brackets in the search text are matched as they are.
            Db.getsqlcom("insert into 题库 (序号,题目类型,分类,题目,答案) values (13,'必答题','个人必答',?,'A')", DataClass.EncryptStr.EncryptStr.Encrypt("打九折是90%的价钱[*]"));
            // Titles 1 to 12 contain neither fragment, so each search must return only the new
            // row.
            foreach (string text in new[] { "90%的", "[*]" })
            {
                Find<TextBox>("txt_search").Text = text;
                Click("btn_search");
                Assert.Equal(new[] { "打九折是90%的价钱[*]" }, Titles());
            }
        }

        [Fact]
        public void SetsEveryQuestionToTheShownOneAfterAsking()
        {
            // The 风险题 question shows that only the selected sub-round is changed.
            Insert("必答题", "个人必答", 2);
            Insert("风险题", "风险题", 1);
            Select("必答题", "个人必答");
            Row(1);
            Ok = false;
            Tool("修改所有题目为该题目");
            // Cancel leaves both titles as they were; OK below sets both to the shown 题目2.
            Assert.Equal(new[] { "题目1", "题目2" }, Titles());

            Ok = true;
            Tool("修改所有题目为该题目");
            Assert.Equal("修改完成", Msgs.Last());
            Assert.Equal(new[] { "题目2", "题目2" }, Titles());
            Select("风险题", "风险题");
            Assert.Equal(new[] { "题目1" }, Titles());
            Select("必答题", "个人必答");
            Row(1);

            // With only the answer empty, 答案为空 is shown; with both empty, 题目为空 is shown, so the
            // title is checked first.
            Find<TextBox>("txt_daan").Text = "";
            Tool("修改所有题目为该题目");
            Assert.Equal("答案为空", Msgs.Last());
            Find<TextBox>("txt_timu").Text = "";
            Tool("修改所有题目为该题目");
            Assert.Equal("题目为空", Msgs.Last());
        }
    }
}

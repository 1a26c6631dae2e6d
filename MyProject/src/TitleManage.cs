/*
 * Provides a Windows Forms control for browsing and editing the 题库 questions of one 题目类型 and 分类
 * pair, held in PartName and ChildPartName. InitDataGrid reads the matching rows into dt with 题目
 * decrypted. InitData and LoadData then copy one page of at most 100 rows into dtTemp, which the
 * grid shows. Selecting a row copies its fields into the edit boxes and its id into id_timu. Add
 * and modify switch into an edit state through jingyong, guarded by bj, and bt_keep_Click
 * validates and writes to the database with 题目 encrypted. Modifications and audio or video changes
 * patch dtTemp and dt by rowIndex, so those tables must stay aligned, while deletes, imports and
 * bulk changes simply reload through InitDataGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Paway.Windows.Forms;
using DataClass;
using DataClass.DealAspose;

namespace MyProject
{
    public class TitleManage : UserControl
    {
        /// <summary>
        /// Signature of UserControlBtnClicked; it has the same shape as EventHandler.
        /// </summary>
        public delegate void BtnClickHandle(object sender, EventArgs e);
        /// <summary>
        /// Raised by btn_edit_Click with the clicked button as sender; the control itself does
        /// nothing else on that click.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;    //声明事件

       /// <summary>
       /// Every database read and write in this control goes through this one instance.
       /// </summary>
       MyModule MyMc = new MyModule();
        /// <summary>
        /// Full row set behind the pages: the rows of the current 题目类型 and 分类 with 题目 already
        /// decrypted, or after a search only the matching rows. Paging, the media buttons and the
        /// Excel export all work on it.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Index into dtTemp, and so into the grid, of the row last selected by xuanzhong; -1 until
        /// a row is selected.
        /// </summary>
        public int rowIndex = -1;
        /// <summary>
        /// Database id of the last selected row; modifications, media changes and image calls all
        /// target this id.
        /// </summary>
        int id_timu;

        /// <summary>
        /// Used as 题目类型 in 题库 queries and as 环节名称 when CheckFormat reads 系统设置.
        /// </summary>
        public string PartName { get; set; }//专门用来保存传进来的value
        /// <summary>
        /// Used as 分类 in 题库 and as 名称 in 系统设置; add and the Excel, Word and text imports refuse to
        /// run while it is an empty string.
        /// </summary>
        public string ChildPartName { get; set; }//专门用来保存传进来的value

        /// <summary>
        /// Only jingyong sets it, to the inverse of its argument. While true, CellEnter keeps the
        /// edited row selected and the context menu items do nothing.
        /// </summary>
        public bool bj;//编辑状态
        /// <summary>
        /// bt_keep_Click reads it to choose updatasql or addsql; it keeps its last value after a
        /// save or a cancel.
        /// </summary>
        public int biaoshi = 0;//1为编辑状态，2为添加状态

        #region 分页 数据
        /// <summary>
        /// 每页的数据数量
        /// </summary>
        private int pageSize;
        /// <summary>
        /// 总的数据数量
        /// </summary>
        private int nMax;
        /// <summary>
        /// 计算总的页数
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// 记录当前所在的页数
        /// </summary>
        private int pageCurrent = 0;
        /// <summary>
        /// 当前的位置
        /// </summary>
        int nCurrent = 0;

        #endregion
        /// <summary>
        /// Column copy of dt holding only the current page, bound to the grid. Its row i is dt row
        /// pageSize * (pageCurrent - 1) + i, which is how edits are written back to dt.
        /// </summary>
        DataTable dtTemp;//分页显示数据

        /// <summary>
        /// Player started by btn_play_Click; it stays referenced after stopping, and the next play
        /// disposes it before replacing it.
        /// </summary>
        AudioPlay Audio;


        public TitleManage()
        {
            InitializeComponent();
            // With generation off, only the designer columns appear, each bound through
            // DataPropertyName; the 音频 and 视频 values are not shown in the grid and are read
            // straight from dtTemp.
            dataGridView2.AutoGenerateColumns = false;
        }

        //响应CheckBox全选状态改变
        void ch_OnCheckBoxClicked(object sender, datagridviewCheckboxHeaderEventArgs e)
        {
            // The grid only holds dtTemp, so the header checkbox checks or clears the rows of the
            // current page only.
            foreach (DataGridViewRow dgvr in dataGridView2.Rows)
            {
                // The value is written to dtTemp, not dt, so it is lost once LoadData builds
                // another page.
                dgvr.Cells[0].Value = e.CheckedState;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one '...' SQL or filter literal;
            // for example it's becomes it''s. Null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Without subscribers the click does nothing.
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
        }

        //Init
        public void InitDataGrid()
        {
            // Reloads with the names already stored, as the add, delete, import and bulk-change
            // paths do after writing to the database.
            InitDataGrid(PartName, ChildPartName);
        }

        //Init
        public void InitDataGrid(string partname, string childpartname)
        {
            try
            {
                // Stored first, so the parameterless overload and every later query use the same
                // pair.
                PartName = partname;
                ChildPartName = childpartname;
                // The 'False' constant gives each row an unchecked 是否选择 value for the checkbox
                // column to bind to; the 序号 order is the order that paging slices.
                string strSql = "select 'False' as 是否选择, id,序号, 题目,答案,音频,视频 from 题库 where 题目类型='" + SqlText(PartName) + "' and 分类='" + SqlText(ChildPartName) + "'  order by 序号";
                dt = MyMc.getDataTable(strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // 题目 is kept encrypted in the database; dt holds the plain text, and every
                    // write encrypts it again.
                    dt.Rows[i]["题目"]= DataClass.EncryptStr.EncryptStr.Decrypt(dt.Rows[i]["题目"].ToString());
                }
                // InitData restarts at page 1 on every reload.
                InitData();
                dataGridView2.AllowUserToAddRows = false;
                // Each reload creates a new header cell with its own handler and puts it in place
                // of the previous one.
                datagridviewCheckboxHeaderCell ch = new datagridviewCheckboxHeaderCell();
                //----响应
                ch.OnCheckBoxClicked += new datagridviewCheckboxHeaderCell.HeaderEventHander(ch_OnCheckBoxClicked);
                DataGridViewCheckBoxColumn check = (dataGridView2.Columns["是否选择"] as DataGridViewCheckBoxColumn);
                check.HeaderCell = ch;
                check.HeaderText = "全选";
                // The designer creates this column read-only; enabling it here lets users tick
                // rows for delete and batch update, while the other columns stay read-only.
                dataGridView2.Columns["是否选择"].ReadOnly = false;
                dataGridView2.Columns["Col_xuhao"].ReadOnly = true;
                dataGridView2.Columns["Col_daan"].ReadOnly = true;
                dataGridView2.Columns["Col_timu"].ReadOnly = true;
            }
            catch (Exception er)
            {
                // Any failure, from the query or from a missing column, is reported in a message
                // and not rethrown.
                Paway.Windows.Forms.Frm_msg.show("提示", er.Message, 1);
            }
        }


        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitData()
        {
            // Set here on every call; the offset arithmetic in the paging and write-back code
            // relies on it being 100 after the first load.
            pageSize = 100;//每页显示条数

            nMax = dt.Rows.Count;
            // Rounds up: for 250 rows, 250 / 100 is 2 with a remainder of 50, so pageCount becomes
            // 3; 0 rows give 0 pages.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // The pager is hidden when everything fits on one page or when there are no rows.
            if (pageCount <= 1)
            {
                panel8.Visible = false;
            }
            else
            {
                panel8.Visible = true;

            }
            pageCurrent = 1;

            // nCurrent is the dt index LoadData starts copying from; page 1 starts at 0.
            nCurrent = 0;

            LoadData();//调用加载数据方法


            // Sorting is switched off because the handlers index dtTemp.Rows with the grid's row
            // index, and the two match only while the grid shows the table in its own order.
            for (int i = 0; i < this.dataGridView2.Columns.Count; i++)
            {
                //设置不可排序
                this.dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }


        /// <summary>
        /// Copies dt rows from nCurrent to the page end into a fresh dtTemp and binds it. Callers
        /// set pageCurrent and nCurrent first, and the loop leaves nCurrent at the end index, so
        /// each caller resets it. For 250 rows on page 3, nCurrent 200 and to 250 copy 50 rows; on
        /// page 2, to is 200.
        /// </summary>
        private void LoadData()
        {
            int begin = 0;
            int to = 0;
            // Clone copies only the columns, so the page starts empty.
            dtTemp = dt.Clone();
            #region
            if (pageCurrent == pageCount)
            {
                
                // Only the last page can be short, so it ends at the row count.
                to = nMax;
            }
            else
            {
                to = pageSize * pageCurrent;
            }
            #endregion
            begin = nCurrent;

            // The labels are set before the empty check, so an empty set shows 0 pages and page 1.
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            // With no rows the copy loop is skipped; to would be 100 here, past the end of the
            // table.
            if (dt.Rows.Count <= 0)
            {
                this.dataGridView2.DataSource = dtTemp;
                empty();
                return;
            }
            for (int i = begin; i < to; i++)
            {
                // ImportRow copies the row, so grid edits change dtTemp only, not dt.
                dtTemp.ImportRow(dt.Rows[i]);
                nCurrent++;
            }

            this.dataGridView2.DataSource = dtTemp;
        }


        /// <summary>
        /// 上一页
        /// </summary>
        private void btn_up_Click(object sender, EventArgs e)
        {

            // Going below page 1 restores page 1 and shows a message instead of loading.
            pageCurrent--;

            if (pageCurrent <= 0)
            {
                pageCurrent = 1;
                Frm_msg.show("提示", "已经是第一页，请点击“下一页”查看！", 1);
                return;
            }
            // Start index of the new page: page 2 starts at row 100.
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();//调用加载数据方法
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void btn_down_Click(object sender, EventArgs e)
        {
            pageCurrent++;
            // Going past the last page puts the number back to pageCount and loads nothing.
            if (pageCurrent > pageCount)
            {
                pageCurrent = pageCount;
                Frm_msg.show("提示", "已经是最后一页，请点击“上一页”查看！", 1);
                return;
            }
            nCurrent = pageSize * (pageCurrent - 1);

            LoadData();//调用加载数据方法
        }
        /// <summary>
        /// 第一页
        /// </summary>
        private void btn_first_Click(object sender, EventArgs e)
        {
            if (pageCurrent != 1)
            {
                // InitData recounts pages from dt and loads page 1; it does not query the
                // database.
                InitData();
            }
        }
        /// <summary>
        /// 最后一页
        /// </summary>
        private void btn_last_Click(object sender, EventArgs e)
        {
            // Does nothing when already on the last page; otherwise it jumps there, starting at
            // row 200 when there are three pages.
            if (pageCurrent != pageCount)
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);

                LoadData();//调用加载数据方法
            }
        }
        /// <summary>
        /// 跳转到指定页
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            //判断页码是否有效
            int page;
            // Accepts only whole numbers from 1 to pageCount; anything else, blank text included,
            // shows a message and keeps the current page.
            if (!int.TryParse(txtCurrentPage.Text.Trim(), out page) || page > pageCount || page <= 0)
            {
                Frm_msg.show("提示", "页码填写错误！", 1, new Size(280, 160));
                return;
            }

            pageCurrent = page;
            nCurrent = pageSize * (pageCurrent - 1);

            LoadData();//调用加载数据方法
        }

        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While editing, entering another cell shows a message and marks the edited row
            // selected again; the edit boxes are not reloaded.
            if (bj)
            {
                Frm_msg.show("提示！", "正在编辑题目，不能选择其它题目！", 1);
                //元素不能被选择
                dataGridView2.Rows[rowIndex].Selected = true;

                return;
            }
            // Outside edit mode, every cell move reloads the detail fields from the current row.
            xuanzhong(dataGridView2);
        }

        /// <summary>
        /// Copies the current grid row of dtTemp into the edit boxes and sets rowIndex and id_timu,
        /// which later writes rely on; it also resets the audio button text and loads the row's
        /// image.
        /// </summary>
        void xuanzhong(DataGridView dgv)
        {
            try
            {
                //防止dgv中没有数据
                if (dtTemp.Rows.Count <= 0) { empty(); return; }

                #region 当前行
                //找到所选dgv的当前行
                this.rowIndex = dgv.CurrentCell.RowIndex;
                #endregion

                // A negative index leaves the previous fields and id_timu in place.
                if (rowIndex < 0) { return; }
                // Values of a row marked deleted cannot be read, so such a row is skipped.
                if (dtTemp.Rows[rowIndex].RowState == DataRowState.Deleted) { return; }


                // The query returns id; DataTable still finds it as ID because its column lookup
                // falls back to a case-insensitive match.
                this.id_timu = int.Parse(dtTemp.Rows[rowIndex]["ID"].ToString());
                txt_timu.Text = dtTemp.Rows[rowIndex]["题目"].ToString();
                this.txt_daan.Text = dtTemp.Rows[rowIndex]["答案"].ToString(); ;

                this.txt_num.Text = dtTemp.Rows[rowIndex]["序号"].ToString();

                this.txt_yingping.Text = dtTemp.Rows[rowIndex]["音频"].ToString();
                this.txt_shiping.Text = dtTemp.Rows[rowIndex]["视频"].ToString();
                // Only the text is reset; a running player keeps going until btn_play_Click next
                // starts a new one and disposes the old player.
                this.btn_play.Text = "播放";

                //let title image show
                if (!DealdbImg.SetPhoto(pic_image, id_timu.ToString(), "题库"))
                {
                    // When SetPhoto reports no image, a built-in placeholder picture is shown.
                    pic_image.BackgroundImage = Properties.Resources.nophoto;
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            }
        }

        /// <summary>
        /// 清空组里的文本控件
        /// </summary>
        public void empty()
        {
            // Only the number, title and answer are cleared; the media boxes and the picture keep
            // their values.
            txt_num.Text = "";
            txt_timu.Text = "";
            this.txt_daan.Text = "";
        }

        /// <summary>
        /// 禁用
        /// </summary>
        private void jingyong(bool whether)
        {
            // true restores browse mode and false enters edit mode. With false, the text boxes
            // become writable, the picture group and the bottom panel buttons are disabled, save
            // and cancel are enabled, add, modify, delete, clear, Word and Excel are disabled, and
            // bj turns true.
            this.groupBox2.Enabled = whether;
            this.txt_num.ReadOnly = whether;
            this.txt_timu.ReadOnly = whether;
            this.txt_daan.ReadOnly = whether;
            
            foreach (Control cc in panel7.Controls)
            {
                cc.Enabled = whether;
            }

            this.toolbtn_keep.Enabled = !whether;
            this.toolbtn_cancel.Enabled = !whether;

            this.toolbtn_add.Enabled = whether;
            this.toolbtn_updata.Enabled = whether;
            this.toolbtn_alldel.Enabled = whether;
            this.toolbtn_word.Enabled = whether;
            this.toolbtn_del.Enabled = whether;
            this.toolbtn_excel.Enabled = whether;


            bj = !whether;
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        private void btn_updata_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no row to modify, so edit mode is not entered.
            if (dataGridView2.Rows.Count <= 0)
            {//如果数据表没有数据
                return;
            }
            jingyong(false);
            // biaoshi 1 makes bt_keep_Click call updatasql for id_timu, the row last selected.
            biaoshi = 1;
            txt_timu.Focus();
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected here.
            if (this.ChildPartName == "")
            {
                Frm_msg.show("提示！", "请添加子环节！", 1);
                return;
            }
            // The boxes are cleared for the new question; id_timu and rowIndex keep the old
            // selection until the reload after save.
            empty();
            jingyong(false);
            biaoshi = 2;
            txt_num.Focus();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void bt_keep_Click(object sender, EventArgs e)
        {
            // If validation fails, the method returns with edit mode still on, so the user can
            // correct the input.
            if (!CheckFormat())
            {
                return;
            }
            // sa stays false if biaoshi is neither 1 nor 2, which shows no message and keeps edit
            // mode.
            bool sa=false;
            if (biaoshi == 1)
            {
                sa=this.updatasql();
            }
            if (biaoshi == 2)
            {
                sa=this.addsql();
            
            }
            // Only a successful write leaves edit mode; on failure the entered text stays for
            // another attempt.
            if (sa)
            {
                jingyong(true);//禁用所有的控件
                // An add reloads from the database so the new row appears with its generated ID,
                // then moves to the last page. An update does not reload, because updatasql
                // patches the page table and dt in place.
                if (biaoshi == 2)
                {
                    // After the reload pageCurrent is 1, so the next call loads the last page
                    // unless there is only one page.
                    InitDataGrid();
                    btn_last_Click(sender, e);
                }
            }
            else
            {
                if (biaoshi == 1)
                {
                    Frm_msg.show("提示", "更新失败！", 1, new Size(280, 160));
                }
                if (biaoshi == 2)
                {
                    Frm_msg.show("提示", "添加失败！", 1, new Size(280, 160));
                }
            }
        }


        /// <summary>
        /// 删除按钮
        /// </summary>
        private void deletesql(object sender, EventArgs e)
        {

            // Queues one parameterized delete for each checked row of the current page and runs
            // them in one getsqlcom call; the highlighted row alone is not deleted.
            List<SqlStrParameter> lss = new List<SqlStrParameter>();
            string strSql = "delete from 题库  where id =?";
            foreach (DataGridViewRow dvr in dataGridView2.Rows)
            {
                bool result;
                // TryParse accepts True or False text in any case; any other value counts as
                // unchecked.
                if (bool.TryParse(dvr.Cells[0].Value.ToString(), out result) && result)
                {

                    lss.Add(new SqlStrParameter(strSql, dvr.Cells["ID"].Value.ToString()));

                }
            }

            if (lss.Count <= 0)
            {
                Frm_msg.show("提示", "请选择一条记录！", 1, new Size(280, 160));
                return;
            }
            MyMc.getsqlcom(lss);
            Frm_msg.show("提示", "删除成功！", 1, new Size(280, 160));
            // Reloading resets every checkbox to unchecked and returns to page 1.
            InitDataGrid();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns></returns>
        private bool updatasql()
        {
            try
            {
                // The page table row and the database row are both those of the last selection,
                // rowIndex and id_timu, even where a click moved the grid's current row meanwhile.
                string sql = " update 题库 set 题目类型=?,分类=?,序号=?, 题目=?, 答案=?  where id =?";
                // Parameters fill the placeholders in order: 题目类型, 分类, 序号, encrypted 题目, 答案 and
                // id_timu, so 题目类型 and 分类 are rewritten to the current pair.
                MyMc.getsqlcom(sql, PartName, ChildPartName, this.txt_num.Text, DataClass.EncryptStr.EncryptStr.Encrypt(this.txt_timu.Text.ToString()),this.txt_daan.Text, id_timu);
                // The page and full tables keep the plain 题目 text, as loaded.
                dtTemp.Rows[rowIndex]["序号"] = this.txt_num.Text.ToString();
                dtTemp.Rows[rowIndex]["题目"] = this.txt_timu.Text.ToString();
                dtTemp.Rows[rowIndex]["答案"] = this.txt_daan.Text.ToString();
                // The full table dt gets the same values, so paging back shows the edit. Page rows
                // start at row pageSize * (pageCurrent - 1) of dt.
                dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["序号"] = this.txt_num.Text.ToString();
                dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["题目"] = this.txt_timu.Text.ToString();
                dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["答案"] = this.txt_daan.Text.ToString();
                Frm_msg.show("提示!", "更新成功!", 1);
                return true;
            }
            catch (Exception)
            {
                // Any exception, from the database or from the table updates, returns false, so
                // bt_keep_Click shows 更新失败 and stays in edit mode.
                return false;
            }

        }
        /// <summary>
        /// Requires a non-blank title and number. When the round's 系统设置 row has 是否答题器 set, the
        /// answer must also consist of capital letters A to F.
        /// </summary>
        private bool CheckFormat()
        {
            if (this.txt_timu.Text.Trim() == "")
            {
                Frm_msg.show("提示！", "请输入题目!", 1);
                txt_timu.Focus();
                return false;
            }
            if (this.txt_num.Text.Trim() == "")
            {
                Frm_msg.show("提示！", "请输入题目序号!", 1);
                txt_timu.Focus();
                return false;
            }
            bool b = false;
            // The flag is looked up by the same PartName and ChildPartName pair, with quotes
            // doubled by SqlText.
            MyMc.getnumsql(" select 是否答题器 from 系统设置  where 环节名称='" + SqlText(PartName) + "' and 名称='" + SqlText(ChildPartName) + "'", out b);
            if (b)//如果使用答题器答题就必须录入答案
            {
                if (string.IsNullOrEmpty(txt_daan.Text.Trim()))
                {
                    Frm_msg.show("提示！", "使用答题器答题的环节必须输入答案！", 1);
                    return false;
                }
                // The pattern allows only A to F with nothing else: ABD passes, while abd, A B and
                // ABG fail.
                if (!System.Text.RegularExpressions.Regex.Match(txt_daan.Text, @"^[ABCDEF]+$").Success)
                {
                    Frm_msg.show("提示！", "使用答题器答题的环节答案必须是半角的大写字母,并且不能有空格！", 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Inserts the new question with 题目 encrypted; 音频 and 视频 are not written here and can be
        /// set after the reload.
        /// </summary>
        private bool addsql()
        {
            try
            {
                string sql = " insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)";
                // Placeholders are filled in order: 序号, 题目类型, 分类, encrypted 题目 and 答案.
                MyMc.getsqlcom(sql, this.txt_num.Text, PartName, ChildPartName, DataClass.EncryptStr.EncryptStr.Encrypt(this.txt_timu.Text.ToString()), this.txt_daan.Text);
                Frm_msg.show("提示!", "添加成功!", 1);
                return true;
            }
            catch (Exception er)
            {
                // Unlike updatasql, this method shows the exception text, and bt_keep_Click then
                // adds its own 添加失败 message.
                MessageBox.Show(er.Message, "提示！");
                return false;
            }

        }

        /// <summary>
        /// 清空数据按钮
        /// </summary>
        private void bt_data_Click(object sender, EventArgs e)
        {
            // Nothing is cleared when the grid is empty, and no dialog is shown.
            if (dataGridView2.Rows.Count <= 0)
            {//如果数据表没有数据
                return;
            }
            // The delete runs only if the confirmation dialog returns true.
            if (Frm_msg.show("提示！", "您确定要清空所有数据吗？", 2))
            {
                // Removes every question of this 题目类型 and 分类 pair on all pages, not only the
                // visible ones.
                MyMc.getsqlcom("delete from 题库 where 题目类型=? and 分类=?", PartName, ChildPartName);
                Frm_msg.show("提示！", "数据删除完成！", 1);
                // This local dt is the grid's page table, dtTemp, not the field.
                DataTable dt = (DataTable)dataGridView2.DataSource;
                dt.Rows.Clear();
                dataGridView2.DataSource = dt;
                empty();
                // The field dt is reloaded too, so paging and the media buttons no longer see the
                // deleted rows.
                InitDataGrid();
            }
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            // Same empty sub-round check as add. The import dialog gets the current pair, and the
            // grid reloads after it closes, whatever it did.
            if (ChildPartName == "")
            {
                Frm_msg.show("提示！", "请添加子环节！", 1);
                return;
            }
            new ImportExcelFrm(PartName, ChildPartName).ShowDialog();
            InitDataGrid();
        }

        private void bt_word_Click(object sender, EventArgs e)
        {
            if (ChildPartName == "")
            {
                Frm_msg.show("提示！", "请添加子环节！", 1);
                return;
            }
            // Same flow as the Excel import, with the Word dialog.
            new ImportWordFrm(PartName, ChildPartName).ShowDialog();
            InitDataGrid();
        }

        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {

            // The Delete key removes the checked rows, not the highlighted one, and unlike the
            // context menu it is not blocked by bj.
            if (e.KeyData == Keys.Delete)
            {
                deletesql(sender, e);
            }

        }

        private void tl_xiugai_Click(object sender, EventArgs e)
        {
            // The context menu Modify item is ignored while already editing.
            if (!bj)
            {
                btn_updata_Click(sender, e);
            }
        }

        private void tl_del_Click(object sender, EventArgs e)
        {
            // The context menu Delete item is ignored while editing.
            if (!bj)
            {
                deletesql(sender, e);
            }
        }

        //模糊查询
        private void btn_search_Click(object sender, EventArgs e)
        {
            // The text is trimmed; searching 50% builds the filter 题目 like '%50[%]%', which
            // matches titles containing 50%.
            string mystr = txt_search.Text.Trim();
            if (string.IsNullOrEmpty(mystr))
            {
                Frm_msg.show("提示!", "请输入查询条件!", 1);
                return;
            }
            // The full set is reloaded first, so each search runs over the whole pair and not over
            // the previous result.
            InitDataGrid();
            // DataTable.Select uses its own filter syntax. The doubled quotes keep the search text
            // inside the like pattern, and brackets make its *, %, [ and ] plain characters.
            DataRow[] drs = dt.Select("题目 like '%" + Regex.Replace(SqlText(mystr), @"[*%\[\]]", "[$0]") + "%'");
            // With no match, dt and the grid keep the full set just loaded.
            if (drs.Length == 0) { Frm_msg.show("提示", "没有查到有关这个题目的任何信息!", 1); return; }
            // dt itself is replaced by the matches, so paging, media writes and the export work on
            // the filtered set until the next reload.
            dt = dt.Clone();
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            InitData();
            dataGridView2.Focus();
            if (this.dataGridView2.Rows.Count > 0)
            {
                this.dataGridView2.Rows[0].Selected = true;
            }
        }

        private void btn_all_Click(object sender, EventArgs e)
        {
            // Shows the whole pair again after a search.
            InitDataGrid();
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_search_Click(sender, e);
            }
        }

        private void btn_addimage_Click(object sender, EventArgs e)
        {
            // The image call targets id_timu, the last selected row, in table 题库.
            DealdbImg.ChangeSizePhoto(this.pic_image, this.id_timu.ToString(), "题库", 200);
           
        }

        private void btn_resetimage_Click(object sender, EventArgs e)
        {
            DealdbImg.SetNullImage(this.pic_image, this.id_timu.ToString(), "题库", true);
        }

        private void txt_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the number box is left to Class_Function.Bool_Dec.
            Class_Function.Bool_Dec(txt_num, e);
        }

        /// <summary>
        /// Copies a chosen audio file into the 音乐 folder under the program folder, stores only its
        /// file name in 音频 for id_timu, then mirrors the name into the box, dtTemp and dt.
        /// </summary>
        private void btn_addyp_Click(object sender, EventArgs e)
        {
            // Without loaded rows there is no question to attach audio to.
            if (dt == null || dt.Rows.Count <= 0) return;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "音频文件(*.wav;*.wma;*.mp3)|*.wav;*.wma;*.mp3";
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!Directory.Exists(Application.StartupPath + "\\音乐\\"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\音乐\\");
                    }

                    // Files are stored by name alone, so a name already present is refused rather
                    // than overwritten; File.Copy without overwrite would also throw on an
                    // existing target.
                    if (File.Exists(Application.StartupPath + "\\音乐\\" + Path.GetFileName(ofd.FileName)))
                    {
                        Frm_msg.show("提示！", "当前系统中已存在此名称的文件，请重命名后再次添加", 1);
                        return;
                    }

                    if (!File.Exists(ofd.FileName))
                    {
                        Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                        return;
                    }
                    // The file is copied before the database update; an exception at any step is
                    // shown by the catch below.
                    File.Copy(ofd.FileName, Application.StartupPath + "\\音乐\\" + Path.GetFileName(ofd.FileName));
                    string sql = "update 题库 set 音频=? where id=?";
                    MyMc.getsqlcom(sql, Path.GetFileName(ofd.FileName), id_timu);
                    txt_yingping.Text = Path.GetFileName(ofd.FileName);
                    dtTemp.Rows[rowIndex]["音频"] = txt_yingping.Text;
                    // Same offset as in updatasql: rowIndex 5 on page 3 is dt row 205.
                    dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["音频"] = txt_yingping.Text;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\n添加音频失败!", "提示！");
            }
        }

        /// <summary>
        /// Deletes the current row's audio file and clears 音频; a missing file stops it with a
        /// message before the database is touched.
        /// </summary>
        private void btn_resetyp_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count <= 0) return;
            if (string.IsNullOrEmpty(txt_yingping.Text)) return;
            string path = Application.StartupPath + "\\音乐\\" + txt_yingping.Text;
            if (!File.Exists(path))
            {
                Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                return;
            }
            File.Delete(path);
            // id_timu is an int, so concatenating it puts a plain number into the SQL.
            string sql = "update 题库 set 音频='' where id=" + id_timu.ToString();
            MyMc.getsqlcom(sql);
            txt_yingping.Text = "";
            dtTemp.Rows[rowIndex]["音频"] = "";
            dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["音频"] = "";
        }

        /// <summary>
        /// Toggles on the button text: 播放 starts the file named in txt_yingping, and any other text
        /// stops playback.
        /// </summary>
        private void btn_play_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count <= 0) return;

            if (this.btn_play.Text == "播放")
            {
                if (string.IsNullOrEmpty(txt_yingping.Text)) return;
                string path = Application.StartupPath + "\\音乐\\" + txt_yingping.Text;
                if (!File.Exists(path))
                {
                    Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                    return;
                }
                //播放音频

                // A player left open, when another row reset the button, is closed first.
                if (Audio != null) Audio.Dispose();
                AudioModel am = new AudioModel(path, System.Guid.NewGuid().ToString(), null);
                
                Audio = new AudioPlay(am);
                Audio.Open();
                Audio.Play();
                // The button text is the only record of the play state; xuanzhong sets it back to
                // 播放.
                this.btn_play.Text = "停止";
            }
            else
            {
                // An open player, playing or at its end, is stopped and disposed. The button text is
                // reset either way.
                if (Audio != null && Audio.PlayState != PlayState.Closed)
                {
                    Audio.Stop();
                    Audio.Closed();
                    Audio.Dispose();
                }
                this.btn_play.Text = "播放";
            }
        }

        private void qqButton1_Click(object sender, EventArgs e)
        {
            // Exports dt, which after a search holds only the matches; the button is created
            // hidden.
            DealAsposeExcel.ExportExcel(dt);
        }

        /// <summary>
        /// Leaves edit mode and reloads the boxes from the current grid row, discarding typed text;
        /// after a cancelled add this shows the selected row again.
        /// </summary>
        private void toolbtn_cancel_Click(object sender, EventArgs e)
        {
            jingyong(true);
            xuanzhong(dataGridView2);
        }

        /// <summary>
        /// Same steps as btn_addyp, for video files, the 视频 folder and the 视频 column.
        /// </summary>
        private void btn_addsp_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count <= 0) return;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "视频文件(*.avi;*.mp4;*.mpg)|*.avi;*.mp4;*.mpg";
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string videofile = Application.StartupPath + "\\视频\\";
                    if (!Directory.Exists(videofile))
                    {
                        Directory.CreateDirectory(videofile);
                    }

                    string completefile = videofile + Path.GetFileName(ofd.FileName);
                    if (File.Exists(completefile))
                    {
                        Frm_msg.show("提示！", "当前系统中已存在此名称的文件，请重命名后再次添加", 1);
                        return;
                    }

                    if (!File.Exists(ofd.FileName))
                    {
                        Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                        return;
                    }

                    File.Copy(ofd.FileName, completefile);
                    string sql = "update 题库 set 视频=? where id=?";
                    MyMc.getsqlcom(sql, Path.GetFileName(ofd.FileName), id_timu);
                    txt_shiping.Text = Path.GetFileName(ofd.FileName);
                    dtTemp.Rows[rowIndex]["视频"] = txt_shiping.Text;
                    dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["视频"] = txt_shiping.Text;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\n添加视频失败!", "提示！");
            }
        }

        /// <summary>
        /// Same steps as btn_resetyp, for the 视频 folder and column.
        /// </summary>
        private void btn_resetsp_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count <= 0) return;
            if (string.IsNullOrEmpty(txt_shiping.Text)) return;
            string path = Application.StartupPath + "\\视频\\" + txt_shiping.Text;
            if (!File.Exists(path))
            {
                Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                return;
            }
            File.Delete(path);
            string sql = "update 题库 set 视频='' where id=" + id_timu.ToString();
            MyMc.getsqlcom(sql);
            txt_shiping.Text = "";
            dtTemp.Rows[rowIndex]["视频"] = "";
            dt.Rows[pageSize * (pageCurrent - 1) + rowIndex]["视频"] = "";
        }

        /// <summary>
        /// Opens the row's video in a modal FormVideo, sized and placed like the control's third
        /// ancestor, or at 1366 by 768 at the origin when that ancestor is null. Any exception,
        /// including one from a missing nearer parent, ends in the message.
        /// </summary>
        private void btn_playsp_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt == null || dt.Rows.Count <= 0) return;
                if (string.IsNullOrEmpty(txt_shiping.Text)) return;
                string path = Application.StartupPath + "\\视频\\" + txt_shiping.Text;
                if (!File.Exists(path))
                {
                    Frm_msg.show("提示！", "您选择的文件不存在！", 1);
                    return;
                }
                Size formsize;
                if (this.Parent.Parent.Parent != null)
                {
                    formsize = this.Parent.Parent.Parent.Size;
                }
                else
                {
                    formsize = new Size(1366, 768);
                }
                Point oldlocation;
                if (this.Parent.Parent.Parent != null)
                {
                    oldlocation = this.Parent.Parent.Parent.Location;
                }
                else
                {
                    oldlocation = new Point(0, 0);
                }
                FormVideo fv = new FormVideo();
                fv.Location = oldlocation;
                fv.Size = formsize;
                fv.Ini(Application.StartupPath + "\\视频\\" + txt_shiping.Text);
                fv.ShowDialog();
            }
            catch (Exception er)
            {
                Frm_msg.show("提示！", er.Message, 1);
            }
        }

        /// <summary>
        /// The text import dialog takes no round names; the grid reloads after it closes.
        /// </summary>
        private void toolbtn_txt_Click(object sender, EventArgs e)
        {
            if (ChildPartName == "")
            {
                Frm_msg.show("提示！", "请添加子环节！", 1);
                return;
            }
            new ImportTextFrm().ShowDialog();
            InitDataGrid();
        }

        /// <summary>
        /// Collects the ids of checked rows on the current page and opens FormBatchProcess with
        /// them; nothing opens when no row is checked.
        /// </summary>
        private void toolbtn_batch_Click(object sender, EventArgs e)
        {
            List<int> idlist = new List<int>();
            foreach (DataGridViewRow dvr in dataGridView2.Rows)
            {
                int id;
                // An id that fails to parse becomes 0, since TryParse sets the out value to 0.
                int.TryParse(dvr.Cells["ID"].Value.ToString(), out id);
                bool result;
                if (bool.TryParse(dvr.Cells[0].Value.ToString(), out result) && result)
                {
                    idlist.Add(id);
                }
            }
            if (idlist.Count <= 0)
            {
                return;
            }
            new FormBatchProcess(idlist).ShowDialog();
            InitDataGrid();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex == 0)
            {
                // Commits the checkbox edit at once; otherwise the new value stays in the editing
                // cell until it loses focus, and delete or batch would read the old value.
                this.dataGridView2.EndEdit();
            }
        }

        /// <summary>
        /// After confirmation, writes the shown title, encrypted, and the shown answer to every
        /// question of the pair, then reloads; an empty title or answer stops it with a message.
        /// </summary>
        private void toolbtn_allupdata_Click(object sender, EventArgs e)
        {
            if (Frm_msg.show("提示！", "您确定要修改所有题目为该题目吗？", 2))
            {
                string timu = txt_timu.Text;
                string daan = txt_daan.Text;
                if (string.IsNullOrEmpty(timu))
                {
                    Frm_msg.show("提示！", "题目为空", 1);
                    return;
                }
                if (string.IsNullOrEmpty(daan))
                {
                    Frm_msg.show("提示！", "答案为空", 1);
                    return;
                }
                timu = DataClass.EncryptStr.EncryptStr.Encrypt(timu);
                // Every question of this round and sub-round gets the title and answer, as 删除所有题目
                // deletes only those.
                MyMc.getsqlcom("update 题库 set 题目=?,答案=? where 题目类型=? and 分类=?", timu, daan, PartName, ChildPartName);
                InitDataGrid();
                Frm_msg.show("提示！", "修改完成", 1);
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it,
        /// here the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Paway.Windows.Forms.QQTabControl tabControl2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txt_timu;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tl_xiugai;
        private System.Windows.Forms.ToolStripMenuItem tl_del;
        private Paway.Windows.Forms.QQButton btn_last;
        private Paway.Windows.Forms.QQButton btn_first;
        private Paway.Windows.Forms.QQButton btn_down;
        private Paway.Windows.Forms.QQButton btn_up;
        private Paway.Windows.Forms.QQButton btn_confirm;
        private System.Windows.Forms.TextBox txtCurrentPage;
        private System.Windows.Forms.Label lblPageCount;
        private System.Windows.Forms.Panel panel1;
        private Paway.Windows.Forms.QQButton btn_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQButton btn_all;
        private System.Windows.Forms.GroupBox gb_timu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_daan;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pic_image;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton btn_resetimage;
        private Paway.Windows.Forms.QQButton btn_addimage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txt_shiping;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel10;
        private Paway.Windows.Forms.QQButton btn_resetsp;
        private Paway.Windows.Forms.QQButton btn_addsp;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txt_yingping;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private Paway.Windows.Forms.QQButton btn_resetyp;
        private Paway.Windows.Forms.QQButton btn_addyp;
        /// <summary>
        /// Public, like txt_num below, so code outside the control can reach the grid.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label4;
        private Paway.Windows.Forms.QQButton btn_edit;
        private Paway.Windows.Forms.QQButton btn_play;
        private Paway.Windows.Forms.QQButton qqButton1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtn_add;
        private System.Windows.Forms.ToolStripButton toolbtn_updata;
        private System.Windows.Forms.ToolStripButton toolbtn_keep;
        private System.Windows.Forms.ToolStripButton toolbtn_cancel;
        private System.Windows.Forms.ToolStripButton toolbtn_del;
        private System.Windows.Forms.ToolStripButton toolbtn_excel;
        private System.Windows.Forms.ToolStripButton toolbtn_word;
        private System.Windows.Forms.ToolStripButton toolbtn_alldel;
        private Paway.Windows.Forms.QQButton btn_playsp;
        private System.Windows.Forms.ToolStripButton toolbtn_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.ToolStripButton toolbtn_batch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_timu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_daan;
        private System.Windows.Forms.ToolStripButton toolbtn_allupdata;
        public System.Windows.Forms.TextBox txt_num;

        /// <summary>
        /// Builds the layout and wires the event handlers. The initial states match browse mode,
        /// with save and cancel disabled and the edit boxes read-only, and LoadData replaces
        /// lblPageCount's text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleManage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel7 = new System.Windows.Forms.Panel();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.btn_edit = new Paway.Windows.Forms.QQButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_shiping = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btn_playsp = new Paway.Windows.Forms.QQButton();
            this.btn_resetsp = new Paway.Windows.Forms.QQButton();
            this.btn_addsp = new Paway.Windows.Forms.QQButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_play = new Paway.Windows.Forms.QQButton();
            this.btn_resetyp = new Paway.Windows.Forms.QQButton();
            this.btn_addyp = new Paway.Windows.Forms.QQButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_yingping = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_image = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_resetimage = new Paway.Windows.Forms.QQButton();
            this.btn_addimage = new Paway.Windows.Forms.QQButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_daan = new System.Windows.Forms.TextBox();
            this.gb_timu = new System.Windows.Forms.GroupBox();
            this.txt_timu = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_num = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_confirm = new Paway.Windows.Forms.QQButton();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.btn_last = new Paway.Windows.Forms.QQButton();
            this.btn_first = new Paway.Windows.Forms.QQButton();
            this.btn_down = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.是否选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_timu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_daan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tl_xiugai = new System.Windows.Forms.ToolStripMenuItem();
            this.tl_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_all = new Paway.Windows.Forms.QQButton();
            this.btn_search = new Paway.Windows.Forms.QQButton();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_add = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_updata = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_keep = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_cancel = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_del = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_alldel = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_batch = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_txt = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_word = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_excel = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_allupdata = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb_timu.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.qqButton1);
            this.panel7.Controls.Add(this.btn_edit);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, 496);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(890, 40);
            this.panel7.TabIndex = 74;
            // 
            // qqButton1
            // 
            this.qqButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(655, 4);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(160, 33);
            this.qqButton1.TabIndex = 55;
            this.qqButton1.Tag = "1";
            this.qqButton1.Text = "导出数据到EXCEL";
            this.qqButton1.UseVisualStyleBackColor = true;
            this.qqButton1.Visible = false;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.DownImage")));
            this.btn_edit.Image = null;
            this.btn_edit.IsShowBorder = true;
            this.btn_edit.Location = new System.Drawing.Point(394, 4);
            this.btn_edit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.MoveImage")));
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.NormalImage")));
            this.btn_edit.Size = new System.Drawing.Size(103, 33);
            this.btn_edit.TabIndex = 54;
            this.btn_edit.Tag = "1";
            this.btn_edit.Text = "编辑题目界面";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.groupBox4);
            this.panel9.Controls.Add(this.groupBox3);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Controls.Add(this.groupBox1);
            this.panel9.Controls.Add(this.gb_timu);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.ForeColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(437, 56);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(453, 440);
            this.panel9.TabIndex = 75;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.panel10);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(161, 363);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(292, 73);
            this.groupBox4.TabIndex = 75;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "视频";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_shiping);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 17);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(286, 24);
            this.panel6.TabIndex = 3;
            // 
            // txt_shiping
            // 
            this.txt_shiping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_shiping.Enabled = false;
            this.txt_shiping.Location = new System.Drawing.Point(59, 0);
            this.txt_shiping.Multiline = true;
            this.txt_shiping.Name = "txt_shiping";
            this.txt_shiping.Size = new System.Drawing.Size(227, 24);
            this.txt_shiping.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "视频路径:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btn_playsp);
            this.panel10.Controls.Add(this.btn_resetsp);
            this.panel10.Controls.Add(this.btn_addsp);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(3, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(286, 29);
            this.panel10.TabIndex = 2;
            // 
            // btn_playsp
            // 
            this.btn_playsp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_playsp.BackColor = System.Drawing.Color.Transparent;
            this.btn_playsp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_playsp.DownImage")));
            this.btn_playsp.Image = null;
            this.btn_playsp.IsShowBorder = true;
            this.btn_playsp.Location = new System.Drawing.Point(172, 1);
            this.btn_playsp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_playsp.MoveImage")));
            this.btn_playsp.Name = "btn_playsp";
            this.btn_playsp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_playsp.NormalImage")));
            this.btn_playsp.Size = new System.Drawing.Size(60, 25);
            this.btn_playsp.TabIndex = 56;
            this.btn_playsp.Text = "播放";
            this.btn_playsp.UseVisualStyleBackColor = true;
            this.btn_playsp.Click += new System.EventHandler(this.btn_playsp_Click);
            // 
            // btn_resetsp
            // 
            this.btn_resetsp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_resetsp.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetsp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.DownImage")));
            this.btn_resetsp.Image = null;
            this.btn_resetsp.IsShowBorder = true;
            this.btn_resetsp.Location = new System.Drawing.Point(112, 2);
            this.btn_resetsp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.MoveImage")));
            this.btn_resetsp.Name = "btn_resetsp";
            this.btn_resetsp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetsp.NormalImage")));
            this.btn_resetsp.Size = new System.Drawing.Size(60, 25);
            this.btn_resetsp.TabIndex = 55;
            this.btn_resetsp.Text = "重置";
            this.btn_resetsp.UseVisualStyleBackColor = true;
            this.btn_resetsp.Click += new System.EventHandler(this.btn_resetsp_Click);
            // 
            // btn_addsp
            // 
            this.btn_addsp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_addsp.BackColor = System.Drawing.Color.Transparent;
            this.btn_addsp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.DownImage")));
            this.btn_addsp.Image = null;
            this.btn_addsp.IsShowBorder = true;
            this.btn_addsp.Location = new System.Drawing.Point(52, 2);
            this.btn_addsp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.MoveImage")));
            this.btn_addsp.Name = "btn_addsp";
            this.btn_addsp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addsp.NormalImage")));
            this.btn_addsp.Size = new System.Drawing.Size(60, 25);
            this.btn_addsp.TabIndex = 54;
            this.btn_addsp.Text = "添加 ";
            this.btn_addsp.UseVisualStyleBackColor = true;
            this.btn_addsp.Click += new System.EventHandler(this.btn_addsp_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(161, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 81);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "音频";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_play);
            this.panel4.Controls.Add(this.btn_resetyp);
            this.panel4.Controls.Add(this.btn_addyp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(286, 29);
            this.panel4.TabIndex = 2;
            // 
            // btn_play
            // 
            this.btn_play.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_play.BackColor = System.Drawing.Color.Transparent;
            this.btn_play.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_play.DownImage")));
            this.btn_play.Image = null;
            this.btn_play.IsShowBorder = true;
            this.btn_play.Location = new System.Drawing.Point(172, 3);
            this.btn_play.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_play.MoveImage")));
            this.btn_play.Name = "btn_play";
            this.btn_play.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_play.NormalImage")));
            this.btn_play.Size = new System.Drawing.Size(60, 25);
            this.btn_play.TabIndex = 56;
            this.btn_play.Text = "播放";
            this.btn_play.UseVisualStyleBackColor = true;
            this.btn_play.Click += new System.EventHandler(this.btn_play_Click);
            // 
            // btn_resetyp
            // 
            this.btn_resetyp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_resetyp.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetyp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.DownImage")));
            this.btn_resetyp.Image = null;
            this.btn_resetyp.IsShowBorder = true;
            this.btn_resetyp.Location = new System.Drawing.Point(113, 2);
            this.btn_resetyp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.MoveImage")));
            this.btn_resetyp.Name = "btn_resetyp";
            this.btn_resetyp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetyp.NormalImage")));
            this.btn_resetyp.Size = new System.Drawing.Size(60, 25);
            this.btn_resetyp.TabIndex = 55;
            this.btn_resetyp.Text = "重置";
            this.btn_resetyp.UseVisualStyleBackColor = true;
            this.btn_resetyp.Click += new System.EventHandler(this.btn_resetyp_Click);
            // 
            // btn_addyp
            // 
            this.btn_addyp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_addyp.BackColor = System.Drawing.Color.Transparent;
            this.btn_addyp.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.DownImage")));
            this.btn_addyp.Image = null;
            this.btn_addyp.IsShowBorder = true;
            this.btn_addyp.Location = new System.Drawing.Point(54, 2);
            this.btn_addyp.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.MoveImage")));
            this.btn_addyp.Name = "btn_addyp";
            this.btn_addyp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addyp.NormalImage")));
            this.btn_addyp.Size = new System.Drawing.Size(60, 25);
            this.btn_addyp.TabIndex = 54;
            this.btn_addyp.Text = "添加 ";
            this.btn_addyp.UseVisualStyleBackColor = true;
            this.btn_addyp.Click += new System.EventHandler(this.btn_addyp_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_yingping);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(286, 24);
            this.panel5.TabIndex = 3;
            // 
            // txt_yingping
            // 
            this.txt_yingping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_yingping.Enabled = false;
            this.txt_yingping.Location = new System.Drawing.Point(59, 0);
            this.txt_yingping.Multiline = true;
            this.txt_yingping.Name = "txt_yingping";
            this.txt_yingping.ReadOnly = true;
            this.txt_yingping.Size = new System.Drawing.Size(227, 24);
            this.txt_yingping.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "音频路径:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_image);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(161, 158);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图片";
            // 
            // pic_image
            // 
            this.pic_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_image.Location = new System.Drawing.Point(3, 17);
            this.pic_image.Name = "pic_image";
            this.pic_image.Size = new System.Drawing.Size(155, 109);
            this.pic_image.TabIndex = 0;
            this.pic_image.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_resetimage);
            this.panel3.Controls.Add(this.btn_addimage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(155, 29);
            this.panel3.TabIndex = 1;
            // 
            // btn_resetimage
            // 
            this.btn_resetimage.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetimage.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.DownImage")));
            this.btn_resetimage.Image = null;
            this.btn_resetimage.IsShowBorder = true;
            this.btn_resetimage.Location = new System.Drawing.Point(83, 2);
            this.btn_resetimage.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.MoveImage")));
            this.btn_resetimage.Name = "btn_resetimage";
            this.btn_resetimage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetimage.NormalImage")));
            this.btn_resetimage.Size = new System.Drawing.Size(60, 25);
            this.btn_resetimage.TabIndex = 55;
            this.btn_resetimage.Text = "重置";
            this.btn_resetimage.UseVisualStyleBackColor = true;
            this.btn_resetimage.Click += new System.EventHandler(this.btn_resetimage_Click);
            // 
            // btn_addimage
            // 
            this.btn_addimage.BackColor = System.Drawing.Color.Transparent;
            this.btn_addimage.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.DownImage")));
            this.btn_addimage.Image = null;
            this.btn_addimage.IsShowBorder = true;
            this.btn_addimage.Location = new System.Drawing.Point(18, 2);
            this.btn_addimage.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.MoveImage")));
            this.btn_addimage.Name = "btn_addimage";
            this.btn_addimage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addimage.NormalImage")));
            this.btn_addimage.Size = new System.Drawing.Size(60, 25);
            this.btn_addimage.TabIndex = 54;
            this.btn_addimage.Text = "添加 ";
            this.btn_addimage.UseVisualStyleBackColor = true;
            this.btn_addimage.Click += new System.EventHandler(this.btn_addimage_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_daan);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 142);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "答案";
            // 
            // txt_daan
            // 
            this.txt_daan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_daan.Location = new System.Drawing.Point(3, 17);
            this.txt_daan.Multiline = true;
            this.txt_daan.Name = "txt_daan";
            this.txt_daan.ReadOnly = true;
            this.txt_daan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_daan.Size = new System.Drawing.Size(447, 122);
            this.txt_daan.TabIndex = 68;
            // 
            // gb_timu
            // 
            this.gb_timu.Controls.Add(this.txt_timu);
            this.gb_timu.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_timu.Location = new System.Drawing.Point(0, 25);
            this.gb_timu.Name = "gb_timu";
            this.gb_timu.Size = new System.Drawing.Size(453, 115);
            this.gb_timu.TabIndex = 71;
            this.gb_timu.TabStop = false;
            this.gb_timu.Text = "题目";
            // 
            // txt_timu
            // 
            this.txt_timu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_timu.Location = new System.Drawing.Point(3, 17);
            this.txt_timu.Multiline = true;
            this.txt_timu.Name = "txt_timu";
            this.txt_timu.ReadOnly = true;
            this.txt_timu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_timu.Size = new System.Drawing.Size(447, 95);
            this.txt_timu.TabIndex = 68;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_num);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(1);
            this.panel11.Size = new System.Drawing.Size(453, 25);
            this.panel11.TabIndex = 84;
            // 
            // txt_num
            // 
            this.txt_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_num.Location = new System.Drawing.Point(36, 1);
            this.txt_num.Multiline = true;
            this.txt_num.Name = "txt_num";
            this.txt_num.ReadOnly = true;
            this.txt_num.Size = new System.Drawing.Size(416, 23);
            this.txt_num.TabIndex = 51;
            this.txt_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_num_KeyPress);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 23);
            this.label4.TabIndex = 50;
            this.label4.Text = "序号:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btn_confirm);
            this.panel8.Controls.Add(this.txtCurrentPage);
            this.panel8.Controls.Add(this.lblPageCount);
            this.panel8.Controls.Add(this.btn_last);
            this.panel8.Controls.Add(this.btn_first);
            this.panel8.Controls.Add(this.btn_down);
            this.panel8.Controls.Add(this.btn_up);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.ForeColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(0, 408);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(437, 32);
            this.panel8.TabIndex = 76;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new System.Drawing.Point(355, 4);
            this.btn_confirm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new System.Drawing.Size(60, 25);
            this.btn_confirm.TabIndex = 58;
            this.btn_confirm.Text = "跳  转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Location = new System.Drawing.Point(274, 6);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(48, 21);
            this.txtCurrentPage.TabIndex = 57;
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(327, 10);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(23, 12);
            this.lblPageCount.TabIndex = 56;
            this.lblPageCount.Text = "/45";
            // 
            // btn_last
            // 
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new System.Drawing.Point(209, 4);
            this.btn_last.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new System.Drawing.Size(60, 25);
            this.btn_last.TabIndex = 55;
            this.btn_last.Text = "末  页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_first
            // 
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new System.Drawing.Point(14, 4);
            this.btn_first.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new System.Drawing.Size(60, 25);
            this.btn_first.TabIndex = 54;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_down
            // 
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new System.Drawing.Point(144, 4);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(60, 25);
            this.btn_down.TabIndex = 53;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(79, 4);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(60, 25);
            this.btn_up.TabIndex = 52;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.是否选择,
            this.ID,
            this.Col_xuhao,
            this.Col_timu,
            this.Col_daan});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(437, 408);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // 是否选择
            // 
            this.是否选择.DataPropertyName = "是否选择";
            this.是否选择.FillWeight = 20F;
            this.是否选择.HeaderText = "";
            this.是否选择.Name = "是否选择";
            this.是否选择.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.FillWeight = 15F;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "序号";
            this.Col_xuhao.FillWeight = 15F;
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            // 
            // Col_timu
            // 
            this.Col_timu.DataPropertyName = "题目";
            this.Col_timu.FillWeight = 45F;
            this.Col_timu.HeaderText = "题目";
            this.Col_timu.Name = "Col_timu";
            this.Col_timu.ReadOnly = true;
            // 
            // Col_daan
            // 
            this.Col_daan.DataPropertyName = "答案";
            this.Col_daan.FillWeight = 25F;
            this.Col_daan.HeaderText = "答案";
            this.Col_daan.Name = "Col_daan";
            this.Col_daan.ReadOnly = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tl_xiugai,
            this.tl_del});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 48);
            // 
            // tl_xiugai
            // 
            this.tl_xiugai.Name = "tl_xiugai";
            this.tl_xiugai.Size = new System.Drawing.Size(100, 22);
            this.tl_xiugai.Text = "修改";
            this.tl_xiugai.Click += new System.EventHandler(this.tl_xiugai_Click);
            // 
            // tl_del
            // 
            this.tl_del.Name = "tl_del";
            this.tl_del.Size = new System.Drawing.Size(100, 22);
            this.tl_del.Text = "删除";
            this.tl_del.Click += new System.EventHandler(this.tl_del_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btn_all);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 31);
            this.panel1.TabIndex = 77;
            // 
            // btn_all
            // 
            this.btn_all.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_all.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_all.DownImage")));
            this.btn_all.Image = null;
            this.btn_all.IsShowBorder = true;
            this.btn_all.Location = new System.Drawing.Point(653, 3);
            this.btn_all.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_all.MoveImage")));
            this.btn_all.Name = "btn_all";
            this.btn_all.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_all.NormalImage")));
            this.btn_all.Size = new System.Drawing.Size(106, 25);
            this.btn_all.TabIndex = 72;
            this.btn_all.Text = "显示全部";
            this.btn_all.UseVisualStyleBackColor = true;
            this.btn_all.Click += new System.EventHandler(this.btn_all_Click);
            // 
            // btn_search
            // 
            this.btn_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_search.DownImage")));
            this.btn_search.Image = null;
            this.btn_search.IsShowBorder = true;
            this.btn_search.Location = new System.Drawing.Point(558, 3);
            this.btn_search.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_search.MoveImage")));
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_search.NormalImage")));
            this.btn_search.Size = new System.Drawing.Size(89, 25);
            this.btn_search.TabIndex = 71;
            this.btn_search.Text = "搜  索";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_search.Location = new System.Drawing.Point(207, 5);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(345, 21);
            this.txt_search.TabIndex = 70;
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(148, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "内  容：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView2);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(437, 440);
            this.panel2.TabIndex = 78;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_add,
            this.toolbtn_updata,
            this.toolbtn_keep,
            this.toolbtn_cancel,
            this.toolbtn_del,
            this.toolbtn_alldel,
            this.toolbtn_batch,
            this.toolbtn_txt,
            this.toolbtn_word,
            this.toolbtn_excel,
            this.toolbtn_allupdata});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(890, 25);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtn_add
            // 
            this.toolbtn_add.Image = Properties.Resources.添加;
            this.toolbtn_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_add.Name = "toolbtn_add";
            this.toolbtn_add.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_add.Text = "添加";
            this.toolbtn_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // toolbtn_updata
            // 
            this.toolbtn_updata.Image = Properties.Resources.修改;
            this.toolbtn_updata.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_updata.Name = "toolbtn_updata";
            this.toolbtn_updata.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_updata.Text = "修改";
            this.toolbtn_updata.Click += new System.EventHandler(this.btn_updata_Click);
            // 
            // toolbtn_keep
            // 
            this.toolbtn_keep.Enabled = false;
            this.toolbtn_keep.Image = Properties.Resources.保存;
            this.toolbtn_keep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_keep.Name = "toolbtn_keep";
            this.toolbtn_keep.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_keep.Text = "保存";
            this.toolbtn_keep.Click += new System.EventHandler(this.bt_keep_Click);
            // 
            // toolbtn_cancel
            // 
            this.toolbtn_cancel.Enabled = false;
            this.toolbtn_cancel.Image = Properties.Resources.取消;
            this.toolbtn_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_cancel.Name = "toolbtn_cancel";
            this.toolbtn_cancel.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_cancel.Text = "取消";
            this.toolbtn_cancel.Click += new System.EventHandler(this.toolbtn_cancel_Click);
            // 
            // toolbtn_del
            // 
            this.toolbtn_del.Image = Properties.Resources.删_除;
            this.toolbtn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_del.Name = "toolbtn_del";
            this.toolbtn_del.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_del.Text = "删除";
            this.toolbtn_del.Click += new System.EventHandler(this.deletesql);
            // 
            // toolbtn_alldel
            // 
            this.toolbtn_alldel.Image = Properties.Resources.清空;
            this.toolbtn_alldel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_alldel.Name = "toolbtn_alldel";
            this.toolbtn_alldel.Size = new System.Drawing.Size(100, 22);
            this.toolbtn_alldel.Text = "删除所有题目";
            this.toolbtn_alldel.Click += new System.EventHandler(this.bt_data_Click);
            // 
            // toolbtn_batch
            // 
            this.toolbtn_batch.Image = Properties.Resources.刷新;
            this.toolbtn_batch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_batch.Name = "toolbtn_batch";
            this.toolbtn_batch.Size = new System.Drawing.Size(76, 22);
            this.toolbtn_batch.Text = "批量更新";
            this.toolbtn_batch.Click += new System.EventHandler(this.toolbtn_batch_Click);
            // 
            // toolbtn_txt
            // 
            this.toolbtn_txt.Image = Properties.Resources.TXT;
            this.toolbtn_txt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_txt.Name = "toolbtn_txt";
            this.toolbtn_txt.Size = new System.Drawing.Size(100, 22);
            this.toolbtn_txt.Text = "文本批量导入";
            this.toolbtn_txt.Click += new System.EventHandler(this.toolbtn_txt_Click);
            // 
            // toolbtn_word
            // 
            this.toolbtn_word.Image = Properties.Resources.word;
            this.toolbtn_word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_word.Name = "toolbtn_word";
            this.toolbtn_word.Size = new System.Drawing.Size(91, 22);
            this.toolbtn_word.Text = "导入WORD";
            this.toolbtn_word.Click += new System.EventHandler(this.bt_word_Click);
            // 
            // toolbtn_excel
            // 
            this.toolbtn_excel.Image = Properties.Resources.Excel;
            this.toolbtn_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_excel.Name = "toolbtn_excel";
            this.toolbtn_excel.Size = new System.Drawing.Size(88, 22);
            this.toolbtn_excel.Text = "导入EXCEL";
            this.toolbtn_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // toolbtn_allupdata
            // 
            this.toolbtn_allupdata.Image = Properties.Resources.对齐方式1;
            this.toolbtn_allupdata.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_allupdata.Name = "toolbtn_allupdata";
            this.toolbtn_allupdata.Size = new System.Drawing.Size(148, 22);
            this.toolbtn_allupdata.Text = "修改所有题目为该题目";
            this.toolbtn_allupdata.Click += new System.EventHandler(this.toolbtn_allupdata_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "是否选择";
            this.dataGridViewCheckBoxColumn1.FillWeight = 20F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "是否选择";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 83;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "序号";
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "是否选择";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 83;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "序号";
            this.dataGridViewTextBoxColumn2.FillWeight = 15F;
            this.dataGridViewTextBoxColumn2.HeaderText = "序号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 62;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "题目";
            this.dataGridViewTextBoxColumn3.FillWeight = 45F;
            this.dataGridViewTextBoxColumn3.HeaderText = "题目";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 186;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "答案";
            this.dataGridViewTextBoxColumn4.FillWeight = 25F;
            this.dataGridViewTextBoxColumn4.HeaderText = "答案";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 103;
            // 
            // TitleManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TitleManage";
            this.Size = new System.Drawing.Size(890, 536);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_timu.ResumeLayout(false);
            this.gb_timu.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

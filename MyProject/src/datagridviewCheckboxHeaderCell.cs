/*
 * A column header cell that draws a check box and flips its own checked state when its header is
 * clicked, then raises OnCheckBoxClicked with the new state. It attaches to the grid's
 * ColumnHeaderMouseClick when it joins a grid and ignores clicks on any other header.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    public class datagridviewCheckboxHeaderEventArgs : System.EventArgs
    {
        /// <summary>
        /// The state after the click has toggled it.
        /// </summary>
        public bool CheckedState { get; set; }
    }

    /// <summary>
    /// 列头中带复选框的单元格，点击复选框时切换状态并触发事件
    /// </summary>
    public class datagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        public delegate void HeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
        public event HeaderEventHander OnCheckBoxClicked;

        /// <summary>
        /// Kept only in this cell, so a replacement header cell starts unchecked.
        /// </summary>
        private bool _checked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            //复选框画在单元格左侧，文字在其右侧
            Rectangle checkBoxBounds = new Rectangle(cellBounds.X + 3, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            // In a 23-pixel-high header the box sits 5 pixels down, since (23 - 13) / 2 is 5. It
            // is drawn after base.Paint so it lies over the background and text.
            ControlPaint.DrawCheckBox(graphics, checkBoxBounds, _checked ? ButtonState.Checked : ButtonState.Normal);
        }

        //点击列头由 DataGridView 的 ColumnHeaderMouseClick 事件通知（Mono 不调用列头单元格的 OnMouseClick）
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (DataGridView != null)
            {
                // Removing first keeps a single subscription when the cell joins the same grid
                // again, so one click does not toggle twice.
                DataGridView.ColumnHeaderMouseClick -= HeaderMouseClick;
                DataGridView.ColumnHeaderMouseClick += HeaderMouseClick;
            }
        }

        private void HeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //重新加载时列头会被换成新的单元格，旧单元格不再响应
            if (dgv.Columns[e.ColumnIndex].HeaderCell != this)
            {
                return;
            }
            // A click anywhere in this header cell toggles the state, not only a click inside the
            // box bounds.
            _checked = !_checked;
            if (OnCheckBoxClicked != null)
            {
                OnCheckBoxClicked(this, new datagridviewCheckboxHeaderEventArgs { CheckedState = _checked });
            }
            // Invalidate makes the grid repaint, so Paint draws the new state.
            dgv.Invalidate();
        }
    }
}

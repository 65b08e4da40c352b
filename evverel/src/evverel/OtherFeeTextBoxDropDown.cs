/*
 * Text box holding the sum of an itemized list of other fees. Double-clicking opens a lazily built
 * two-column grid in a drop-down, refilled from OtherFeeDetailData on every open. When the
 * drop-down closes, ApplyGridRows rebuilds the list from the grid and writes the total into Text.
 * Editing is off when either the box or OtherFeeDetailReadonly is read-only, and then closing
 * leaves the list and Text untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 其它费用输入框：框内是其它费合计，双击打开下拉表格逐项填写费用名称和金额，
    /// 关闭下拉时合计写回框内
    /// </summary>
    public class OtherFeeTextBoxDropDown : XTextBox
    {
        /// <summary>
        /// Created together on the first ShowDropDown and reused afterwards; null until then.
        /// </summary>
        private XToolStripDropDown m_DropDown;
        private DataGridView m_Grid;
        /// <summary>
        /// Replaced by a new list on each editable close, so a list handed in through
        /// OtherFeeDetailData is not modified in place.
        /// </summary>
        private List<OtherFeeDetailDTO> m_OtherFeeDetailData;

        #region 样式
        public Color ButtonBorderColor { get; set; }
        public Color ButtonTopColor { get; set; }
        public Color ButtonBottomColor { get; set; }
        public Color ButtonSelectBorderColor { get; set; }
        public Color ButtonSelectTopColor { get; set; }
        public Color ButtonSelectBottomColor { get; set; }
        public Image DropDownButtonImage { get; set; }
        public Color FontColor { get; set; }
        public Image ImgBackgroundTexture { get; set; }
        public bool IsUcBillingColor { get; set; }
        public Font ItemFont { get; set; }
        public Color ThrumbBackgroundColor { get; set; }
        public Image ToolStriptAddItemImage { get; set; }
        public Image ToolStriptDeleteItemImage { get; set; }
        public Color ToolStriptborderColor { get; set; }
        public Color ToolStriptHeaderColor { get; set; }
        #endregion

        /// <summary>
        /// 费用明细只读（不能增删改）
        /// </summary>
        public bool OtherFeeDetailReadonly { get; set; }

        /// <summary>
        /// 其它费明细
        /// </summary>
        public List<OtherFeeDetailDTO> OtherFeeDetailData
        {
            get { return this.m_OtherFeeDetailData; }
            set { this.m_OtherFeeDetailData = value; }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            this.ShowDropDown();
        }

        /// <summary>
        /// 打开费用明细下拉表格
        /// </summary>
        public void ShowDropDown()
        {
            // Built once, so the Closed handler is attached a single time and ApplyGridRows runs
            // once per close.
            if (this.m_DropDown == null)
            {
                this.m_Grid = new DataGridView();
                this.m_Grid.Size = new Size(220, 150);
                this.m_Grid.RowHeadersVisible = false;
                this.m_Grid.Columns.Add("FeeName", "费用名称");
                this.m_Grid.Columns.Add("Amount", "金额");
                this.m_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.m_DropDown = new XToolStripDropDown();
                this.m_DropDown.Padding = Padding.Empty;
                this.m_DropDown.Items.Add(new ToolStripControlHost(this.m_Grid) { Margin = Padding.Empty, Padding = Padding.Empty });
                this.m_DropDown.Closed += delegate { this.ApplyGridRows(); };
            }
            // Style properties are read on every open, so changes made after the first open still
            // apply.
            this.m_DropDown.BorderColor = this.ToolStriptborderColor;
            if (this.ItemFont != null)
                this.m_Grid.Font = this.ItemFont;
            if (!this.ToolStriptHeaderColor.IsEmpty)
            {
                // Header BackColor is ignored while header visual styles are on, so they are
                // switched off first; an empty color leaves the default headers.
                this.m_Grid.EnableHeadersVisualStyles = false;
                this.m_Grid.ColumnHeadersDefaultCellStyle.BackColor = this.ToolStriptHeaderColor;
            }
            bool readOnly = this.ReadOnly || this.OtherFeeDetailReadonly;
            this.m_Grid.ReadOnly = readOnly;
            this.m_Grid.AllowUserToAddRows = this.m_Grid.AllowUserToDeleteRows = !readOnly;
            // Rows are rebuilt from the stored list each time; a null list gives an empty grid.
            this.m_Grid.Rows.Clear();
            if (this.m_OtherFeeDetailData != null)
            {
                foreach (OtherFeeDetailDTO fee in this.m_OtherFeeDetailData)
                    this.m_Grid.Rows.Add(fee.FeeName, fee.Amount);
            }
            // Opened at the box's left edge, directly below it.
            this.m_DropDown.Show(this, 0, this.Height);
        }

        /// <summary>
        /// 关闭费用明细下拉表格
        /// </summary>
        public void CloseDropDown()
        {
            if (this.m_DropDown != null && this.m_DropDown.Visible)
                this.m_DropDown.Close();
        }

        /// <summary>
        /// 表格里填了名称或金额的行成为费用明细，框内为金额合计
        /// </summary>
        private void ApplyGridRows()
        {
            if (this.m_Grid.ReadOnly)
                return;
            // Commits a cell still in edit mode so its value is read below.
            this.m_Grid.EndEdit();
            List<OtherFeeDetailDTO> list = new List<OtherFeeDetailDTO>();
            decimal total = 0M;
            foreach (DataGridViewRow row in this.m_Grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string name = Convert.ToString(row.Cells[0].Value);
                decimal amount;
                // Parsed with the current culture; empty, null or non-numeric text gives hasAmount
                // false.
                bool hasAmount = decimal.TryParse(Convert.ToString(row.Cells[1].Value), out amount);
                // Example: rows ("Fuel","30"), ("","abc"), ("Toll","") keep the first and third.
                // The third gets a null Amount and adds 0, so the total is 30.
                if (string.IsNullOrWhiteSpace(name) && !hasAmount)
                    continue;
                list.Add(new OtherFeeDetailDTO { FeeName = name, Amount = hasAmount ? amount : (decimal?)null });
                total += hasAmount ? amount : 0M;
            }
            this.m_OtherFeeDetailData = list;
            // With no kept rows the box is cleared rather than showing 0.
            this.Text = list.Count > 0 ? total.ToString() : string.Empty;
        }
    }
}

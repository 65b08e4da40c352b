/*
 * Lets the user split a consignment note from a fixed 523x109 panel with four header labels and
 * two buttons. The constructor applies the shared button style, font and label colour, and OnPaint
 * draws a border plus a separator under the header row. SetLoadingItem(ConsignmentNoteDTO) stores
 * the note and reads each detail's remaining split quantity, weight and volume, treating missing
 * values as zero. GetSplitList and GetRemainSplitList read the stored note, so SetLoadingItem must
 * be called first. The exit button hides the panel and raises onCancelSpliteEvent.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

#endregion

namespace evverel
{
    /// <summary>
    ///  托运单拆单控件
    /// </summary>
    public class UCSpliteConsignment : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Both event delegates take no arguments, so handlers receive no data from the event
        /// itself.
        /// </summary>
        public delegate void ConfirmSpliteEvent();

        public delegate void CancelSpliteEvent();

        public event ConfirmSpliteEvent onConfirmSpliteEvent;

        public event CancelSpliteEvent onCancelSpliteEvent;
        /// <summary>
        /// The totals are read-only and come from fields that start at zero.
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
        }
        public decimal TotalVolumn
        {
            get { return totalVolumn; }
        }
        public decimal TotalWeight
        {
            get { return totalWeight; }
        }

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private XShadowButton btnAddAll;
        private XShadowButton btnExit;

        /// <summary>
        /// Null until SetLoadingItem(ConsignmentNoteDTO) has been called.
        /// </summary>
        private ConsignmentNoteDTO curConsignmentNoteDTO;

        public UCSpliteConsignment()
        {
            InitializeComponent();

            BackColor = Color.White;

            SetControlStyle.SetCommonButtonStyle(btnAddAll);
            SetControlStyle.SetCommonButtonStyle(btnExit);
            // Only direct children are visited, and the exact type check means subclasses of Label
            // or Panel are not recoloured; a Panel's children get the font and grid colour one
            // level deep.
            foreach (Control item in Controls)
            {
                item.Font = FontManager.CommonFont;
                if (item.GetType() == typeof(Label))
                {
                    item.ForeColor = ColorManager.Common_FontColor;
                }
                if (item.GetType() == typeof(Panel))
                {
                    foreach (Control a in item.Controls)
                    {
                        a.Font = FontManager.CommonFont;
                        a.ForeColor = ColorManager.DataGridView_ForeColor;
                    }
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            btnAddAll = new XShadowButton();
            btnExit = new XShadowButton();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(117, 4);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 0;
            label1.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(212, 4);
            label2.Name = "label2";
            label2.Size = new Size(59, 12);
            label2.TabIndex = 0;
            label2.Text = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(324, 4);
            label3.Name = "label3";
            label3.Size = new Size(59, 12);
            label3.TabIndex = 0;
            label3.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(421, 4);
            label4.Name = "label4";
            label4.Size = new Size(59, 12);
            label4.TabIndex = 0;
            label4.Text = "";
            // 
            // btnAddAll
            // 
            btnAddAll.BorderColor = Color.FromArgb(131, 204, 210);
            btnAddAll.BottomColor = Color.FromArgb(188, 226, 232);
            btnAddAll.ButtonImage = null;
            btnAddAll.EnableBorderColor = Color.Empty;
            btnAddAll.Enabled = false;
            btnAddAll.EnabledBottomColor = Color.Empty;
            btnAddAll.EnabledTopColor = Color.Empty;
            btnAddAll.IsAllBtnEnabled = true;
            btnAddAll.LeftOrRight = false;
            btnAddAll.Location = new Point(417, 89);
            btnAddAll.Name = "btnAddAll";
            btnAddAll.SelectBorderColor = Color.FromArgb(155, 237, 243);
            btnAddAll.SelectBottomColor = Color.FromArgb(230, 248, 251);
            btnAddAll.SelectFontColor = Color.Empty;
            btnAddAll.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnAddAll.Size = new Size(40, 18);
            btnAddAll.TabIndex = 2;
            btnAddAll.Text = "";
            btnAddAll.TopColor = Color.FromArgb(255, 255, 255);
            btnAddAll.UseVisualStyleBackColor = true;
            btnAddAll.Click += new EventHandler(btnAddAll_Click);
            // 
            // btnExit
            // 
            btnExit.BorderColor = Color.FromArgb(131, 204, 210);
            btnExit.BottomColor = Color.FromArgb(188, 226, 232);
            btnExit.ButtonImage = null;
            btnExit.EnableBorderColor = Color.Empty;
            btnExit.EnabledBottomColor = Color.Empty;
            btnExit.EnabledTopColor = Color.Empty;
            btnExit.IsAllBtnEnabled = true;
            btnExit.LeftOrRight = false;
            btnExit.Location = new Point(463, 89);
            btnExit.Name = "btnExit";
            btnExit.SelectBorderColor = Color.FromArgb(155, 237, 243);
            btnExit.SelectBottomColor = Color.FromArgb(230, 248, 251);
            btnExit.SelectFontColor = Color.Empty;
            btnExit.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnExit.Size = new Size(40, 18);
            btnExit.TabIndex = 2;
            btnExit.Text = "";
            btnExit.TopColor = Color.FromArgb(255, 255, 255);
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // UCSpliteConsignment
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(btnExit);
            Controls.Add(btnAddAll);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "UCSpliteConsignment";
            Size = new Size(523, 109);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 重绘边框线
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen Pen = new Pen(Color.LightGray, 1);
            Rectangle rect = this.ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom edges inside the client area; a
            // width of 523 draws the rectangle from x 0 to 522.
            rect.Width -= 1;
            rect.Height -= 1;
            e.Graphics.DrawRectangle(Pen, rect);

            // Separator under the header labels, which sit at y 4.
            e.Graphics.DrawLine(Pen, 0, 20, Width, 20);
        }


        /// <summary>
        /// 关闭
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The panel is hidden before the event fires, so handlers already see Visible as
            // false.
            Visible = false;
            // The null check is needed because the event is null when nothing has subscribed.
            if (onCancelSpliteEvent != null)
            {
                onCancelSpliteEvent();
            }
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        private void btnDelAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 添加所有
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///  获取拆单的数量
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        ///  获取拆单的总体积
        /// </summary>
        private decimal totalVolumn = (decimal)0.00;
        /// <summary>
        ///  获取拆单的总重量
        /// </summary>
        private decimal totalWeight = (decimal)0.00;

        /// <summary>
        /// This overload ignores its arguments and only disables the add-all button.
        /// </summary>
        public void SetLoadingItem(int index, string name, int count, decimal weight, decimal volumn)
        {
            btnAddAll.Enabled = false;
        }

        public void SetLoadingItem(ConsignmentNoteDTO consignmentNoteDto)
        {
            // Stored before the GoodsName check, so a note with no goods name still becomes the
            // current note for GetSplitList.
            curConsignmentNoteDTO = consignmentNoteDto;
            if (consignmentNoteDto.GoodsName == null)
            {
                return;
            }
            var goodsArray=consignmentNoteDto.GoodsName.Split('/');
            // Walks the detail list by index, so ConsignmentNoteDetailList must not be null.
            for (int i = 0; i < consignmentNoteDto.ConsignmentNoteDetailList.Count; i++)
            {
                var detail = consignmentNoteDto.ConsignmentNoteDetailList[i];
                int leftQuantity = 0; decimal leftWeight = (decimal)0.00; decimal leftVolume = (decimal)0.00;
                // Each null remainder counts as zero; e.g. quantity null and weight 12.5 give
                // leftQuantity 0 and leftWeight 12.5.
                if (detail.SplitRemainQuantity != null)
                {
                    leftQuantity = detail.SplitRemainQuantity.Value;
                }
                if (detail.SplitRemainWeight != null)
                {
                    leftWeight = detail.SplitRemainWeight.Value;
                }
                if (detail.SplitRemainVolume != null)
                {
                    leftVolume = detail.SplitRemainVolume.Value;
                }
            }
        }

        public List<ConsignmentNoteSplitRecordDTO> GetSplitList()
        {
            // Throws a NullReferenceException if SetLoadingItem(ConsignmentNoteDTO) has not been
            // called, because curConsignmentNoteDTO is then null.
            var consignmentNoteDetailList = curConsignmentNoteDTO.ConsignmentNoteDetailList;
            var result = new List<ConsignmentNoteSplitRecordDTO>();
     
            // Each call returns a newly created list with no records added.
            return result;
        }

        public List<ConsignmentNoteSplitRecordDTO> GetRemainSplitList()
        {
            // Has the same precondition as GetSplitList: a note must already be loaded.
            var consignmentNoteDetailList = curConsignmentNoteDTO.ConsignmentNoteDetailList;
            var result = new List<ConsignmentNoteSplitRecordDTO>();
            return result;
        }
    }
}

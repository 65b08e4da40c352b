/*
 * Base edit strip laid over one grid row, shared by the staff and outlet-staff strips. It holds
 * the index label, a combo box, the save/modify button and an error label; derived classes add
 * their own boxes and implement Save. IsReadOnly and State decide what the button does: on a
 * read-only Modify strip the first click only unlocks editing, and later clicks clear the error
 * and call Save. Size changes raise OnChangeRowHeight so the owner can resize the row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 登记中心表格里一行的编辑条（盖在表格行上）：序号、一个选择框、保存/修改按钮和提示；
    /// 员工条、网点员工条由它派生。只读时为“修改”，点一下即可编辑
    /// </summary>
    public abstract class UCBriefBaseRegistionRow : UserControl
    {
        /// <summary>
        /// 编辑条高度改变（表格行跟着改）
        /// </summary>
        public delegate void ChangeRowHeightHandle(Control sender);

        public event ChangeRowHeightHandle OnChangeRowHeight;

        protected Label lblIndex;
        protected ComboBox cmbItems;
        protected XShadowButton btnSave;
        protected Label lblError;

        private bool m_isReadOnly;
        private int m_rowIndex;

        protected UCBriefBaseRegistionRow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 只读：输入框不可用
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.m_isReadOnly; }
            set
            {
                this.m_isReadOnly = value;
                // Only text boxes and combo boxes are toggled, so the save button stays clickable
                // on a read-only strip; boxes a derived class adds are covered once they are in
                // Controls.
                foreach (Control c in this.Controls)
                {
                    if (c is TextBoxBase || c is ComboBox)
                    {
                        c.Enabled = !value;
                    }
                }
            }
        }

        /// <summary>
        /// 已保存过（再保存为修改）
        /// </summary>
        public bool HasSave { get; set; }

        /// <summary>
        /// 行号（从1起，显示为三位）
        /// </summary>
        public int RowIndex
        {
            get { return this.m_rowIndex; }
            set
            {
                this.m_rowIndex = value;
                // "D3" pads to at least three digits: 7 shows as "007", while 1234 keeps all four
                // digits.
                this.lblIndex.Text = value.ToString("D3");
            }
        }

        /// <summary>
        /// 已改过密码
        /// </summary>
        public bool HadModifyPas { get; set; }

        /// <summary>
        /// 当前状态（Modify：按钮为“修改”）
        /// </summary>
        public ControlState State { get; set; }

        /// <summary>
        /// PerformClick 是否打开了本编辑条
        /// </summary>
        public bool IsCreateThis { get; private set; }

        /// <summary>
        /// 选择框的选项（空的不列）和选定的文本
        /// </summary>
        public void SetItem(string[] items, string selected)
        {
            this.cmbItems.Items.Clear();
            if (items != null)
            {
                // Null or empty entries are dropped, so { "A", "", null } lists only "A".
                this.cmbItems.Items.AddRange(items.Where(i => !string.IsNullOrEmpty(i)).ToArray());
            }
            // Setting Text rather than SelectedItem lets a value that is not in the list still
            // show; null becomes empty.
            this.cmbItems.Text = selected ?? string.Empty;
        }

        /// <summary>
        /// 在表格上打开本编辑条：表格里已有别的编辑中的条时不打开（IsCreateThis 为 false）
        /// </summary>
        public void PerformClick(XDataGridViewBase grid)
        {
            // Another strip counts as open when it is not read-only; if one exists, this strip
            // stays as it was and IsCreateThis is false.
            this.IsCreateThis = !grid.Controls.OfType<UCBriefBaseRegistionRow>().Any(r => r != this && !r.IsReadOnly);
            if (this.IsCreateThis)
            {
                this.IsReadOnly = false;
            }
        }

        public void ChangeBtnText(ControlState state)
        {
            this.btnSave.Text = state == ControlState.Modify ? "修改" : "保存";
        }

        public void SetrolState(ControlState state)
        {
            this.State = state;
            this.ChangeBtnText(state);
        }

        /// <summary>
        /// 显示输入错误；空为清除
        /// </summary>
        protected void ShowError(string text)
        {
            this.lblError.Text = text;
        }

        /// <summary>
        /// 保存：派生类检查输入并发出新增或修改
        /// </summary>
        protected abstract void Save();

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Unlock step: a read-only strip in Modify state becomes editable and its button turns
            // to 保存, without saving.
            if (this.IsReadOnly && this.State == ControlState.Modify)
            {
                this.IsReadOnly = false;
                this.SetrolState(ControlState.Save);
                return;
            }
            // The old message is cleared first so that only an error found by this Save remains.
            this.ShowError(string.Empty);
            this.Save();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.OnChangeRowHeight != null)
            {
                this.OnChangeRowHeight(this);
            }
        }

        private void InitializeComponent()
        {
            this.lblIndex = new Label();
            this.cmbItems = new ComboBox();
            this.btnSave = new XShadowButton();
            this.lblError = new Label();
            this.SuspendLayout();
            this.lblIndex.Location = new Point(4, 12);
            this.lblIndex.Size = new Size(36, 20);
            this.cmbItems.Location = new Point(44, 10);
            this.cmbItems.Size = new Size(100, 24);
            this.btnSave.Location = new Point(614, 9);
            this.btnSave.Size = new Size(50, 26);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnSave);
            this.lblError.ForeColor = Color.Red;
            this.lblError.Location = new Point(44, 34);
            this.lblError.Size = new Size(600, 16);
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.cmbItems);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblError);
            this.BackColor = Color.White;
            this.Size = new Size(750, 50);
            this.ResumeLayout(false);
        }
    }
}

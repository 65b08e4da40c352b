/*
 * Shows one custom category row as a name text box with an add icon; once saved, the row becomes
 * read-only and a delete icon appears inside the box. Every visual change goes through
 * CurrrentState, which calls SetDisPlayItem: Enable makes the name editable, Save locks it and
 * shows delete, and Disabled hides the control. Clicking add switches to Save and then calls the
 * owner's addItemEventHandler. Clicking delete sets the held DTO's IsEnabled to "0" and hides the
 * row. The CashSubjectDTO property either loads a DTO into the row or, when none is held, builds
 * one from the typed name.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
	/// <summary>
	/// Category item
	/// </summary>
	public class UCCustomIncomAndExpensesItem : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox AddPictureBox;
		private XSpecialTextBox Category;

        /// <summary>
        /// 添加数据的委托
        /// </summary>
        public AddItemDelegate addItemEventHandler;
        /// <summary>
        /// 删除按键
        /// </summary>
        private System.Windows.Forms.PictureBox deletePictureBox; 
        /// <summary>
        /// Always set through CurrrentState, so the stored value and the display stay in step.
        /// </summary>
        private ControlState currState;
        private string itemName;
        /// <summary>
        /// Stays null until the property setter assigns it or the getter first builds one.
        /// </summary>
        private CashSubjectDTO cashSubjectDTO;
         #region dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region init
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.AddPictureBox = new System.Windows.Forms.PictureBox();
            this.Category = new evverel.XSpecialTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.AddPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // AddPictureBox
            // 
            this.AddPictureBox.Image = global::galdalor.Client.PublicResource.Properties.Resources.ico_addDefaultReportItem;
            this.AddPictureBox.Location = new System.Drawing.Point(104, 0);
            this.AddPictureBox.Name = "AddPictureBox";
            this.AddPictureBox.Size = new System.Drawing.Size(19, 18);
            this.AddPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AddPictureBox.TabIndex = 1;
            this.AddPictureBox.TabStop = false;
            this.AddPictureBox.Click += new System.EventHandler(this.MouseClick);
            // 
            // Category
            // 
            this.Category.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.Category.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Category.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Category.Location = new System.Drawing.Point(1, 1);
            this.Category.MaximumSize = new System.Drawing.Size(500, 17);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(100, 17);
            this.Category.TabIndex = 2;
            this.Category.TextTips = "";
            this.Category.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // UCCustomIncomAndExpensesItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Category);
            this.Controls.Add(this.AddPictureBox);
            this.Name = "UCCustomIncomAndExpensesItem";
            this.Size = new System.Drawing.Size(123, 19);
            ((System.ComponentModel.ISupportInitialize)(this.AddPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// 当前Item的状态
        /// </summary>
        public ControlState CurrrentState
        {
            set
            {
                // Every assignment re-runs SetDisPlayItem, even when the state is unchanged.
                currState = value;
                //根据状态显示Item的内容
                this.SetDisPlayItem(currState);
            }
            get
            {
                return currState;
            }
        }

        /// <summary>
        /// 当前项
        /// </summary>
        public string ItemName
        {
            set
            {
                itemName = value;
                // The getter returns the stored field, so text the user types later is not seen
                // through ItemName.
                Category.Text = value;
            }
            get
            {
                return itemName;
            }
        }

        /// <summary>
        /// (获取)添加本地新项
        /// </summary>
        public CashSubjectDTO CashSubjectDTO
        {
            set
            {
                cashSubjectDTO = value;
                // Assigning null stores null but leaves the text and state as they were, because
                // SetCashSubjectDTO ignores null.
                this.SetCashSubjectDTO(cashSubjectDTO);
            }
            get
            {
                // The getter writes the field, so the first read builds and caches a DTO and later
                // reads return that same object.
                return cashSubjectDTO = GetCashSubjectDTO();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UCCustomIncomAndExpensesItem()
        {
            evverelMainFrame.BindMainFrameColor(this);
            // Created here rather than in InitializeComponent, and added to Category only when the
            // state becomes Save.
            deletePictureBox = new PictureBox();
            this.InitializeComponent();
            // Copies the font and colour the control holds after BindMainFrameColor and
            // InitializeComponent.
            Category.Font = this.Font;
            Category.ForeColor =this.ForeColor;
            Category.TextTips = Messages.MsgAddCustomCategory;

        }
        #region CreateDTO
        /// <summary>
        /// (取得)构造报表项DTO
        /// </summary>
        private CashSubjectDTO GetCashSubjectDTO()
        {
            if (cashSubjectDTO == null)
            {
                cashSubjectDTO = new CashSubjectDTO();

                // A new DTO starts with IsEnabled "1", which SetCashSubjectDTO would map to Save.
                cashSubjectDTO.IsEnabled = "1";
                //获得本行数据
                cashSubjectDTO.SubjectName = Category.Text;
                cashSubjectDTO.SubjectProject = "02";
                cashSubjectDTO.SubjectType = "02";
                cashSubjectDTO.CompanyUserId = StaticDatas.CompanyUserId;
            }
            return cashSubjectDTO;
        }

        /// <summary>
        /// 构造DTO
        /// </summary>
        /// <param name="cashSubject"></param>
        private void SetCashSubjectDTO(CashSubjectDTO cashSubject)
        {
            if (cashSubject != null)
            {
                Category.Text = cashSubject.SubjectName;
                // For example, IsEnabled "1" gives Save, while any other value such as "0" gives
                // Enable.
                this.CurrrentState = (cashSubject.IsEnabled == "1") ? ControlState.Save : ControlState.Enable;
            }
        }
        #endregion
        #region ui
        /// <summary>
        /// (处理)鼠标单击
        /// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
        private void MouseClick(object sender, EventArgs e)
        {
            //点击增加添加分类
            if (this.Parent != null)
            {
                // Nothing happens while the control has no parent. The row is locked before the
                // owner's delegate runs.
                CurrrentState = ControlState.Save;
                //调用外部传入的增加方法
                if (addItemEventHandler != null)
                {
                    addItemEventHandler();
                }
            }
        }

        /// <summary>
        /// 设置显示的状态
        /// </summary>
        /// <param name="state">状态</param>
        public void SetDisPlayItem(ControlState state)
        {
            switch (state)
            {
                case ControlState.Disabled:
                    //如果是隐藏添加分类
                    this.Visible = false;
                    break;

                case ControlState.Enable:

                    Category.ReadOnly = false;
                    deletePictureBox.Visible = false;
                    AddPictureBox.Visible = true;
                    Category.BorderColor = System.Drawing.Color.FromArgb(214, 214, 214);
                    Category.BackColor =System.Drawing.Color.White;

                    break;
                case ControlState.Save:
                    Category.ReadOnly = true;
                    Category.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
                    Category.BackColor = System.Drawing.Color.FromArgb(246,252,253);
                    deletePictureBox.Image = global::galdalor.Client.PublicResource.Properties.Resources.ico_deleteReportItem;
                    deletePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                    deletePictureBox.Anchor = AnchorStyles.Right;
                    // The position is relative to Category, because the icon is added to
                    // Category's controls. For example, a width of 100, an icon width of 16 and a
                    // height of 17 with an icon height of 16 give (79, 0), since the division is
                    // on integers.
                    deletePictureBox.Location = new Point(Category.Width - deletePictureBox.Width - 5,
                                                          (Category.Height - deletePictureBox.Height) / 2);
                    deletePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
                    deletePictureBox.Click += new System.EventHandler(this.DeleteCategory);
                    AddPictureBox.Visible = false;
                    deletePictureBox.Visible = true;
                    this.Category.Controls.Add(deletePictureBox);
                    break;
                // Any other ControlState value leaves the display unchanged.
                default:
                    break;

            }
        }
        #endregion

        /// <summary>
        /// 删除activeDTO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteCategory(object sender, EventArgs e)
        {
            if (this.Parent != null)
			{
                // Without a DTO the row is only hidden. A later CashSubjectDTO read would then
                // build a new one with IsEnabled "1".
                if (cashSubjectDTO != null)
                {
                    cashSubjectDTO.IsEnabled = "0";
                }
                // Goes through SetDisPlayItem, which hides the control.
                CurrrentState = ControlState.Disabled;
			}
        }
    }
}

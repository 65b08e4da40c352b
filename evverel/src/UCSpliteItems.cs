/*
 * Shows one item being split: its name, its remaining count, weight and volume, and two integer
 * boxes for a split count and a total. An edit in either box runs one handler, which checks both
 * numbers, scales the remaining weight and volume by split/total, stores the results and then
 * raises this control's TextChanged. The value -1 in the remain and split fields means "not
 * supplied": setters hide or unlock the matching UI, and getters report it as 0. Callers load an
 * item through SetItemData, then read IsEmpty, IsRightData and the Split values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace evverel
{
    public class UCSpliteItems : UserControl
    {
        #region public member
        /// <summary>
        /// Raised after every recalculation, with the edited text box as sender, so a parent can
        /// re-read the split values.
        /// </summary>
        public event EventHandler TextChanged;

        [Description("物品名称")]
        public string ItemName
        {
            get { return itemName; }
            set
            {
                itemName = value;
                labelItemName.Text = itemName;
            }
        }

        [Description("件数剩余")]
        public int RemainCount
        {
            get
            {
                // A stored -1 is rewritten to 0 in the field itself, so after the first read the
                // not-supplied marker is gone.
                if (remainCount == -1)
                    remainCount = 0;
                return remainCount;
            }
            set
            {
                remainCount = value;
                // With -1 the total box stays editable for the user to type a total; any other
                // value becomes a fixed, read-only total. Setting Text also runs the recalculation
                // handler.
                if (remainCount == -1)
                {
                    simpleTextBoxCountPart.ReadOnly = false;
                }
                else
                {
                    simpleTextBoxCountPart.ReadOnly = true;
                }
                simpleTextBoxCountPart.Text = remainCount.ToString();
            }
        }

        [Description("重量剩余")]
        public decimal RemainWeight
        {
            get
            {
                if (remainWeight == -1.0M)
                    remainWeight = 0.0M;
                return remainWeight;
            }
            set
            {
                remainWeight = value;
                // With -1 the weight labels are hidden and the split weight is marked not
                // supplied; otherwise the remaining weight is shown and the old split result is
                // blanked, while the field keeps its value until the next recalculation.
                if (remainWeight == -1.0M)
                {
                    splitedWeight = -1.0M;
                    labelRemainWeight.Visible = false;
                    labelSplitWeight.Visible = false;
                    labelWeightUnit.Visible = false;
                }
                else
                {
                    labelRemainWeight.Visible = true;
                    labelSplitWeight.Visible = true;
                    labelWeightUnit.Visible = true;
                    labelRemainWeight.Text = remainWeight.ToString();
                    labelSplitWeight.Text = "";
                }
            }
        }

        [Description("体积剩余")]
        public decimal RemainVolumn
        {
            get
            {
                if (remainVolumn == -1.0M)
                    remainVolumn = 0.0M;
                return remainVolumn;
            }
            set
            {
                remainVolumn = value;
                if (remainVolumn == -1.0M)
                {
                    splitedVolumn = -1.0M;
                    labelRemainVolumn.Visible = false;
                    labelSplitedVolumn.Visible = false;
                    labelVolumnUnit.Visible = false;
                }
                else
                {
                    labelRemainVolumn.Visible = true;
                    labelSplitedVolumn.Visible = true;
                    labelVolumnUnit.Visible = true;
                    labelRemainVolumn.Text = remainVolumn.ToString();
                    labelSplitedVolumn.Text = "";
                }
            }
        }

        [Description("拆单件数")]
        public int SpliteCount
        {
            get
            {
                // An empty or invalid split also reads as 0 here; IsEmpty and IsRightData tell
                // those cases apart.
                if (splitedCount == -1)
                    splitedCount = 0;
                return splitedCount;
            }
        }

        [Description("拆单重量")]
        public decimal SpliteWeight
        {
            get
            {
                if (splitedWeight == -1.0M)
                    splitedWeight = 0.0M;
                return splitedWeight;
            }
        }

        [Description("拆单体积")]
        public decimal SpliteVolumn
        {
            get
            {
                if (splitedVolumn == -1.0M)
                    splitedVolumn = 0.0M;
                return splitedVolumn;
            }
        }

        [Description("判断输入数据是否规范")]
        public bool IsRightData
        {
            get
            {
                return isDataOK;
            }
        }

        [Description("判断是否有输入数据")]
        public bool IsEmpty
        {
            get
            {
                return isEmpty;
            }
        }
        #endregion
        #region private member
        private string itemName;
        private int remainCount;
        private decimal remainWeight;
        private decimal remainVolumn;
        private int splitedCount;
        private decimal splitedWeight;
        private decimal splitedVolumn;
        /// <summary>
        /// Reset to true at the start of each recalculation and cleared by any parse or range
        /// failure.
        /// </summary>
        private bool isDataOK;
        private bool isEmpty;
        #endregion
        #region controls
        private System.ComponentModel.IContainer components = null;
        private Label labelSplitedVolumn;
        private Label labelSplitWeight;
        private Label labelVolumnUnit;
        private Label labelWeightUnit;
        private Label labelCountSeparator;
        private ee56ControlLib.XTextBox simpleTextBoxCount;
        private Label labelRemainVolumn;
        private Label labelRemainWeight;
        private Label labelItemName;
        private Label labelItemNameTitle;
        private ee56ControlLib.AlphaBlendTextBox simpleTextBoxCountPart;
        #endregion

        public UCSpliteItems()
        {
            InitializeComponent();

            itemName = string.Empty;
            // Every numeric value starts at the not-supplied marker, so the handler skips weight
            // and volume until SetItemData supplies them.
            remainCount = -1;
            remainWeight = -1.0M;
            remainVolumn = -1.0M;
            isDataOK = true;
            isEmpty = true;

            foreach (Control c in this.Controls)
            {
                c.Font = FontManager.CommonFont;
            }
            // Only the total box is wired here; the split-count box is wired to the same handler
            // in InitializeComponent.
            simpleTextBoxCountPart.TextChanged += new EventHandler(simpleTextBoxCountPart_TextChanged);
        }

        void simpleTextBoxCountPart_TextChanged(object sender, EventArgs args)
        {
            int tempCount1 = 0;
            int tempCount2 = 0;
            isDataOK = true;
            // Empty when the split count is blank, or when the total is blank and still editable;
            // a read-only total is filled by RemainCount.
            if (simpleTextBoxCount.Text.Trim() == "" || (simpleTextBoxCountPart.Text.Trim() == "" && !simpleTextBoxCountPart.ReadOnly))
            {
                isEmpty = true;
                splitedCount = -1;
                splitedWeight = -1.0M;
                splitedVolumn = -1.0M;
                labelSplitWeight.Text = "";
                labelSplitedVolumn.Text = "";
            }
            else
            {
                isEmpty = false;
                try
                {
                    // Convert.ToInt32 throws on non-numeric or out-of-range text; the catch marks
                    // the data invalid only if the box held text, and the count stays 0.
                    tempCount1 = Convert.ToInt32(simpleTextBoxCount.Text);
                }
                catch
                {
                    if (simpleTextBoxCount.Text.Trim() != "")
                        isDataOK = false;
                }
                try
                {
                    tempCount2 = Convert.ToInt32(simpleTextBoxCountPart.Text);
                }
                catch (Exception)
                {
                    if (simpleTextBoxCountPart.Text.Trim() != "")
                        isDataOK = false;
                }
                if (isDataOK && simpleTextBoxCount.Text.Trim() != "" && simpleTextBoxCountPart.Text.Trim() != "")
                {
                    // The split may not exceed the total and neither may be negative: 3 of 5
                    // passes, 6 of 5 fails.
                    if (tempCount1 > tempCount2 || tempCount1 < 0 || tempCount2 < 0)
                    {
                        isDataOK = false;
                    }
                }
                // A total of 0 is left out so there is no division by zero; 0 of 0 stays valid but
                // records no split.
                if (isDataOK && tempCount2 != 0 && simpleTextBoxCount.Text.Trim() != "" && simpleTextBoxCountPart.Text.Trim() != "")
                {
                    splitedCount = tempCount1;
                    if (remainWeight != -1.0M)
                    {
                        // Proportional share, multiplying before dividing: remaining weight 12.5
                        // with 3 of 5 gives 12.5 * 3 / 5 = 7.5.
                        splitedWeight = remainWeight * (decimal)tempCount1 / (decimal)tempCount2;
                        labelSplitWeight.Text = splitedWeight.ToString();
                    }
                    if (remainVolumn != -1.0M)
                    {
                        splitedVolumn = remainVolumn * (decimal)tempCount1 / (decimal)tempCount2;
                        labelSplitedVolumn.Text = splitedVolumn.ToString();
                    }
                }
                else
                {
                    // Invalid input, or a total of 0, resets every split value to the not-supplied
                    // marker and blanks the result labels.
                    splitedCount = -1;
                    splitedWeight = -1.0M;
                    splitedVolumn = -1.0M;
                    labelSplitWeight.Text = "";
                    labelSplitedVolumn.Text = "";
                }
            }
            if (TextChanged != null)
                TextChanged(sender, args);
        }

        public void SetItemData(string name, int count, decimal weight, decimal volumn)
        {
            // RemainCount fills the total box and runs the handler before weight and volume are
            // set; clearing the split-count box afterwards runs it again and leaves the control
            // empty.
            ItemName = name;
            RemainCount = count;
            RemainWeight = weight;
            RemainVolumn = volumn;
            simpleTextBoxCount.Text = "";
            // RemainCount has written "-1" into the editable total box, so it is blanked here for
            // the user.
            if (count == -1)
                simpleTextBoxCountPart.Text = "";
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
        /// One 470 by 21 row: the split-count box at x 160, the total box at x 226, and the weight
        /// and volume labels to their right.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSplitedVolumn = new System.Windows.Forms.Label();
            this.labelSplitWeight = new System.Windows.Forms.Label();
            this.labelVolumnUnit = new System.Windows.Forms.Label();
            this.labelWeightUnit = new System.Windows.Forms.Label();
            this.labelCountSeparator = new System.Windows.Forms.Label();
            this.simpleTextBoxCount = new ee56ControlLib.XTextBox();
            this.labelRemainVolumn = new System.Windows.Forms.Label();
            this.labelRemainWeight = new System.Windows.Forms.Label();
            this.labelItemName = new System.Windows.Forms.Label();
            this.labelItemNameTitle = new System.Windows.Forms.Label();
            this.simpleTextBoxCountPart = new ee56ControlLib.AlphaBlendTextBox();
            this.SuspendLayout();
            // 
            // labelSplitedVolumn
            // 
            this.labelSplitedVolumn.AutoSize = true;
            this.labelSplitedVolumn.Location = new System.Drawing.Point(387, 4);
            this.labelSplitedVolumn.Name = "labelSplitedVolumn";
            this.labelSplitedVolumn.Size = new System.Drawing.Size(0, 12);
            this.labelSplitedVolumn.TabIndex = 9;
            // 
            // labelSplitWeight
            // 
            this.labelSplitWeight.AutoSize = true;
            this.labelSplitWeight.Location = new System.Drawing.Point(292, 5);
            this.labelSplitWeight.Name = "labelSplitWeight";
            this.labelSplitWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelSplitWeight.Size = new System.Drawing.Size(0, 12);
            this.labelSplitWeight.TabIndex = 10;
            // 
            // labelVolumnUnit
            // 
            this.labelVolumnUnit.AutoSize = true;
            this.labelVolumnUnit.Location = new System.Drawing.Point(417, 4);
            this.labelVolumnUnit.Name = "labelVolumnUnit";
            this.labelVolumnUnit.Size = new System.Drawing.Size(11, 12);
            this.labelVolumnUnit.TabIndex = 12;
            this.labelVolumnUnit.Text = "";
            // 
            // labelWeightUnit
            // 
            this.labelWeightUnit.AutoSize = true;
            this.labelWeightUnit.Location = new System.Drawing.Point(321, 5);
            this.labelWeightUnit.Name = "labelWeightUnit";
            this.labelWeightUnit.Size = new System.Drawing.Size(11, 12);
            this.labelWeightUnit.TabIndex = 13;
            this.labelWeightUnit.Text = "";
            // 
            // labelCountSeparator
            // 
            this.labelCountSeparator.AutoSize = true;
            this.labelCountSeparator.Location = new System.Drawing.Point(208, 5);
            this.labelCountSeparator.Name = "labelCountSeparator";
            this.labelCountSeparator.Size = new System.Drawing.Size(11, 12);
            this.labelCountSeparator.TabIndex = 14;
            this.labelCountSeparator.Text = "";
            // 
            // simpleTextBoxCount
            // 
            this.simpleTextBoxCount.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.simpleTextBoxCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.simpleTextBoxCount.EnableReadOnlyStyle = true;
            this.simpleTextBoxCount.Font = new System.Drawing.Font("", 9F);
            this.simpleTextBoxCount.Location = new System.Drawing.Point(160, 2);
            this.simpleTextBoxCount.MaximumSize = new System.Drawing.Size(500, 17);
            this.simpleTextBoxCount.Name = "simpleTextBoxCount";
            this.simpleTextBoxCount.Size = new System.Drawing.Size(41, 17);
            this.simpleTextBoxCount.TabIndex = 11;
            this.simpleTextBoxCount.TextTips = "";
            this.simpleTextBoxCount.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.simpleTextBoxCount.TextChanged += new System.EventHandler(this.simpleTextBoxCountPart_TextChanged);
            // 
            // labelRemainVolumn
            // 
            this.labelRemainVolumn.AutoSize = true;
            this.labelRemainVolumn.Location = new System.Drawing.Point(433, 4);
            this.labelRemainVolumn.Name = "labelRemainVolumn";
            this.labelRemainVolumn.Size = new System.Drawing.Size(23, 12);
            this.labelRemainVolumn.TabIndex = 7;
            this.labelRemainVolumn.Text = "";
            // 
            // labelRemainWeight
            // 
            this.labelRemainWeight.AutoSize = true;
            this.labelRemainWeight.Location = new System.Drawing.Point(336, 5);
            this.labelRemainWeight.Name = "labelRemainWeight";
            this.labelRemainWeight.Size = new System.Drawing.Size(23, 12);
            this.labelRemainWeight.TabIndex = 6;
            this.labelRemainWeight.Text = "";
            // 
            // labelItemName
            // 
            this.labelItemName.AutoSize = true;
            this.labelItemName.Location = new System.Drawing.Point(81, 5);
            this.labelItemName.Name = "labelItemName";
            this.labelItemName.Size = new System.Drawing.Size(29, 12);
            this.labelItemName.TabIndex = 5;
            this.labelItemName.Text = "";
            // 
            // labelItemNameTitle
            // 
            this.labelItemNameTitle.AutoSize = true;
            this.labelItemNameTitle.Location = new System.Drawing.Point(3, 5);
            this.labelItemNameTitle.Name = "labelItemNameTitle";
            this.labelItemNameTitle.Size = new System.Drawing.Size(53, 12);
            this.labelItemNameTitle.TabIndex = 8;
            this.labelItemNameTitle.Text = "";
            // 
            // simpleTextBoxCountPart
            // 
            this.simpleTextBoxCountPart.BackColor = System.Drawing.Color.Transparent;
            this.simpleTextBoxCountPart.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.simpleTextBoxCountPart.EnableReadOnlyStyle = true;
            this.simpleTextBoxCountPart.Location = new System.Drawing.Point(226, 1);
            this.simpleTextBoxCountPart.Multiline = false;
            this.simpleTextBoxCountPart.Name = "simpleTextBoxCountPart";
            this.simpleTextBoxCountPart.ReadOnly = false;
            this.simpleTextBoxCountPart.Size = new System.Drawing.Size(41, 19);
            this.simpleTextBoxCountPart.TabIndex = 15;
            this.simpleTextBoxCountPart.Text = "";
            this.simpleTextBoxCountPart.TextTips = "";
            this.simpleTextBoxCountPart.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // UCSpliteItems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.simpleTextBoxCountPart);
            this.Controls.Add(this.labelSplitedVolumn);
            this.Controls.Add(this.labelSplitWeight);
            this.Controls.Add(this.labelVolumnUnit);
            this.Controls.Add(this.labelWeightUnit);
            this.Controls.Add(this.labelCountSeparator);
            this.Controls.Add(this.simpleTextBoxCount);
            this.Controls.Add(this.labelRemainVolumn);
            this.Controls.Add(this.labelRemainWeight);
            this.Controls.Add(this.labelItemName);
            this.Controls.Add(this.labelItemNameTitle);
            this.Name = "UCSpliteItems";
            this.Size = new System.Drawing.Size(470, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

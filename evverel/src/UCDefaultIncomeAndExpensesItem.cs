/*
 * Shows a cash subject's name in a text box with a clickable icon at its right edge that switches
 * the subject's IsEnabled flag between "Y" and "N". Assigning CashSubjectDTO copies the name into
 * Text and picks a ControlState. Assigning CurrrentState restyles the colours and swaps the icon
 * through OperateButtonImage, which also repositions the icon. Hovering the icon shows a tooltip
 * worded from the current flag, and leaving closes it. A click writes the new flag back into the
 * held DTO and moves the state with it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

#endregion

namespace evverel
{
    /// <summary>
    /// 默认状态下的辅助收支科目控件
    /// </summary>
    public class UCDefaultIncomeAndExpensesItem : XSpecialTextBox
    {
        #region Private

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private PictureBox picOperate;
        private Image operateButtonImage;
        /// <summary>
        /// Changed through the CurrrentState setter so that the stored state and the applied style
        /// stay in step.
        /// </summary>
        private ControlState currentState;
        private CashSubjectDTO cashSubjectDto;
        private XToolTip toolTip;

        #endregion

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
            components = new Container();
        }

        /// <summary>
        ///  下拉箭头图标
        /// </summary>
        [Description("下拉箭头图标")]
        public Image OperateButtonImage
        {
            get { return operateButtonImage; }
            set
            {
                operateButtonImage = value;
                picOperate.Image = operateButtonImage;
                // The icon is AutoSize, so its size follows the new image and the location must be
                // worked out after the image is assigned; e.g. Width 200, Height 24 and a 16x16
                // icon give (200-16-5, (24-16)/2) = (179, 4).
                picOperate.Location = new Point(Width - picOperate.Width - 5, (Height - picOperate.Height)/2);
            }
        }
       

        /// <summary>
        /// 控件当前的状态
        /// </summary>
        public ControlState CurrrentState
        {
            get { return currentState; }
            set
            {
                currentState = value;
                // The style is applied again on every assignment, even when the value has not
                // changed.
                SetStateStyle(currentState);
            }
        }

        public CashSubjectDTO CashSubjectDTO
        {
            get { return cashSubjectDto; }
            set
            {
                cashSubjectDto = value;
                BindCashSubject(cashSubjectDto);
            }
        }

        private void BindCashSubject(CashSubjectDTO cashSubjectDto)
        {
            Text = cashSubjectDto.SubjectName;
            // Only the exact string "Y" maps to Save; any other value, including null, maps to
            // Disabled.
            CurrrentState = cashSubjectDto.IsEnabled == "Y"? ControlState.Save : ControlState.Disabled;
        }

        private void SetStateStyle(ControlState currentState)
        {
            // States other than Disabled and Save fall through and leave the current style and
            // icon unchanged.
            switch (currentState)
            {
            
                case ControlState.Disabled:
                     // A disabled subject shows the add icon with grey border and text.
                     OperateButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_addReportItem;
                    BackColor=Color.White;
                    BorderColor = Color.FromArgb(241,241,241);
                    ForeColor=Color.FromArgb(215,215,215);
                    break;
                case ControlState.Save:
                      // An enabled subject shows the delete icon with a tinted border and
                      // background.
                      OperateButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_deleteReportItem;
                      BorderColor = Color.FromArgb(154, 226, 232);
                    BackColor = Color.FromArgb(246, 252, 253);
                    ForeColor = Color.FromArgb(73,73,73);
                    break;
            }
        }

        public UCDefaultIncomeAndExpensesItem()
        {
            InitializeComponent();
            // The picture box has to exist before anything assigns OperateButtonImage, because
            // that setter writes to it.
            picOperate = new PictureBox();
            // Assigned to the field rather than the property, so the picture box shows no image
            // until OperateButtonImage or CurrrentState is set.
            operateButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_deleteReportItem;
            toolTip=new XToolTip();
            #region picOperate

            picOperate.SizeMode = PictureBoxSizeMode.AutoSize;
            // The right anchor keeps the icon at the same distance from the right edge when the
            // control is resized after placement.
            picOperate.Anchor = AnchorStyles.Right;
            picOperate.Cursor = Cursors.Hand;
            picOperate.Click += picOperate_Click;
            picOperate.MouseEnter += picOperate_MouseEnter;
            picOperate.MouseLeave += picOperate_MouseLeave;

            #endregion

            Controls.Add(picOperate);
        }

        private void picOperate_MouseEnter(object sender, EventArgs e)
        {
            toolTip.BorderColor = Color.FromArgb(154, 226, 232);
            // The hint offers removal when the flag is "Y" and adding otherwise, matching what a
            // click would do.
            toolTip.Text = cashSubjectDto.IsEnabled == "Y" ? "提示：移出辅助收支项目" : "提示：添加为辅助收支项目";
            toolTip.Direction = XToolTip.DisPalyDirection.Left;
            // Places the tooltip to the left of and above the icon; e.g. icon X 179, icon width 16
            // and tooltip width 120 give x = 179-120-8 = 51, and y is the icon's Y minus the
            // tooltip height.
            toolTip.Show(picOperate, picOperate.Location.X - toolTip.Width - picOperate.Width/2, picOperate.Location.Y-toolTip.Height);
        }

        private void picOperate_MouseLeave(object sender, EventArgs e)
        {
            toolTip.Close();
        }
        private void picOperate_Click(object sender, EventArgs e)
        {
            // With no DTO bound a click changes nothing, but the control is still repainted.
            if (cashSubjectDto != null)
            {
                if (cashSubjectDto.IsEnabled == "Y")//启用
                {
                    // The flag and the visual state are flipped together, so the icon and colours
                    // always match the value written back.
                    cashSubjectDto.IsEnabled = "N";
                    CurrrentState = ControlState.Disabled;
                }
                else
                {
                    cashSubjectDto.IsEnabled = "Y";
                    CurrrentState = ControlState.Save;
                }
            }
            Invalidate();
        }
    }
}

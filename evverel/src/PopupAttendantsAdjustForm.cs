/*
 * Shows the attendants available for one loading note, lets the user pick one, and submits a
 * change of attendant. Load starts an OperateDispatch request with LoadingNoteNumber, and
 * DoAfterGetAttendantInfoList filters the result, binds it to the grid and records the currently
 * bound attendant in strCurrentDriverId. DataBindingComplete marks rows whose ApplyState is "2"
 * with an icon. The adjust button opens the xpnl_Adjust overlay for the selected row, and its
 * confirm button sends the old and new driver ids through a second OperateDispatch request, whose
 * callback closes the dialog with OK on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using galdalor.Client.BLL.Operate;
using System.Windows.Forms;
using System.Drawing;
using galdalor.Client.PublicResource;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class PopupAttendantsAdjustForm :ee56ControlLib.UIForm
    {
        #region 变量

        /// <summary>
        /// Replaced by the load callback with the filtered list, which then becomes the grid's
        /// DataSource.
        /// </summary>
        private List<AttendantInfoDTO> AttendantInfoList =new List<AttendantInfoDTO>();

        /// <summary>
        /// Stays empty when the parameterless constructor is used; it is sent with both the list
        /// and the change requests.
        /// </summary>
        string LoadingNoteNumber = string.Empty;

        #endregion 变量

        #region 构造函数

        public PopupAttendantsAdjustForm()
        {
            InitializeComponent();

            // Maps each text column to a DTO property so that setting DataSource fills it;
            // col_ApplyImage has no mapping and is filled row by row in DataBindingComplete.
            this.col_AttendantsId.DataPropertyName = AttendantInfoDTO.__AttendantIdPropertyName;
            this.col_AttendantsName.DataPropertyName = AttendantInfoDTO.__AttendantLinkmanPropertyName;
            this.col_DriverId.DataPropertyName = AttendantInfoDTO.__DriverIdPropertyName;
            this.col_ApplyState.DataPropertyName = AttendantInfoDTO.__DriverMobileStateNamePropertyName;
                        

            //加载完成后事件
            this.xDataGridView_UnLoad.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xDataGridView_UnLoad_DataBindingComplete);

            //设置控件样式
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(xbtn_Cancle);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(xbtn_OK_Adapter);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(xbtn_OK_Change);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(xbtn_OK_Cancle);

            SetControlStyle.SetCommonDataGridViewStyle2014(this.xDataGridView_UnLoad);
            this.xDataGridView_UnLoad.DefaultCellStyle.SelectionBackColor = Color.FromArgb(132, 176, 216);
            this.xDataGridView_UnLoad.ColumnHeaderColor = Color.White;
            this.xDataGridView_UnLoad.ColumnHeaderBottomLineColor = Color.Black;
            
            // Cells with no value show this one-pixel bitmap instead of the image column's default
            // picture.
            this.col_ApplyImage.Image = new Bitmap(1, 1);
            // The chained assignment gives the grid, the count label and both visible columns the
            // same 12-point font.
            this.xDataGridView_UnLoad.Font = this.xlabel_Count.Font = col_AttendantsId.DefaultCellStyle.Font = col_AttendantsName.DefaultCellStyle.Font =  FontManager.GetDefineFont(12f);
            // Turned back on only by DataBindingComplete when the bound list has no rows.
            this.xDataGridView_UnLoad.IsShowEmptyTip = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before the note
        /// number is stored.
        /// </summary>
        public PopupAttendantsAdjustForm(string loadingNoteNumber)
            : this()
        {
            this.LoadingNoteNumber = loadingNoteNumber;
        }

        #endregion 构造函数

        #region 页面加载

        /// <summary>
        /// The callback is subscribed before the request starts so that the result is handled; a
        /// new OperateDispatch is created on each load.
        /// </summary>
        private void PopupAttendantsAdjustForm_Load(object sender, EventArgs e)
        {
            xDataGridView_UnLoad.IsShowLoading = true;
            OperateDispatch operateDispatch = new OperateDispatch();
            operateDispatch.OnFCC_GetAttendantInfoList += new OperateDispatch.FCC_GetAttendantInfoListHandler(DoAfterGetAttendantInfoList);
            operateDispatch.FCC_GetAttendantInfoList(LoadingNoteNumber);
        }

        /// <summary>
        /// Runs after each binding; it resets every icon cell, marks bound rows, and clears the
        /// selection so the user must pick a row before adjusting.
        /// </summary>
        void xDataGridView_UnLoad_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (xDataGridView_UnLoad.Rows.Count <= 0)
            {
                xDataGridView_UnLoad.IsShowEmptyTip = true;                             
            }
            foreach (DataGridViewRow row in xDataGridView_UnLoad.Rows)
            {
                // Reset first so that a row without ApplyState "2" never keeps an icon from an
                // earlier binding.
                row.Cells[col_ApplyImage.Name].Value = new Bitmap(1, 1);
                if (row.DataBoundItem is AttendantInfoDTO
                    && ((AttendantInfoDTO)row.DataBoundItem).ApplyState == "2")
                {
                    row.Cells[col_ApplyImage.Name].Value =
                        galdalor.Client.PublicResource.Properties.Resources.ico_SelectAttendants;
                    // Each bound row overwrites this, so the last such row wins unless the load
                    // callback sets it again afterwards.
                    strCurrentDriverId = string.Format("{0}", row.Cells[col_DriverId.Name].Value);
                }
                // Clearing the selection here leaves xbtn_Change_Click to show its prompt until a
                // row is clicked.
                row.Selected = false;
            }
            //装车配载选载配载员人数
            xlabel_Count.Text = string.Format("共计：{0}人        已选配载人员：", xDataGridView_UnLoad.Rows.Count);
        }

        #endregion 页面加载

        #region 调整配载员

        /// <summary>
        /// MultiSelect is off, so SelectedRows[0] is the only selected row; the overlay is the same
        /// size as xpnl_Main and covers the grid while it is shown.
        /// </summary>
        private void xbtn_Change_Click(object sender, EventArgs e)
        {
            if (xDataGridView_UnLoad.SelectedRows.Count > 0)
            {
                xpnl_Adjust.Visible = true;
                xLbl_CarrierName.Text = string.Format
                    ("配载员：{0}", xDataGridView_UnLoad.SelectedRows[0].Cells[col_AttendantsName.Name].Value);
                xLbl_CarrierPhoneNum.Text = string.Format
                    ("电话：{0}", xDataGridView_UnLoad.SelectedRows[0].Cells[col_AttendantsId.Name].Value);
            }
            else 
            {
                OperateTipForm operateTipForm = new OperateTipForm("请选择配载员。",false,false);
                operateTipForm.StartPosition = FormStartPosition.CenterParent;
                operateTipForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 取消配载员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xbtn_Cancle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        #endregion 调整配载员

        #region 确定调整配载员

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xbtn_OK_Change_Click(object sender, EventArgs e)
        {
            // Both overlay buttons stay disabled until the change callback or the same-attendant
            // branch enables them again.
            xbtn_OK_Cancle.Enabled = xbtn_OK_Change.Enabled = false;
            // Reads the hidden DriverId column; string.Format turns a null cell value into an
            // empty string.
            string strChangeDriverId = string.Format("{0}", xDataGridView_UnLoad.SelectedRows[0].Cells[col_DriverId.Name].Value);
            // For example, with current "D1" and the selected row's "D1", the request is skipped
            // and the prompt is shown instead.
            if (strChangeDriverId != strCurrentDriverId)
            {
                OperateDispatch operateDispatch = new OperateDispatch();
                operateDispatch.OnFCC_ChangeAttendant += operateDispatch_OnFCC_ChangeAttendant;
                operateDispatch.FCC_ChangeAttendant(LoadingNoteNumber, strCurrentDriverId, strChangeDriverId);
            }
            else
            {
                OperateTipForm operateTipForm = new OperateTipForm("请选择不同的配载员！", false, false);
                operateTipForm.StartPosition = FormStartPosition.CenterParent;
                operateTipForm.ShowDialog(this);
                // Closes the overlay and re-enables its buttons so the user can pick another row.
                xpnl_Adjust.Visible = false;
                xbtn_OK_Cancle.Enabled = xbtn_OK_Change.Enabled = true;
            }
        }

        #endregion 确定调整配载员

        #region 方法集合

        /// <summary>
        /// Turns off the loading indicator whether or not the request succeeded.
        /// </summary>
        private void DoAfterGetAttendantInfoList(bool result, CMessage info,List<AttendantInfoDTO> attendantInfoDTOList)
        {
            xDataGridView_UnLoad.IsShowLoading = false;
            if (result)
            {
                AttendantInfoList = attendantInfoDTOList;
                List<AttendantInfoDTO> activeAtteList = null;
                if (AttendantInfoList != null)
                {
                    // Keeps only entries whose MobileState equals the certified state's hash code
                    // as a string and that have a MobileUserId.
                    AttendantInfoList = AttendantInfoList.Where(a => StateEnum.DriverMobileState.已认证.GetHashCode().ToString().Equals(a.MobileState)
                        && !string.IsNullOrEmpty(a.MobileUserId)).ToList();
                    activeAtteList = AttendantInfoList.Where(a=>a.ApplyState == "2").ToList();//查询出已经绑定的配载员
                    xDataGridView_UnLoad.DataSource = AttendantInfoList;
                    if (activeAtteList != null && activeAtteList.Count > 0)
                    {
                        // Only the first active entry is used when more than one has ApplyState
                        // "2".
                        strCurrentDriverId = activeAtteList[0].DriverId;
                    }
                    else
                    {
                        // With no active attendant, any selected row compares as different in
                        // xbtn_OK_Change_Click.
                        strCurrentDriverId = null;
                    }
                    
                }
                // A successful result that is null or filters down to nothing gets a gray message
                // label placed over the form.
                if (AttendantInfoList == null || AttendantInfoList.Count == 0)
                {
                    Label lbl = new Label();
                    lbl.Text = "暂无可调整的配载员，请联系客服协商解决。";
                    lbl.Location = new Point(53, 113);
                    lbl.AutoSize = true;
                    lbl.Font = FontManager.GetDefineFont(17f);
                    lbl.ForeColor = Color.Gray;
                    this.Controls.Add(lbl);
                    lbl.BringToFront();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(info.ErrorTips, info.BussinessType, info.Resut);
            }
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog; on failure the error is shown and
        /// the form stays open.
        /// </summary>
        void operateDispatch_OnFCC_ChangeAttendant(bool result, CMessage info)
        {
            if (result)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(info.ErrorTips, info.BussinessType, info.Resut);
            }
            // Runs in both branches, so the confirm buttons are never left disabled after a reply.
            xbtn_OK_Cancle.Enabled = xbtn_OK_Change.Enabled = true;
        }

        /// <summary>
        /// Only hides the overlay; the selection and strCurrentDriverId are left as they were.
        /// </summary>
        private void xbtn_OK_Cancle_Click(object sender, EventArgs e)
        {
            xpnl_Adjust.Visible = false;
        }

        #endregion 方法集合

        #region 成员变量

        /// <summary>
        /// Compared with the selected row's DriverId before a change is sent, and passed as the old
        /// id in the change request.
        /// </summary>
        private string strCurrentDriverId = string.Empty;

        #endregion
    }
}

/*
 * Drives the income-conclusion screen through its tabs, lock replies, list replies, submission and
 * search-key replies. A tab click releases the current lock, empties the grid, sets checkType and
 * stationCodeAndName, calls Query, resets the search-type choices and then asks for the lock again
 * for the selected type. ResourcesOccupied_Query_Callback sets stateFlag and label4 from the lock
 * reply, and BtnSubmit_Click refuses to open a form while stateFlag is true. Each list callback
 * stores its rows in a field, with a blank DTO after each item, and binds the grid.
 * BtnSubmit_Click later maps checked grid rows back to those stored lists.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;
using log4net;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 提交收入总结UserControl
    /// </summary>
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        #region 事件
        /// <summary>
        /// 单据类型选项卡按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderTypeTabButtenClick(object sender, EventArgs e)
        {
            // The tab shown before the click is kept so that the search text is only reset when the
            // user actually moves to a different document type.
            CheckType oldCheckType = checkType;
            // The lock is released before checkType changes, so it is released for the tab that
            // was open until now.
            CloseLocker();
            // The loading indicator is turned off and an empty list is bound, so rows from the
            // previous tab are not left on screen while the new tab loads.
            dgvConclusion.IsShowLoading = false;
            dgvConclusion.DataSource = new List<object>();
            // The sender is compared with each of the six tab buttons. If it matches none,
            // checkType stays as it was and Query is not called, but the label reset and the lock
            // request below still run.
            if (sender.Equals(tabItemButton1))//承运清单
            {
                // In each branch checkType and stationCodeAndName are set before Query is called,
                // and the search-type choices are replaced after it. The first and fourth tabs
                // offer four choices; the others offer three.
                checkType = CheckType.Receipt;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text5");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO8"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO9"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO10"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO11")
                });
            }
            else if (sender.Equals(tabItemButton2))//返单
            {
                // The second tab's rows are later stored in reconsignmentList, and BtnSubmit_Click
                // searches that list when this tab is selected.
                checkType = CheckType.ReconsignmentConfirm;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text6");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO22"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO23"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO24")
                });
            }
            else if (sender.Equals(tabItemButton3))//中转清单
            {
                // The third tab uses CheckType.Take, but at submission BtnSubmit_Click searches
                // consignmentList for it, the same list used by the first tab.
                checkType = CheckType.Take;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text7");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO12"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO13"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO14")
                });
            }
            else if (sender.Equals(tabItemButton4))//下货场提付              
            {
                // CheckType.Pickup is a different enum member from CheckType.PickUp used for the
                // sixth tab, because C# names are case-sensitive.
                checkType = CheckType.Pickup;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text8");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO15"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO16"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO17"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO18")
                });
            }
            else if (sender.Equals(tabItemButton5))//提货提付
            {
                // At submission, BtnSubmit_Click searches outsourcingList for the fifth tab.
                checkType = CheckType.Outsourcing;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text9");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO19"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO20"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO21")
                });
            }
            else if (sender.Equals(tabItemButton6))//返款单
            {
                // At submission, BtnSubmit_Click searches pickUpList for the sixth tab, matching
                // on PickUpSettlementNoteNumber.
                checkType = CheckType.PickUp;
                stationCodeAndName = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text10");
                Query();
                ddlSearchType.setItems(new List<string>()
                {
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO25"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO26"),
                    EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO27")
                });
            }
            // The label text is reset on every click, whichever tab was clicked.
            lblSearchType.Text = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.lblSearchType");
            // Clicking the tab that is already open reloads the list and keeps the search text.
            if (oldCheckType != checkType)
            {
                SelectClear();                      //搜索关键字匹配            
            }
            // The lock released above is requested again, also for the tab that was already open,
            // after the search state is cleared and always for the check type now selected.
            GetResourcesOccupied(checkType);  //资源占用 锁定资源
        }

        /// <summary>
        /// 查询资源占用
        /// </summary>
        /// <param name="checkType"></param>
        /// <param name="msg"></param>
        /// <param name="dto"></param>
        private void ResourcesOccupied_Query_Callback(CheckType checkType, int resulte, CMessage msg, ResourcesOccupiedDTO dto)
        {
            // Only result codes 200, 409 and 401 change the lock state shown on screen. Any other
            // code turns off the loading indicator and shows the error tips, and it leaves
            // stateFlag as it was.
            if (msg.Resut == 200 ||
                msg.Resut == 409 ||
                msg.Resut == 401)
            {
                // A 200 reply describes a lock record. What happens to it depends on whether it is
                // for the tab that is open now and whether it belongs to the current staff member.
                if (msg.Resut == 200)
                {
                    //判断最新查询到得资源是否是属于自己的
                    if (checkType == this.checkType)
                    {
                        // A lock held under the logged-in staff id unblocks submission. Its record
                        // is kept in resourcesOccupied.
                        if (dto.StaffId.Equals(StaticDatas.StaffId))
                        {
                            // stateFlag is the flag BtnSubmit_Click checks; while it is true,
                            // submitting only shows the message in label4.
                            this.stateFlag = false;
                            label4.Visible = false;
                            this.resourcesOccupied = dto;
                        }
                        else//不是自己抢占的资源，此资源被占用
                        {
                            //设置状态
                            this.stateFlag = true;
                            // A lock held by someone else blocks submission. label4 shows that
                            // staff member's name followed by a resource text.
                            label4.Visible = true;
                            label4.Text = dto.StaffName + EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO28");//员工正在操作中
                        }
                    }
                    else//查询的资源不属于当前的checkType类型
                    {
                        //若是该条数据是新增加的资源则释放资源
                        if (dto != null)
                        {
                            // A successful lock for a tab that is no longer open is released by
                            // its ResourcesOccupiedId, so the user does not keep holding a lock
                            // they have left.
                            UnLockNote(dto.ResourcesOccupiedId);
                        }
                    }
                }
                else if (msg.Resut == 409 ||
                    msg.Resut == 401)
                {
                    //设置状态
                    this.stateFlag = true;
                    // A 409 or 401 reply also blocks submission and shows the holder's name, but
                    // with a different resource text from the 200 case.
                    label4.Visible = true;
                    label4.Text = dto.StaffName + EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.tsiNO29");//员工正在操作中!
                }
            }
            else
            {
                dgvConclusion.IsShowLoading = false;
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 承运清单
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="StationConcludeConsignmentList"></param>
        /// <param name="totalCount"></param>
        private void Ucr_GetStationConcludeConsignmentList_Event(bool IsSuccess, CMessage msg, List<StationConcludeConsignmentDTO> StationConcludeConsignmentList, Int32 totalCount)
        {
            // The loading indicator is turned off first, on both success and failure.
            dgvConclusion.IsShowLoading = false;
            if (IsSuccess)
            {
                if (StationConcludeConsignmentList != null && StationConcludeConsignmentList.Count > 0)
                {
                    // A new list is built each time. Each fetched item is followed by an empty
                    // DTO, so 3 results give 6 grid rows: item, blank, item, blank, item, blank.
                    // BtnSubmit_Click depends on this layout to map a checked blank row to the
                    // item above it.
                    this.consignmentList = new List<StationConcludeConsignmentDTO>();
                    for (int i = 0; i < StationConcludeConsignmentList.Count; i++)
                    {
                        this.consignmentList.Add(StationConcludeConsignmentList[i]);
                        this.consignmentList.Add(new StationConcludeConsignmentDTO());
                    }
                    dgvConclusion.DataSource = this.consignmentList;
                    // MergeCell runs only after DataSource is assigned, so it works on the rows
                    // just bound.
                    MergeCell();
                }
                else
                {
                    // On an empty or null result only the grid is cleared; consignmentList keeps
                    // the rows it held before.
                    dgvConclusion.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 返回单（付货款）
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="StationConcludeReconsignmentDTOList"></param>
        /// <param name="totalCount"></param>
        private void Ucr_GetStationConcludeReconsignmentDTOList_Event(bool IsSuccess, CMessage msg, List<StationConcludeReconsignmentDTO> StationConcludeReconsignmentDTOList, Int32 totalCount)
        {
            dgvConclusion.IsShowLoading = false;
            if (IsSuccess)
            {
                if (StationConcludeReconsignmentDTOList != null && StationConcludeReconsignmentDTOList.Count > 0)
                {
                    // reconsignmentList is rebuilt with the same item-then-blank layout. It is the
                    // list BtnSubmit_Click searches for the second tab.
                    this.reconsignmentList = new List<StationConcludeReconsignmentDTO>();
                    for (int i = 0; i < StationConcludeReconsignmentDTOList.Count; i++)
                    {
                        this.reconsignmentList.Add(StationConcludeReconsignmentDTOList[i]);
                        this.reconsignmentList.Add(new StationConcludeReconsignmentDTO());
                    }
                    dgvConclusion.DataSource = this.reconsignmentList;
                    MergeCell();
                }
                else
                {
                    // On an empty or null result reconsignmentList keeps its previous rows, and
                    // only the grid is emptied.
                    dgvConclusion.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 下货场提付
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="stationConcludeLoadingDTOList"></param>
        /// <param name="totalCount"></param>
        private void Ucr_GetStationConcludePaymentDTOList_Event(bool IsSuccess, CMessage msg, List<StationConcludeLoadingDTO> stationConcludeLoadingDTOList, Int32 totalCount)
        {
            dgvConclusion.IsShowLoading = false;
            if (IsSuccess)
            {
                if (stationConcludeLoadingDTOList != null && stationConcludeLoadingDTOList.Count > 0)
                {
                    // loadingList is filled with the item-then-blank layout. It is searched by
                    // LoadingNoteNumber when the fourth tab is selected at submission.
                    this.loadingList = new List<StationConcludeLoadingDTO>();
                    for (int i = 0; i < stationConcludeLoadingDTOList.Count; i++)
                    {
                        this.loadingList.Add(stationConcludeLoadingDTOList[i]);
                        this.loadingList.Add(new StationConcludeLoadingDTO());
                    }
                    dgvConclusion.DataSource = this.loadingList;
                    MergeCell();
                }
                else
                {
                    dgvConclusion.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 中转清单
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="stationConcludeOutsourcingDTOList"></param>
        /// <param name="totalCount"></param>
        private void GetStationConcludeOutsourcingDTOList_Event(bool IsSuccess, CMessage msg, List<StationConcludeOutsourcingDTO> stationConcludeOutsourcingDTOList, Int32 totalCount)
        {
            dgvConclusion.IsShowLoading = false;
            if (IsSuccess)
            {
                if (stationConcludeOutsourcingDTOList != null && stationConcludeOutsourcingDTOList.Count > 0)
                {
                    // outsourcingList is filled with the item-then-blank layout. It is searched by
                    // OutsourcingNoteNumber when the fifth tab is selected at submission.
                    this.outsourcingList = new List<StationConcludeOutsourcingDTO>();
                    for (int i = 0; i < stationConcludeOutsourcingDTOList.Count; i++)
                    {
                        this.outsourcingList.Add(stationConcludeOutsourcingDTOList[i]);
                        this.outsourcingList.Add(new StationConcludeOutsourcingDTO());
                    }
                    dgvConclusion.DataSource = this.outsourcingList;
                    MergeCell();
                }
                else
                {
                    dgvConclusion.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 提货提付
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="stationConcludePickUpDTOList"></param>
        /// <param name="totalCount"></param>
        private void GetStationConcludePickUpDTOList_Event(bool IsSuccess, CMessage msg, List<StationConcludePickUpDTO> stationConcludePickUpDTOList, Int32 totalCount)
        {
            dgvConclusion.IsShowLoading = false;
            if (IsSuccess)
            {
                if (stationConcludePickUpDTOList != null && stationConcludePickUpDTOList.Count > 0)
                {
                    // pickUpList is filled with the item-then-blank layout. It is searched by
                    // PickUpSettlementNoteNumber when the sixth tab is selected at submission.
                    this.pickUpList = new List<StationConcludePickUpDTO>();
                    for (int i = 0; i < stationConcludePickUpDTOList.Count; i++)
                    {
                        this.pickUpList.Add(stationConcludePickUpDTOList[i]);
                        this.pickUpList.Add(new StationConcludePickUpDTO());
                    }
                    dgvConclusion.DataSource = this.pickUpList;
                    MergeCell();
                }
                else
                {
                    dgvConclusion.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 关闭控件实体等
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The outer try means a failure anywhere in disposal is logged and not thrown out of
            // Dispose.
            try
            {
                //注销事件
                if (disposing)
                {
                    // Handler detachment has its own try, so a failure here is logged and the
                    // disposal of components and the base class still runs.
                    try
                    {
                        // searchTextBoxDropDown is set to null after disposal, so a second Dispose
                        // call skips this block.
                        if (this.searchTextBoxDropDown != null)
                        {
                            searchTextBoxDropDown.TextChanged -= new EventHandler(SearchBox_TextChanged);
                            searchTextBoxDropDown.KeyPress -= new KeyPressEventHandler(SearchBox_KeyPress);
                            searchTextBoxDropDown.SetControlDataEventHandler -= new SetControlDataDelegate(SearchBox_SetControlData);
                            // The KeyUp handler is attached to the inner textbox, not to the
                            // drop-down, so it is detached there, before the drop-down is
                            // disposed.
                            searchTextBoxDropDown.textbox.KeyUp -= new KeyEventHandler(SearchTextBox_KeyUp);
                            searchTextBoxDropDown.Dispose();
                            searchTextBoxDropDown = null;
                        }
                        // These two handlers are detached outside the null check, so this runs on
                        // every Dispose call with disposing set to true.
                        ddlSearchType.TextChanged -= new EventHandler(ddlSearchType_SelectedIndexChanged);
                        dgvConclusion.Resize -= new EventHandler(Grid_Resize);
                    }
                    catch (Exception ex)
                    {
                        StaticDatas.EvveRelLog.ErrorFormat("Operation.Dispose: 资源释放失败!", ex);
                    }
                }
                // Managed components are disposed only when disposing is true, never from the
                // finalizer path.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
                // Once disposal has run, the finalizer is suppressed, so Dispose(false) is not
                // called again later.
                GC.SuppressFinalize(this);
            }
            catch (Exception exception)
            {
                StaticDatas.EvveRelLog.ErrorFormat("Operation.Dispose: 控件释放失败!", exception);
            }
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~UCSubmitConclusionContrns()
        {
            // With disposing set to false, handler detachment and component disposal are skipped;
            // only base.Dispose(false) and the finalizer suppression run.
            this.Dispose(false);
        }

        #endregion

        #region 事件
        /// <summary>
        /// 清除单据操作锁定资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClearSingle_Click(object sender, EventArgs e)
        {
            // The data is reset with InitData(false) before the lock is released.
            InitData(false);//数据初始化
            CloseLocker();//解锁资源
        }

        /// <summary>
        /// 提交选中的单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // While another staff member holds the lock, the text already shown in label4 is
            // repeated in a modal dialog and nothing is submitted.
            if (stateFlag)
            {
                OperateTipForm tipForm = new OperateTipForm(label4.Text, false, false);
                tipForm.ShowDialog(this);
                return;
            }
            // These locals hide the fields of the same names. Results are collected here, while
            // the stored rows are read through this.consignmentList and the other fields.
            List<StationConcludeConsignmentDTO> consignmentList = new List<StationConcludeConsignmentDTO>();
            List<StationConcludeReconsignmentDTO> reconsignmentList = new List<StationConcludeReconsignmentDTO>();
            List<StationConcludeOutsourcingDTO> outsourcingList = new List<StationConcludeOutsourcingDTO>();
            List<StationConcludeLoadingDTO> loadingList = new List<StationConcludeLoadingDTO>();
            List<StationConcludePickUpDTO> pickUpList = new List<StationConcludePickUpDTO>();
            DataGridViewRow dataRow = null;
            Form conclusionForm = null;
            string noteNumber;
            // Every grid row is visited. dataRow remembers the last row whose first column was not
            // empty.
            foreach (DataGridViewRow row in dgvConclusion.Rows)
            {
                // The blank rows added after each item have an empty first column, so they reuse
                // the previous item's note number. With rows A, blank, B, blank, the second row
                // gives note number A.
                if (!string.IsNullOrEmpty(string.Format("{0}", row.Cells[column1.Name].Value)))
                {
                    dataRow = row;
                }
                noteNumber = dataRow.Cells[column1.Name].Value.ToString();
                // A row counts only if its column16 cell is a DataGridViewDisableCheckBoxCell and
                // its value converts to true.
                if (row.Cells[column16.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell) && Convert.ToBoolean(row.Cells[column16.Name].Value))
                {
                    // The first and third tabs both search consignmentList by
                    // ConsignmentNoteNumber.
                    if (tabItemButton1.IsSelected || tabItemButton3.IsSelected)
                    {
                        foreach (StationConcludeConsignmentDTO item in this.consignmentList)
                        {
                            // Only the first stored item with a matching note number is taken for
                            // each checked row.
                            if (item.ConsignmentNoteNumber == noteNumber)
                            {
                                consignmentList.Add(item);
                                break;
                            }
                        }
                        // A new form is built for every checked row with the same growing list.
                        // The one built for the last checked row is the one shown, and it carries
                        // every match collected.
                        conclusionForm = new ConclusionOfDeliveryFeeContrnsForm(stationCodeAndName, checkType, consignmentList);
                    }
                    else if (tabItemButton2.IsSelected)
                    {
                        foreach (StationConcludeReconsignmentDTO item in this.reconsignmentList)
                        {
                            if (item.ConsignmentNoteNumber == noteNumber)
                            {
                                reconsignmentList.Add(item);
                                break;
                            }
                        }
                        conclusionForm = new ConclusionOfDeliveryFeeContrnsForm(stationCodeAndName, checkType, reconsignmentList);
                    }
                    else if (tabItemButton4.IsSelected)
                    {
                        foreach (StationConcludeLoadingDTO item in this.loadingList)
                        {
                            if (item.LoadingNoteNumber == noteNumber)
                            {
                                loadingList.Add(item);
                                break;
                            }
                        }
                        conclusionForm = new ConclusionOfDeliveryFeeContrnsForm(stationCodeAndName, checkType, loadingList);
                    }
                    else if (tabItemButton5.IsSelected)
                    {
                        foreach (StationConcludeOutsourcingDTO item in this.outsourcingList)
                        {
                            if (item.OutsourcingNoteNumber == noteNumber)
                            {
                                outsourcingList.Add(item);
                                break;
                            }
                        }
                        conclusionForm = new ConclusionOfDeliveryFeeContrnsForm(stationCodeAndName, checkType, outsourcingList);
                    }
                    else if (tabItemButton6.IsSelected)
                    {
                        foreach (StationConcludePickUpDTO item in this.pickUpList)
                        {
                            if (item.PickUpSettlementNoteNumber == noteNumber)
                            {
                                pickUpList.Add(item);
                                break;
                            }
                        }
                        conclusionForm = new ConclusionOfDeliveryFeeContrnsForm(stationCodeAndName, checkType, pickUpList);
                    }
                }
            }
            // If no row was checked, or no tab button reports IsSelected, no form was built and
            // nothing happens.
            if (conclusionForm == null)
            {
                return;
            }
            conclusionForm.ShowDialog();
            // Only a Yes result reloads the data with InitData(true) and releases the lock. Any
            // other result leaves the grid and the lock as they were.
            if (conclusionForm.DialogResult == DialogResult.Yes)
            {
                InitData(true);
                CloseLocker();
            }
            // The form is disposed after its DialogResult has been read.
            conclusionForm.Dispose();
        }

        #endregion

        #region 匹配

        /// <summary>
        /// 承运清单
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="matchList"></param>
        /// <param name="connection"></param>
        private void Ucr_GetStationConcludeConsignmentKeyMatch_Event(bool IsSuccess, CMessage msg, 
            List<string> matchList, String connection)
        {
            // On success the drop-down is always closed first. It is rebuilt and reopened only
            // when there is at least one match, so an empty result leaves it closed.
            if (IsSuccess)
            {
                this.searchTextBoxDropDown.dropDownClose();
                if (matchList != null && matchList.Count > 0)
                {
                    List<System.Windows.Forms.Control> controlList = new List<Control>();
                    if (matchList != null && matchList.Count > 0)
                    {
                        foreach (String item in matchList)
                        {
                            // Each match becomes a 200-pixel-wide Label that the drop-down lists.
                            Label labelview = new Label();
                            labelview.Text = item;
                            labelview.Width = 200;
                            controlList.Add(labelview);
                        }
                        this.searchTextBoxDropDown.ControlList = controlList;
                        // The drop-down opens only while the search textbox has focus, so a reply
                        // that arrives after the user has left the box does not pop it open.
                        if (this.searchTextBoxDropDown.textbox.Focused)
                        {
                            this.searchTextBoxDropDown.dropDownShow();
                        }

                    }
                }
            }
            else
            {
                // On failure the drop-down is not touched and the error tips are shown.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }        

        /// <summary>
        /// 返单
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="matchList"></param>
        /// <param name="connection"></param>
        private void Ucr_GetStationConcludeReconsignmentDTOKeyMatch_Event(bool IsSuccess, CMessage msg,
            List<string> matchList, String connection)
        {
            if (IsSuccess)
            {
                // Same flow as the other match callbacks. The drop-down closes first and reopens
                // only for a non-empty list while the textbox has focus.
                this.searchTextBoxDropDown.dropDownClose();
                if (matchList != null && matchList.Count > 0)
                {
                    List<System.Windows.Forms.Control> controlList = new List<Control>();
                    if (matchList != null && matchList.Count > 0)
                    {
                        foreach (String item in matchList)
                        {
                            Label labelview = new Label();
                            labelview.Text = item;
                            // Labels here use AutoSize instead of the fixed 200-pixel width used
                            // by the other match callbacks.
                            labelview.AutoSize = true;
                            controlList.Add(labelview);
                        }
                        this.searchTextBoxDropDown.ControlList = controlList;
                        if (this.searchTextBoxDropDown.textbox.Focused)
                        {
                            this.searchTextBoxDropDown.dropDownShow();
                        }

                    }
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 下货场提付
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="matchList"></param>
        /// <param name="connection"></param>
        private void Ucr_GetStationConcludePaymentDTOKeyMatch_Event(bool IsSuccess, CMessage msg,
            List<string> matchList, String connection)
        {
            if (IsSuccess)
            {
                // Matches for the fourth tab are shown as 200-pixel Labels, and only while the
                // textbox has focus.
                this.searchTextBoxDropDown.dropDownClose();
                if (matchList != null && matchList.Count > 0)
                {
                    List<System.Windows.Forms.Control> controlList = new List<Control>();
                    if (matchList != null && matchList.Count > 0)
                    {
                        foreach (String item in matchList)
                        {
                            Label labelview = new Label();
                            labelview.Text = item;
                            labelview.Width = 200;
                            controlList.Add(labelview);
                        }
                        this.searchTextBoxDropDown.ControlList = controlList;
                        if (this.searchTextBoxDropDown.textbox.Focused)
                        {
                            this.searchTextBoxDropDown.dropDownShow();
                        }

                    }
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 中转清单
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="matchList"></param>
        /// <param name="connection"></param>
        private void GetStationConcludeOutsourcingKeyMatch_Event(bool IsSuccess, CMessage msg,
            List<string> matchList, String connection)
        {
            if (IsSuccess)
            {
                // An empty or null match list leaves the drop-down closed after the dropDownClose
                // call.
                this.searchTextBoxDropDown.dropDownClose();
                if (matchList != null && matchList.Count > 0)
                {
                    List<System.Windows.Forms.Control> controlList = new List<Control>();
                    if (matchList != null && matchList.Count > 0)
                    {
                        foreach (String item in matchList)
                        {
                            Label labelview = new Label();
                            labelview.Text = item;
                            labelview.Width = 200;
                            controlList.Add(labelview);
                        }
                        this.searchTextBoxDropDown.ControlList = controlList;
                        if (this.searchTextBoxDropDown.textbox.Focused)
                        {
                            this.searchTextBoxDropDown.dropDownShow();
                        }

                    }
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 提货提付
        /// </summary>
        /// <param name="IsSuccess"></param>
        /// <param name="msg"></param>
        /// <param name="matchList"></param>
        /// <param name="connection"></param>
        private void GetStationConcludePickUpKeyMatch_Event(bool IsSuccess, CMessage msg,
            List<string> matchList, String connection)
        {
            if (IsSuccess)
            {
                // Matches for the pick-up tab follow the same close, rebuild and conditional-show
                // steps.
                this.searchTextBoxDropDown.dropDownClose();
                if (matchList != null && matchList.Count > 0)
                {
                    List<System.Windows.Forms.Control> controlList = new List<Control>();
                    if (matchList != null && matchList.Count > 0)
                    {
                        foreach (String item in matchList)
                        {
                            Label labelview = new Label();
                            labelview.Text = item;
                            labelview.Width = 200;
                            controlList.Add(labelview);
                        }
                        this.searchTextBoxDropDown.ControlList = controlList;
                        if (this.searchTextBoxDropDown.textbox.Focused)
                        {
                            this.searchTextBoxDropDown.dropDownShow();
                        }
                    }
                }
            }
            else
            {
                // Errors are shown through DataProcessing, and the drop-down keeps its current
                // contents.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        #endregion
    }
}

/*
 * Event handlers for a report-export screen. A click on one of several report selectors resets the
 * date range, the picker pqaSfM1ONRY and the grid, and hides every grid column. It then uses the
 * sender together with _functionType to set _reconciliationNoteType, a caption and control
 * visibility, and re-shows the columns that report needs. Finally it fills the picker from a fixed
 * localized list, from StaticDatas.listStation, or through initStationCombobox. The other handlers
 * refresh the query rules and stations for two selectors, start the export record query, and load
 * data only when the picker has text. The Enter key and the suggestion-clear button both route
 * back into these handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galdalor.Client.Communication;
using galdalor.Client.BLL.Util;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using Gma.QrCodeNet.Encoding;
using evverel;
using log4net;

namespace evverel
{
    /// <summary>
    /// 报表导出界面
    /// </summary>
    public partial class UCStaticsExports : UCContentControl
    {
        /// <summary>
        /// Several selector controls share this handler, and the sender's identity picks the
        /// branch. If the sender matches none of them, only the reset steps, QueryRuleChange and
        /// the final picker fill run.
        /// </summary>
        private void lb_ProductTypeName_MouseClick(object sender, EventArgs e)
        {
            // Each click starts from a blank, hidden iH2SfuVHcY0, so nothing from the previous
            // report carries over.
            iH2SfuVHcY0.Text = string.Empty;
            iH2SfuVHcY0.Visible = false;
            WiJSfBoIuKd.SelectDate = StaticDatas.EnvironmentDateTime.Date;
            YplSf1BH51M.SelectDate = new DateTime(WiJSfBoIuKd.SelectDate.Year, WiJSfBoIuKd.SelectDate.Month, 1);
            pqaSfM1ONRY.clearItems();
            pqaSfM1ONRY.Text = LocalizationStr1.getSourceStr("Choose_Att_Depot"); 
            if (_functionType == EnumFunctionUIType.交付分析表导出)
            {

            }
            else if (_functionType == EnumFunctionUIType.收发存数据导出)
            {
                    iEiSfoV93gb.Text = LocalizationStr1.getSourceStr("Placeholder_281");
                    pqaSfM1ONRY.Text="";
            }
            // Binding an empty list clears the old rows before the columns are hidden and the
            // header panel is emptied.
            this.dG_DataTableStatic.DataSource = new List<object>();
            DisposeManager.ClearChildControls(pnlGridHeader);
            pnlGridHeader.Visible = false;
            LoadTypeData();
            // Every column is hidden here. Within this method, only the RfsSf0cMBXc and
            // nP7SfiHDXJO branches make columns visible again, showing fourteen and six columns
            // respectively.
            foreach (DataGridViewColumn column in this.dG_DataTableStatic.Columns)
            {
                column.Visible = false;
            }
            cbAllCheck(false); 

            // This stays null unless a 交付分析表导出 branch assigns fixed entries. A null value sends
            // the picker fill at the end down the station-based paths.
            List<string> list = null;
            // The my1SfOOh4Ny and OvvSfsTxM15 branches set the same visibility and check states.
            // They differ only in the note type and captions they choose.
            if (sender == my1SfOOh4Ny)
            {
                YG8SfFGsBCT.Visible = true;
                controlShow(true);
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible =  true;
                // wjfSfDN329W is checked and LQXSf2wOcKp is unchecked, so this report always opens
                // with that option pair in a known state.
                this.wjfSfDN329W.Checked = true;
                this.LQXSf2wOcKp.Checked = false;
                this.H1TSfTkFoxG.Visible = this.KC6SfAK1X9E.Visible = false;

                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    // This mode's list gives the picker six fixed entries instead of stations.
                    _reconciliationNoteType = ReconciliationNoteType.起运站之间调配量表;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_282");

                    List<string> elist = new List<string>();
                    elist.Add(LocalizationStr1.getSourceStr("Transferred_In_By_Varieties"));
                    elist.Add(LocalizationStr1.getSourceStr("Transferred_Out_By_Varieties"));
                    elist.Add(LocalizationStr1.getSourceStr("Transferred_In_By_Stations"));
                    elist.Add(LocalizationStr1.getSourceStr("Transferred_Out_By_Stations"));
                    elist.Add(LocalizationStr1.getSourceStr("Ex_Factory_By_Stations"));
                    elist.Add(LocalizationStr1.getSourceStr("Delivery_By_Stations"));
                    list = elist;
                }
                else if (_functionType == EnumFunctionUIType.收发存数据导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.收发存生产入库汇总;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Att_Depot");
                    iEiSfoV93gb.Text = LocalizationStr1.getSourceStr("Placeholder_283");
                }
            }
            else if (sender == XY3SfPitRDm)
            {
                YG8SfFGsBCT.Visible = false;
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = true;
                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.起运站库存结存统计;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_285");
                    controlShow(false);
                }
            }
            else if (sender == FN4SfGe3LRb)
            {
                YG8SfFGsBCT.Visible = false;
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = true;
                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.起运站产品俩月汇总;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_286");
                    controlShow(false);
                }
                else if (_functionType == EnumFunctionUIType.收发存数据导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.收发存库存数据;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_287");
                    iEiSfoV93gb.Text = LocalizationStr1.getSourceStr("Placeholder_288");
                    controlShow(true);
                    // These two controls are shown only for the FN4SfGe3LRb and QeHSfEJxUL2
                    // reports in 收发存数据导出 mode. The other branches that touch them hide them.
                    this.H1TSfTkFoxG.Visible = this.KC6SfAK1X9E.Visible = true;
                    // OnItemClick is called after the control is made visible, so its item-click
                    // handling runs as though the item had just been chosen.
                    this.H1TSfTkFoxG.OnItemClick();
                }
            }
            else if (sender == QeHSfEJxUL2)
            {
                YG8SfFGsBCT.Visible = false;
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = true;
                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.交付点汇总月结明细表;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_289");
                    controlShow(false);
                    List<string> elist = new List<string>();
                    elist.Add(LocalizationStr1.getSourceStr("Dispatching_By_Varieties")); 
                    elist.Add(LocalizationStr1.getSourceStr("Dispatching_By_Depots")); 
                    elist.Add(LocalizationStr1.getSourceStr("Receive_By_Varieties"));
                    list = elist;
                }
                else if (_functionType == EnumFunctionUIType.收发存数据导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.收发存调运管存数据;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_290");
                    controlShow(true);
                    iEiSfoV93gb.Text = LocalizationStr1.getSourceStr("Placeholder_291");
                    this.H1TSfTkFoxG.Visible = this.KC6SfAK1X9E.Visible = true;
                    this.H1TSfTkFoxG.OnItemClick();
                }
            }
            else if (sender == RfsSf0cMBXc)
            {
                YG8SfFGsBCT.Visible = false;
                // This report hides ybeSfyHp966 and agWSfRSBHwG, unlike most other branches, which
                // show them.
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = false;
                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.交付点调配差额处理单月结导出;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_292");
                    controlShow(false);
                    List<string> elist = new List<string>();
                    elist.Add(LocalizationStr1.getSourceStr("Cashier"));
                    elist.Add(LocalizationStr1.getSourceStr("Dispatcher"));
                    list = elist;
                    // These locals exist only so the fourteen columns can be shown in one chained
                    // assignment.
                    DataGridViewTextBoxColumn column1 = this.aCRScafSESy;
                    DataGridViewTextBoxColumn column2 = this.ryqScLi1hlS;
                    DataGridViewTextBoxColumn column3 = this.HdWScw0QWyJ;
                    DataGridViewTextBoxColumn column4 = this.eQTScZkdXX8;
                    DataGridViewTextBoxColumn column5 = this.cm5ScvKBjqp;
                    DataGridViewTextBoxColumn column6 = this.JT2ScmILDn5;
                    DataGridViewTextBoxColumn column7 = this.jCUScUQZOcX;
                    DataGridViewTextBoxColumn column8 = this.OxmSctIxNUJ;
                    DataGridViewTextBoxColumn column9 = this.rQaScQtmV4l;
                    DataGridViewTextBoxColumn column10 = this.MIBScNNPU1d;
                    DataGridViewTextBoxColumn column11 = this.pQDScriScxr;
                    DataGridViewTextBoxColumn column12 = this.QsISc5hd1ML;
                    DataGridViewTextBoxColumn column13 = this.myuScbBf7vx;
                    DataGridViewTextBoxColumn column14 = this.zu0ScgKR5Ty;
                    column1.Visible = column2.Visible = column3.Visible = column4.Visible = column5.Visible =
                        column6.Visible = column7.Visible = column8.Visible = column9.Visible = column10.Visible =
                        column11.Visible = column12.Visible = column13.Visible = column14.Visible = true;
                }
            }
            else if (sender == OvvSfsTxM15)
            {
                YG8SfFGsBCT.Visible = true;
                controlShow(true);
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = true;
                this.wjfSfDN329W.Checked = true;
                this.LQXSf2wOcKp.Checked = false;
                this.H1TSfTkFoxG.Visible = this.KC6SfAK1X9E.Visible = false;

                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.起运站调配差额处理单底账;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_282");
                }
                else if (_functionType == EnumFunctionUIType.收发存数据导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.收发存生产统计数据;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Att_Depot");
                    iEiSfoV93gb.Text = LocalizationStr1.getSourceStr("Placeholder_284");
                }
            }
            else if (sender == nP7SfiHDXJO)
            {
                YG8SfFGsBCT.Visible = false;
                // As in the RfsSf0cMBXc branch, ybeSfyHp966 and agWSfRSBHwG are hidden, and the
                // fixed list replaces the station list.
                this.ybeSfyHp966.Visible = this.agWSfRSBHwG.Visible = false;
                if (_functionType == EnumFunctionUIType.交付分析表导出)
                {
                    _reconciliationNoteType = ReconciliationNoteType.起运站泵站总存统计;
                    BUbSfzroMPn.Text = LocalizationStr1.getSourceStr("Placeholder_293");
                    controlShow(false);
                    List<string> elist = new List<string>();
                    elist.Add(LocalizationStr1.getSourceStr("Pump_Inventory_By_Varieties"));
                    elist.Add(LocalizationStr1.getSourceStr("Pump_Inventory_By_Depots"));
                    elist.Add(LocalizationStr1.getSourceStr("Pump_Inventory_By_Supervisors"));
                    list = elist;
                    DataGridViewTextBoxColumn column1 = this.pI9Sc8nG3cD;
                    DataGridViewTextBoxColumn column2 = this.m3vSc7A2lcU;
                    DataGridViewTextBoxColumn column3 = this.vLVScJX7CWp;
                    DataGridViewTextBoxColumn column4 = this.I5fScHYlIaE;
                    DataGridViewTextBoxColumn column5 = this.tj0Sc185tKX;
                    DataGridViewTextBoxColumn column6 = this.TrcScujag6T;
                    column1.Visible = column2.Visible = column3.Visible = column4.Visible = column5.Visible = column6.Visible = true;
                }
            }

            // This runs after the note type and visibility have been set for the clicked report,
            // and before the picker is filled.
            QueryRuleChange();
           
            // The picker is filled in one of three ways: from a fixed list if a branch supplied
            // one; from station labels in 收发存数据导出 mode; and otherwise through initStationCombobox
            // with an empty string.
            if (list != null)
            {
                pqaSfM1ONRY.setItems(list);
            }
            else if (_functionType == EnumFunctionUIType.收发存数据导出)
            {
                List<Control> cList = new List<Control>();
                // If listStation is null, cList stays empty and the picker is cleared of items
                // rather than skipped.
                if (StaticDatas.listStation != null)
                {
                    foreach (StationDTO stat in StaticDatas.listStation)
                    {

                        // The station matching StaticDatas.InputStationId is left out, so the
                        // picker offers every other station.
                        if (!stat.StationId.Equals(StaticDatas.InputStationId))
                        {
                            Label label = new Label();
                            label.AutoSize = false;
                            label.AutoEllipsis = true;
                            label.Text = stat.StationName;
                            // The label text holds the display name and Tag holds the StationId.
                            // Width follows the picker so long names are cut with an ellipsis
                            // instead of wrapping.
                            label.Tag = stat.StationId;
                            label.Width = pqaSfM1ONRY.Width;
                            Label RBtn = label;
                            cList.Add(RBtn);
                        }
                    }
                }
                pqaSfM1ONRY.setItems(cList);
                // Focus moves to GhSSf3JRMjw after the text is cleared.
                pqaSfM1ONRY.Text = string.Empty;
                GhSSf3JRMjw.Focus();
            }
            else
            {
                initStationCombobox(string.Empty);
            }
        }

        private void lb_TupleMainMsg_MouseClick(object sender, EventArgs e)
        {
            // Only in 收发存数据导出 mode, and only when QeHSfEJxUL2 or FN4SfGe3LRb is selected, are the
            // query rules and the station list rebuilt. These are the two reports that show
            // H1TSfTkFoxG and KC6SfAK1X9E.
            if (_functionType == EnumFunctionUIType.收发存数据导出)
            {
                if (QeHSfEJxUL2.IsSelected || FN4SfGe3LRb.IsSelected)
                {
                    QueryRuleChange();
                    initStationCombobox();
                }
            }
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            exportRecordBind();
        }

        private void btbCountryCount_Click(object sender, EventArgs e)
        {
            // Empty picker text means nothing was chosen. The loading indicator is switched off
            // and no data is requested.
            if (string.IsNullOrEmpty(pqaSfM1ONRY.Text))
            {
                dG_DataTableStatic.IsShowLoading = false;
                return;
            }
            else
            {
                // The header panel is shown and all check state is cleared before stations are
                // reinitialised. LoadLocoList runs last, so it sees the refreshed station
                // selection.
                this.pnlGridHeader.Visible = true;
                cbAllCheck(false);
                initStationCombobox();
                LoadLocoList();
            }
        }

        private void chb_DataState_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the negation of HNKScoyoFy0 to cbAllCheck. This flag's current value, not the
            // checkbox's, decides the new check state.
            cbAllCheck(!HNKScoyoFy0);
        }

        #region 快捷键操作

        private void cb_Station_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter runs the same path as the load button, including its empty-text
            // check, and the original sender is passed along.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btbCountryCount_Click(sender, new EventArgs());
            }
        }

        #endregion

        private void cb_Station_SuggestionsClearBtnChanged(object sender, EventArgs e)
        {
            iH2SfuVHcY0.clearItems();
            if (_functionType == EnumFunctionUIType.交付分析表导出)
            {
                initStationCombobox(null);
            }
        }
        
    }
}

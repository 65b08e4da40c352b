/*
 * Handles mouse and binding events for the consignment note grids of UCConsignmentNotes. After
 * each bind, DG_DataBindingComplete numbers the rows and fills the fee and icon cells. In the
 * index layout it also swaps the action, select and note-number cells for link or text cells
 * according to each row's state. DG_CellClick then acts only on the cell types placed there: it
 * voids a plan note, loads a note by id or opens a ConsignmentNoteForm. The two tooltip handlers
 * share m_AddressToolTip. functionTree1_AfterSelect sets _NoteType from the clicked control's
 * name, reloads the data and, in the index layout, saves the chosen type to config.
 */
using System;
using System.Windows.Forms;
using EvveRel.Application;
using galdalor.Client.BLL.Operate;
using System.Drawing.Text;
using System.Drawing;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.PublicResource;
using galdalor.Client.PublicResource.Properties;
using System.Data.SqlClient;
using DBOperatorLib;
using PlanConsignmentState = EvveRel.Application.MainBoundedContext.DTO.StateEnum.PlanConsignmentState;
using ConsignmentState = EvveRel.Application.MainBoundedContext.DTO.StateEnum.ConsignmentState;

namespace evverel
{
    public partial class UCConsignmentNotes : UCContentControl
    {
        /// <summary>
        /// 行单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
     // An index of -1 means the header row or header column, so clicks there are ignored.
     if (e.RowIndex != -1 && e.ColumnIndex != -1)

            {
    

                // Only a DataGridViewDisableCheckBoxCell toggles. Rows whose select cell was
                // replaced by a text cell during binding fail the type check, and the click does
                // nothing.
                if (e.ColumnIndex == colTodaySelect.Index)//重置控件选中点击事件
                {
                    var cell = LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        // Convert.ToBoolean(null) gives false, so an empty cell becomes checked on
                        // the first click. The return skips the rest of the handler once
                        // UpdateCheckedState has been called.
                        LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !Convert.ToBoolean(LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        UpdateCheckedState();
                        return;
                    }
                }

                else if (e.ColumnIndex == colTodayAction.Index)//客户点击（新建 | 作废）事件
                {
                    var cell = LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex];
    // Text cells placed during binding, such as "新建" or "取消", fail this type check, so only a link
    // cell reading "作废" reaches the void dialog.
    if (cell.GetType() == typeof(DataGridViewLinkCell))

                    {
                        if (LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null
                       && LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "作废")
                        {
                      NullifyOperationForm NullifyOperationFormObj = new NullifyOperationForm();
                            DialogResult dr = NullifyOperationFormObj

                                .ShowDialog(this);
                            // The note is voided only when the dialog returns Yes. The row's note
                            // id and the dialog's VoidBillRemark are then passed to
                            // ConfirmNullify.
                            if (dr == System.Windows.Forms.DialogResult.Yes)

                            {
                          ConfirmNullify(
                                   (string)LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayNoteId.Name].Value,
     NullifyOperationFormObj.VoidBillRemark);

                            }
                        }
    }

                }
    else if (e.ColumnIndex == colTodayView.Index
                     || _NoteType == NoteType.PlanConsignmentNote
         && e.ColumnIndex == colTodayNoteNumber.Index
                     && LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewLinkCell))

                {
                    // The enclosing branch is entered for the view column. Because && binds
                    // tighter than ||, it is also entered for a plan-note row whose note-number
                    // cell is a link cell, which binding creates in the AutomaticReviewIsComplete
                    // state. Outside the index layout, a click here does nothing.
                    if (m_LayoutType == EnumFunctionUIType.IndexView)
                    {
    // Same precedence rule: a plan note whose plan state text is "已审核", or a note of another type
    // except UnClick whose state text equals the fixed state string, is loaded by id. Every other
    // row goes to the ConsignmentNoteForm branch.
    if (_NoteType == NoteType.PlanConsignmentNote
                            && LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayPlanState.Name].Value != null
                            && LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayPlanState.Name].Value.ToString() == "已审核"
                            || _NoteType != NoteType.PlanConsignmentNote && _NoteType != NoteType.UnClick
                            && LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayState.Name].Value != null
                            && LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayState.Name].Value.ToString() == "STATE_PLACEHOLDER")
   {
                        try
                        {
            // The id is sent as the row's id text, so a row id of 42 is passed on as "42".
            string id = string.Format("{0}", LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayNoteId.Name].Value);

                            // string.Format turns a null id into an empty string, so a missing id
                            // is logged and the load is skipped.
                            if (string.IsNullOrWhiteSpace(id))
                            {

                                StaticDatas.EvveRelLog.Error("没有找到计划单ＩＤ");
                                return;
                            }
                            OperateConsignmentNotes OperateConsignmentNotesObj = new OperateConsignmentNotes();

                            //窗体过渡中关闭所有控件
                            OperateConsignmentNotesObj.OnGetConsignmentNoteByIdCompelete += new OperateConsignmentNotes.GetConsignmentNoteByIdHandler(OperateConsignmentNotesObj_OnGetConsignmentNoteByIdCompelete);
                            // The three controls are disabled before the request. The completion
                            // handler was attached on the line above, so it is in place when
                            // GetConsignmentNoteById runs.
                            XRawHbBnt2e.Enabled = oaew7OLnnAu.Enabled = kSAw74BTjsi.Enabled = false;
                            OperateConsignmentNotesObj.GetConsignmentNoteById(id);

                        }

    catch (Exception ex)

                        {
    // Any exception while starting the load is logged and not rethrown.
    StaticDatas.EvveRelLog.Error("错误:qaxwmXNKlkT == EFunctionType.NCKcwHybf4X)", ex);
                        }
                    }

    else
                    {

                // Precedence again: a row with action "新建" and a non-null id, or any plan-note
                // row, opens the note by its id. Otherwise the form gets true plus the clicked
                // cell's text.
                if (LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayAction.Name].Value != null

                            && LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayAction.Name].Value.ToString() == "新建" &&

                            LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayNoteId.Name].Value != null ||

                            _NoteType == NoteType.PlanConsignmentNote)

  {
    var form = new ConsignmentNoteForm(LAZwHsOLn52.Rows[e.RowIndex].Cells[colTodayNoteId.Name].Value.ToString());

        // The form is disposed as soon as RequestShowPopupForm returns, so each click builds a new
        // one.
        this.RequestShowPopupForm(form, true);
   form.Dispose();
     }

                        else
                        {
    // In the view column the clicked value is "查看", which binding writes into empty view cells, so
    // that text is what the form receives.
    var form = new ConsignmentNoteForm(true, LAZwHsOLn52.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());

        this.RequestShowPopupForm(form, true);
                   form.Dispose();
                        }

                    }
                }
            }
        }
        }

        /// <summary>
        /// 预绑定（数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

     // Runs over every row after each bind, so the values written here are rebuilt whenever the
     // grid is rebound.
     foreach (DataGridViewRow dr in LAZwHsOLn52.Rows)
            {
                // Row numbers are 1-based: the row at index 0 shows 1.
                dr.Cells[colTodayRowNo.Name].Value = (dr.Index + 1);
   decimal? allfee = 0;
                // The spot pay cell is replaced by the ConvertToDecimal result of its own value,
                // with 0 passed as the last argument.
                dr.Cells[colTodaySpotPay.Name].Value = SetControlStyle.ConvertToDecimal("预计保险费", this.Name, dr.Cells[colTodaySpotPay.Name].Value, 0);


                #region 费用计算

                // allfee starts at 0, and each non-null fee column is folded in through
                // CalculateToDecimal. A row with both columns null keeps 0 in the total column.
                if (dr.Cells[colTodayIntermediaryFeePaid.Name].Value != null)
    {
    allfee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("计划费用", this.Name, dr.Cells[colTodayIntermediaryFeePaid.Name].Value), allfee);
                }
                if (dr.Cells[colTodayAdvanceGoodsPayment.Name].Value != null)
                {
                    allfee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("实际费用", this.Name, dr.Cells[colTodayAdvanceGoodsPayment.Name].Value), allfee);
                }
                dr.Cells[colTodayTotalAdvance.Name].Value = allfee;


                #endregion

                // Any non-null value in the combined-transport column shows the icon; the value
                // itself is not inspected.
                if (dr.Cells[colTodayCombineTransport.Name].Value != null)
                {
                    dr.Cells[colTodayCombineIcon.Name].Value = Resources.ico_combineTransport;
                }
        //标识图片
                if (dr.Cells[colTodayLabelFlags.Name].Value != null)
                {
                    //颜色状态
                    string[] LabelSign = new string[5];
                    // Each of the first five characters of the flag text is one flag, and "1"
                    // turns it on, so "10010" sets the first and fourth. Substring needs the text
                    // to be at least five characters long.
                    for (int i = 0; i < 5; i++)
                    {
             LabelSign[i] = dr.Cells[colTodayLabelFlags.Name].Value.ToString().Substring(i, 1);
                    }
                    ((DataGridViewImageCell)dr.Cells[colTodayLabelImage.Name]).Value =
                    DrawManager.GetLabelSet(LabelSign[0] == "1", LabelSign[1] == "1", LabelSign[2] == "1", LabelSign[3] == "1", LabelSign[4] == "1", 0);
                }

                // Only empty view cells get the default text, which DG_CellClick later hands to
                // ConsignmentNoteForm.
                if (dr.Cells[colTodayView.Name].Value == null)
                {
                    dr.Cells[colTodayView.Name].Value = "查看";
                }
    // Cells are swapped only in the index layout. Plan notes are checked against
    // colTodayPlanState, and other note types against colTodayState.
    if (m_LayoutType == EnumFunctionUIType.IndexView)
                {
                    //超链接状态
                    if (_NoteType == NoteType.PlanConsignmentNote)
                    {
     // Plan states are compared as the enum's integer written without padding, unlike the "d32"
     // comparisons for other note types below.
     if (dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AlreadyCreated).ToString())
                        {//没审核时
                            DataGridViewTextBoxCell dgvtbcell = new DataGridViewTextBoxCell();
                            dgvtbcell.Value = "新建";
                            dr.Cells[colTodayAction.Name] = dgvtbcell;
                            DataGridViewTextBoxCell dgvtbcell1 = new DataGridViewTextBoxCell();
                            dgvtbcell1.Value = "";

                            // Replacing the select cell with an empty text cell removes its check
                            // box, so DG_CellClick ignores clicks in that column for this row.
                            dr.Cells[colTodaySelect.Name] = dgvtbcell1;

                        }//已审核
                     else if (dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AuditBefore).ToString() ||
                            dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AuditBeforeModify).ToString() ||
         dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AuditLater).ToString() ||
                             dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AuditLaterModify).ToString())
                        {
    // Only this branch makes the action cell a link reading "作废", which is what DG_CellClick
    // checks before showing the void dialog.
    DataGridViewLinkCell dgvtbcell = new DataGridViewLinkCell();
                            dgvtbcell.Value = "作废";
                            dr.Cells[colTodayAction.Name] = dgvtbcell;
                            DataGridViewTextBoxCell dgvtbcell1 = new DataGridViewTextBoxCell();
                            dgvtbcell1.Value = "";

                            dr.Cells[colTodaySelect.Name] = dgvtbcell1;


                        }//客户已作废
                     else if (dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.CustomerOut).ToString())
                        {
                            DataGridViewTextBoxCell dgvtbcell = new DataGridViewTextBoxCell();
                            dgvtbcell.Value = "客户已作废";
                            dr.Cells[colTodayAction.Name] = dgvtbcell;
                            DataGridViewTextBoxCell dgvtbcell1 = new DataGridViewTextBoxCell();
                            dgvtbcell1.Value = "";
                            dr.Cells[colTodaySelect.Name] = dgvtbcell1;
                        }//计划单状态（自动审核完成）
                     else if (dr.Cells[colTodayPlanState.Name].Value.ToString() == ((int)PlanConsignmentState.AutomaticReviewIsComplete).ToString() && dr.Cells[colTodayLabelFlags.Name].Value != null)
                        {
                            // The first flag character decides whether the action cell reads "新建".
                            // The existing cell is kept and only its text changes.
                            if (dr.Cells[colTodayLabelFlags.Name].Value.ToString().Substring(0, 1) == "1")
                            {
                                dr.Cells[colTodayAction.Name].Value = "新建";
                            }
                            DataGridViewLinkCell dgvlcell = new DataGridViewLinkCell();
                           

                            dgvlcell.Value = dr.Cells[colTodayNoteNumber.Name].Value;
                            dgvlcell.LinkBehavior = LinkBehavior.NeverUnderline;
                            dgvlcell.ActiveLinkColor = dgvlcell.LinkColor = dgvlcell.VisitedLinkColor = Color.OrangeRed;
                            // The note number moves into an orange-red link cell with no
                            // underline. DG_CellClick treats a link cell in this column of a plan
                            // note as a request to open that note.
                            dr.Cells[colTodayNoteNumber.Name] = dgvlcell;
                        }
                    }//超链接状态
    else if (dr.Cells[colTodayState.Name].Value.ToString() == ((int)ConsignmentState.PaidFee).ToString("d32"))
                    {
                        //已买单
                        DataGridViewTextBoxCell dgvtbcell = new DataGridViewTextBoxCell();
                        dgvtbcell.Value = "查看";
                        dr.Cells[colTodayAction.Name] = dgvtbcell;

                        DataGridViewTextBoxCell dgvtbcell1 = new DataGridViewTextBoxCell();
                        dgvtbcell1.Value = "";

                        dr.Cells[colTodaySelect.Name] = dgvtbcell1;

                    }
                else if (dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.ReceivedFee).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.ReceivedModify).ToString("d32")) ||
     dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.ReceivedFeeing).ToString("d32")) ||
     dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.InTransportModify).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.InTransport).ToString("d32")) ||
     dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.OwnTrans).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.ReceivedWaybill).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.UnpaiedFee).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.UnpaiedWaybill).ToString("d32")))
                    {
                        DataGridViewTextBoxCell dgvtbcell = new DataGridViewTextBoxCell();
                        dgvtbcell.Value = "取消";
                        // Every state listed above gets a "取消" text cell in the action column and
                        // loses its check box.
                        dr.Cells[colTodayAction.Name] = dgvtbcell;

                        DataGridViewTextBoxCell dgvtbcell2 = new DataGridViewTextBoxCell();
                        dgvtbcell2.Value = "";

                        dr.Cells[colTodaySelect.Name] = dgvtbcell2;

                    }
                    else if (dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.InTransportInterrupted).ToString("d32")) ||
                            dr.Cells[colTodayState.Name].Value.ToString() == (((int)ConsignmentState.UnpaiedInterrupt).ToString("d32")))//（配货终止 | 等待收费多少天运输已终止）
                    {
                        DataGridViewTextBoxCell dgvtbcell = new DataGridViewTextBoxCell();
                        dgvtbcell.Value = "查看";
                        dr.Cells[colTodayAction.Name] = dgvtbcell;

                        DataGridViewTextBoxCell dgvtbcell1 = new DataGridViewTextBoxCell();

                               dgvtbcell1.Value = "";

                        dr.Cells[colTodaySelect.Name] = dgvtbcell1;
                        // m_ShownNotes is matched by id text. The loop does not stop at the first
                        // match, so a later entry with the same id overwrites the fee.
                        foreach (var obj in m_ShownNotes)
                        {
            if (obj.ConsignmentNoteId == string.Format("{0}", dr.Cells[colTodayNoteId.Name].Value))
                            {
                                // The freight fee cell shows the two termination fees added
                                // together, each converted with 0 passed as the last argument.
                                decimal? fee = SetControlStyle.ConvertToDecimal("货款终止后其他费用", this.Name, obj.TerminationOtherFee, 0) + SetControlStyle.ConvertToDecimal("货款终止后提货费", this.Name, obj.TerminationPickUpFee, 0);
                                dr.Cells[colTodayFreightFee.Name].Value = fee;
                            }

                        }
                    }
                        else if (dr.Cells[colTodayState.Name].Value.ToString() == ((int)ConsignmentState.PlanConsignment).ToString("d32")
                                 && dr.Cells[colTodayLabelFlags.Name].Value != null && dr.Cells[colTodayLabelFlags.Name].Value.ToString().Substring(0, 1) == "1")
                        {

                            // A plan-consignment state whose first flag is "1" only relabels the
                            // existing action cell; the select cell keeps its check box.
                            dr.Cells[colTodayAction.Name].Value = "已审核";
                        }
                }
            }
        }

   /// <summary>
        /// 鼠标按下时关闭提示
        /// </summary>
        private void DG_CellFrizenMouseDown(object sender, DataGridViewCellEventArgs e)
        {
            // The tooltip stays null until the first hover over the consignee column, so the null
            // check prevents closing a tooltip that was never created.
            if (m_AddressToolTip != null)
            {
                m_AddressToolTip.Close();
            }
        }

        /// <summary>
        /// 鼠标移动时显示提示
        /// </summary>
 private void DG_CellFrizenMouseMove(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
     {
                // Only the consignee column of kSAw74BTjsi shows the tooltip. Its text comes from
                // the contact address cell of the same row.
                if (e.ColumnIndex == colHistoryConsigneeName.Index)//行
                {
                    Rectangle r = kSAw74BTjsi.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    Point p = r.Location;
               r.Location = new Point(p.X, r.Location.Y);
    // The tooltip is created once and reused on later hovers. Equal minimum and maximum widths pin
    // it at 155 pixels, while its height may range from 24 to 500.
    if (m_AddressToolTip == null)
                    {
                        m_AddressToolTip = new XToolTip();
                        m_AddressToolTip.AutoSize = true;
   m_AddressToolTip.MaximumSize = new Size(155, 500);
                        m_AddressToolTip.MinimumSize = new Size(155, 24);
                        m_AddressToolTip.TopLevel = true;
         m_AddressToolTip.BorderColor = Color.Silver;
                        m_AddressToolTip.AutoClose = false;
                        m_AddressToolTip.ForeColor = Color.Black;
                    }
                    m_AddressToolTip.Direction = XToolTip.DisPalyDirection.Up;
                    // A null address is formatted to an empty string.
                    m_AddressToolTip.Text = string.Format("{0}", kSAw74BTjsi.Rows[e.RowIndex].Cells[colHistoryContactAddress.Name].Value);
                    // The tooltip is anchored 10 pixels left of the cell's right edge, at its top,
                    // and opens above and to the left.
                    m_AddressToolTip.Show(kSAw74BTjsi, new Point(r.Right - 10, r.Top), ToolStripDropDownDirection.AboveLeft);
                }
   }
        }

        /// <summary>
        /// 左列表菜单树点击事件
        /// </summary>
        private void functionTree1_AfterSelect(object sender, EventArgs e)
        {
            if (sender != null)
            {
    Label lbl = null;
                Panel pnl = null;
                // These are exact type checks: a subclass of Label or XColorPanel leaves both
                // variables null, and the handler then does nothing.
                if (sender.GetType() == typeof(Label))
                {
                    lbl = sender as Label;
                }
                else if (sender.GetType() == typeof(XColorPanel))
                {
                    pnl = sender as XColorPanel;
                }
            if (lbl != null || pnl != null)
            {
    string name = lbl != null ? lbl.Name : pnl.Name;
                // The control's name picks the note type, with three names for each type. Any
                // other name gives UnClick.
                switch (name)
                {
                    case "lblF":
                    case "lblJH":
                    case "lblND":
                        _NoteType = NoteType.PlanConsignmentNote;
                        break;
                    case "lbHW3HHGjEkh":
                    case "lblYS":
                    case "lblZY":
                        _NoteType = NoteType.TransportNote;
                        break;

                    case "lbRY8Y8DjVAp":
                    case "lblXT":
                    case "lblNH":
                        _NoteType = NoteType.OutsoucingNote;
                        break;
                    default:
                        _NoteType = NoteType.UnClick;
                        break;
                }

                // _NoteType is set before RefreshData, so the reload already uses the new type.
                RefreshData(false);

                if (m_LayoutType == EnumFunctionUIType.IndexView)
                {
                    string index_noteType_key_name = "IndexView.ConsignmentNotes.NoteType";
                    string value = "";
                    // UnClick has no case here, so an empty value is saved for it.
                    switch (_NoteType)
                    {

                        case NoteType.PlanConsignmentNote:
                            value = "PlanConsignmentNote";
                            break;

                        case NoteType.TransportNote:
                            value = "TransportNote";
             break;

                        case NoteType.OutsoucingNote:
                            value = "OutsoucingNote";
                            break;

                    }
                    var config = new ConfigOther();
    // A failed save is only logged; the new note type and the refreshed data stay in place.
    if (!config.AddOrUpdateOtherConfig(index_noteType_key_name, value))
                    {

                        StaticDatas.EvveRelLog.ErrorFormat("运单查询列表的类型（计划|运输|转运）信息没有保存成功！");
                    }
                }
            }
            }
        }
    }
}

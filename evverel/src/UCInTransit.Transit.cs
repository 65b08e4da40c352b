/*
 * A partial WinForms control that lists in-transit trunk vehicle batches and outsourcing batches
 * for the input station: those sent from it or those headed to it, depending on the constructor
 * argument. On load it sends a GetNoteListByInTransit request through MessageService. The reply
 * reaches HandleRecievedMsg, which stores both lists and calls FillGroups to build one button per
 * batch on the active tab. A batch button runs ShowGroup to fill the summary and note grid, and a
 * note number runs ShowNote to open its details. m_CurrentBatch and m_CurrentNote carry the
 * selection between these steps, and a confirm-arrival reply triggers a new query.
 */
namespace evverel
{
  using ee56ControlLib;
  using EvveRel.Application.MainBoundedContext.DTO;
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;

  /// <summary>
  /// 在途：发货平台列出本站发出、到货平台列出发往本站而未确认到达的车次（干线）和外协单；
  /// 左侧为车次，右侧为所选车次的单据，点单号看单据明细；到货平台勾选干线单后确认到车
  /// </summary>
  public partial class UCInTransit
  {
    #region 字段

    /// <summary>
    /// 单据所在平台（StateEnum.LoadingPlatform）：发货平台为本站发出的，到货平台为发往本站的
    /// </summary>
    private readonly StateEnum.LoadingPlatform m_Platform;

    /// <summary>
    /// 在途干线车次
    /// </summary>
    private List<BatchLoadingDTO> m_BatchLoadingList = new List<BatchLoadingDTO>();

    /// <summary>
    /// 在途外协批次
    /// </summary>
    private List<BatchOutsourcingDTO> m_BatchOutsourcingList = new List<BatchOutsourcingDTO>();

    /// <summary>
    /// 当前页签是外协（第二个页签）
    /// </summary>
    private bool m_IsOutsourcing;

    /// <summary>
    /// 左侧所选的车次（BatchLoadingDTO 或 BatchOutsourcingDTO）
    /// </summary>
    private object m_CurrentBatch;

    /// <summary>
    /// 明细中显示的单据（LoadingNoteDTO 或 OutsourcingNoteDTO）
    /// </summary>
    private object m_CurrentNote;

    /// <summary>
    /// A single 1x1 bitmap shared by the image cells of every row, so those cells never hold null.
    /// </summary>
    private static readonly Image NoImage = new Bitmap(1, 1);

    #endregion

    #region 构造

    /// <summary>
    /// 构造函数：functionType 为 WorkCenter_DeliveryPlatform_InTransit 或 WorkCenter_ArrivalPlatform_InTransit
    /// </summary>
    public UCInTransit(EnumFunctionUIType functionType)
    {
      this.InitializeComponent();
      // Any function type other than the arrival one falls back to the delivery platform.
      this.m_Platform = functionType == EnumFunctionUIType.WorkCenter_ArrivalPlatform_InTransit ? StateEnum.LoadingPlatform.ArrivalPlatform : StateEnum.LoadingPlatform.DeliveryPlatform;
      // 到货平台勾选干线单确认到车（底栏盖在表格下端之上）
      this.bottomPanel.BringToFront();
      // Both panels stay hidden until FillGroups selects a batch or a note is opened.
      this.taskDetailPanel.Visible = this.groupDetailPanel.Visible = false;
      // The first query runs when the control loads, not during construction, and its reply then
      // drives FillGroups.
      this.Load += (s, e) => this.Query();
    }

    #endregion

    #region 查询和显示

    /// <summary>
    /// 查询在途单据（GetNoteListByInTransit）
    /// </summary>
    private void Query()
    {
      // Location and platform follow the same branch, so both are arrival or both are delivery.
      StateEnum.ClientLocate locate = this.m_Platform == StateEnum.LoadingPlatform.ArrivalPlatform ? StateEnum.ClientLocate.ArrivalPlatform : StateEnum.ClientLocate.DeliveryPlatform;
      // Sends the station id, location and platform as integer text, plus a literal 1. The reply
      // comes back to HandleRecievedMsg, because this control is passed as the sender.
      MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetNoteListByInTransit, this, new object[] { StaticDatas.InputStationId, ((int)locate).ToString(), ((int)this.m_Platform).ToString(), 1 }));
    }

    /// <summary>
    /// 后台返回消息
    /// </summary>
    public void HandleRecievedMsg(CMessage msg)
    {
      // Any result other than 200 shows the error and stops, so the stored lists and the screen
      // stay as they were.
      if (msg.Resut != 200)
      {
        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
        return;
      }
      if (msg.BussinessType == EnumUIDataType.GetNoteListByInTransit)
      {
        // Expects a trunk list at index 0 and an outsourcing list at index 1. A null or
        // other-typed element becomes an empty list instead.
        object[] lists = (object[])msg.ContactObj;
        this.m_BatchLoadingList = lists[0] as List<BatchLoadingDTO> ?? new List<BatchLoadingDTO>();
        this.m_BatchOutsourcingList = lists[1] as List<BatchOutsourcingDTO> ?? new List<BatchOutsourcingDTO>();
        this.FillGroups();
      }
      else if (msg.BussinessType == EnumUIDataType.LoadingNoteConfirmArrival)
      {
        // A successful confirmation reloads both lists, which rebuilds the left column and
        // reselects the same batch by number if it is still returned.
        this.Query();
      }
    }

    /// <summary>
    /// 左侧列出当前页签的车次，选中原来所选的（没有则第一个）；没有车次时显示空提示
    /// </summary>
    private void FillGroups()
    {
      // Captures the selected batch number before the rebuild, so a batch reloaded by a new query
      // is matched by number, not by object identity.
      string current = this.BatchNumberOf(this.m_CurrentBatch);
      // Copies the controls first, because disposing a child removes it from Controls and would
      // change the collection during the loop.
      foreach (Control old in this.groupFlowPanel.Controls.Cast<Control>().ToList())
      {
        old.Dispose();
      }
      IEnumerable<object> batches = this.m_IsOutsourcing ? this.m_BatchOutsourcingList.Cast<object>() : this.m_BatchLoadingList.Cast<object>();
      foreach (object batch in batches)
      {
        // Selection colours are borrowed from switchTabButton, so batch buttons match the tab
        // styling.
        TabItemButton item = new TabItemButton { Size = new Size(180, 36), Tag = batch, SelectedBackgroundColor = this.switchTabButton.SelectedBackgroundColor, SelectedForeColor = this.switchTabButton.SelectedForeColor, UnSelectedBorderColor = this.switchTabButton.UnSelectedBorderColor };
        BatchLoadingDTO loading = batch as BatchLoadingDTO;
        BatchOutsourcingDTO outsourcing = batch as BatchOutsourcingDTO;
        // Any batch that is not a trunk batch is treated as outsourcing. Departure time appears on
        // a second line as month-day hour:minute.
        item.Text = loading != null ? string.Format("{0} {1}\n{2:MM-dd HH:mm}", loading.VehicleNumber, loading.DriverName, loading.DepartureTime) : string.Format("{0}\n{1:MM-dd HH:mm}", outsourcing.CarrierPartnerName, outsourcing.DepartureTime);
        // The handler reads the batch back from the button's Tag.
        item.Click += (s, e) => this.ShowGroup(((Control)s).Tag);
        this.groupFlowPanel.Controls.Add(item);
      }
      // Emptiness depends only on the active tab, so the empty tip shows even when the other tab
      // has batches.
      bool empty = this.groupFlowPanel.Controls.Count == 0;
      this.emptyTitleLabel.Visible = this.emptyTipLabel.Visible = empty;
      this.groupDetailPanel.Visible = this.taskDetailPanel.Visible = false;
      // Cleared so nothing stays selected when the tab is empty. ShowGroup sets it again when a
      // button is clicked below.
      this.m_CurrentBatch = null;
      if (!empty)
      {
        // Reselects the button with the earlier batch number and otherwise takes the first one.
        // The cast holds because only TabItemButtons are added here.
        TabItemButton selected = this.groupFlowPanel.Controls.Cast<TabItemButton>().FirstOrDefault(c => this.BatchNumberOf(c.Tag) == current) ?? (TabItemButton)this.groupFlowPanel.Controls[0];
        // Relies on PerformClick raising Click, so that ShowGroup runs for the chosen batch.
        selected.PerformClick();
      }
    }

    /// <summary>
    /// Returns null for null or any other type, so "no selection" compares as null.
    /// </summary>
    private string BatchNumberOf(object batch)
    {
      return batch is BatchLoadingDTO ? ((BatchLoadingDTO)batch).BatchNumber : batch is BatchOutsourcingDTO ? ((BatchOutsourcingDTO)batch).BatchNumber : null;
    }

    /// <summary>
    /// 右侧显示车次：车次信息和它的单据（每单一行，行的 Tag 为单据）
    /// </summary>
    private void ShowGroup(object batch)
    {
      this.m_CurrentBatch = batch;
      BatchLoadingDTO loading = batch as BatchLoadingDTO;
      BatchOutsourcingDTO outsourcing = batch as BatchOutsourcingDTO;
      // The batch must be one of the two DTO types, and any non-trunk value takes the outsourcing
      // branch.
      this.groupLabel8.Text = loading != null ? loading.VehicleNumber : outsourcing.CarrierPartnerName;
      this.groupLabel9.Text = loading != null ? loading.DriverName + " " + loading.DriverMobile : outsourcing.ContactName + " " + outsourcing.ContactMobile;
      this.groupLabel5.Text = string.Format("{0:yyyy-MM-dd HH:mm}", loading != null ? loading.DepartureTime : outsourcing.DepartureTime);
      this.groupLabel2.Text = this.BatchNumberOf(batch);
      this.groupLabel7.Text = string.Format("{0}", loading != null ? loading.TotalQuantity : outsourcing.TotalQuantity);
      this.groupLabel4.Text = string.Format("{0}", loading != null ? loading.TotalWeight : outsourcing.TotalWeight);
      // The fee shows the vehicle fee for trunk batches and the outsourcing freight fee for
      // outsourcing batches.
      this.groupLabel3.Text = string.Format("{0}", loading != null ? loading.TotalVehicleFee : outsourcing.OutsourcingFreightFee);
      this.taskGrid.Rows.Clear();
      // At most one of the two loops adds rows, since the other iterates an empty list. A null
      // note list also yields no rows.
      foreach (LoadingNoteDTO note in loading != null ? loading.LoadingNoteList ?? new List<LoadingNoteDTO>() : new List<LoadingNoteDTO>())
      {
        this.AddNoteRow(note, note.LoadingNoteId, note.LoadingNoteNumber, note.StationName, note.ArrivalStationName, note.TotalVotes, note.TotalQuantity, note.TotalWeight, note.TotalVolume, note.TotalVehicleFee);
      }
      foreach (OutsourcingNoteDTO note in outsourcing != null ? outsourcing.OutsourcingNoteList ?? new List<OutsourcingNoteDTO>() : new List<OutsourcingNoteDTO>())
      {
        // Outsourcing rows have no votes or quantity, and the destination falls back to the
        // receiving station when the arrival station is null.
        this.AddNoteRow(note, note.OutsourcingNoteId, note.OutsourcingNoteNumber, note.StationName, note.ArrivalStationName ?? note.ReceiveStationName, null, null, note.TotalWeight, note.TotalVolume, note.OutsourcingFreightFee);
      }
      // The checkbox column and the confirm bar appear only for trunk batches on the arrival
      // platform.
      this.checkBoxColumn1.Visible = this.bottomPanel.Visible = this.m_Platform == StateEnum.LoadingPlatform.ArrivalPlatform && loading != null;
      // Every row starts unchecked, so confirming stays disabled until a box is ticked.
      this.processButton.Enabled = false;
      this.emptyTitleLabel.Visible = this.emptyTipLabel.Visible = this.taskDetailPanel.Visible = false;
      this.groupDetailPanel.Visible = true;
    }

    private void AddNoteRow(object note, string id, string number, string from, string to, int? votes, long? quantity, decimal? weight, decimal? volume, decimal? fee)
    {
      // Rows.Add() returns the index of the new row, which is used to fetch it.
      DataGridViewRow row = this.taskGrid.Rows[this.taskGrid.Rows.Add()];
      row.Tag = note;
      // One-based sequence number, so the first row shows 1.
      row.Cells[this.textColumn1.Index].Value = row.Index + 1;
      row.Cells[this.linkColumn1.Index].Value = number;
      row.Cells[this.textColumn2.Index].Value = from;
      row.Cells[this.textColumn3.Index].Value = to;
      row.Cells[this.textColumn4.Index].Value = votes;
      row.Cells[this.textColumn5.Index].Value = quantity;
      row.Cells[this.textColumn6.Index].Value = weight;
      row.Cells[this.textColumn8.Index].Value = volume;
      row.Cells[this.textColumn9.Index].Value = fee;
      // Starts as an explicit false, so the true.Equals checks later see a definite unchecked
      // value.
      row.Cells[this.checkBoxColumn1.Index].Value = false;
      // The note id is kept in this cell, and CheckedNoteIds reads it back from here.
      row.Cells[this.textColumn10.Index].Value = id;
      // 图片列无图（空值时 Mono 画错误图）
      row.Cells[this.imageColumn1.Index].Value = row.Cells[this.imageColumn2.Index].Value = row.Cells[this.imageColumn3.Index].Value = NoImage;
    }

    /// <summary>
    /// 单据明细：单号、车辆、起止站、合计，下方每个运单一行
    /// </summary>
    private void ShowNote(object note)
    {
      this.m_CurrentNote = note;
      LoadingNoteDTO loading = note as LoadingNoteDTO;
      OutsourcingNoteDTO outsourcing = note as OutsourcingNoteDTO;
      this.detailLabel21.Text = loading != null ? loading.LoadingNoteNumber : outsourcing.OutsourcingNoteNumber;
      // Vehicle and contact are copied from the batch labels, so this relies on ShowGroup having
      // shown the note's batch.
      this.detailLabel20.Text = this.groupLabel8.Text;
      this.detailLabel19.Text = this.groupLabel9.Text;
      this.detailLabel18.Text = loading != null ? loading.StationName : outsourcing.StationName;
      // Uses the same receiving-station fallback as the grid row.
      this.detailLabel15.Text = loading != null ? loading.ArrivalStationName : outsourcing.ArrivalStationName ?? outsourcing.ReceiveStationName;
      this.detailLabel13.Text = string.Format("{0}", loading != null ? loading.TotalWeight : outsourcing.TotalWeight);
      this.detailList.ClearControl();
      List<string> numbers = new List<string>();
      foreach (LoadingNoteDetailDTO detail in loading != null ? loading.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>() : new List<LoadingNoteDetailDTO>())
      {
        numbers.Add(detail.ConsignmentNoteNumber);
        this.detailList.AddControl(new Label { Height = 22, Text = string.Format("{0}  {1}  {2}  {3}  {4}", detail.ConsignmentNoteNumber, detail.GoodsName, detail.LoadingQuantity, detail.LoadingWeight, detail.ConsigneeName) });
      }
      foreach (OutsourcingNoteDetailDTO detail in outsourcing != null ? outsourcing.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>() : new List<OutsourcingNoteDetailDTO>())
      {
        numbers.Add(detail.ConsignmentNoteNumber);
        this.detailList.AddControl(new Label { Height = 22, Text = string.Format("{0}  {1}  {2}", detail.ConsignmentNoteNumber, detail.GoodsName, detail.OutsourcingQuantity) });
      }
      // Joins the consignment numbers with commas. For example, details A, B and C give "A,B,C".
      this.orderLabel.Text = string.Join(",", numbers);
      this.groupDetailPanel.Visible = false;
      this.taskDetailPanel.Visible = true;
    }

    #endregion

    #region 界面事件

    /// <summary>
    /// 页签：第一个为干线车次，第二个为外协
    /// </summary>
    private void TabLabel_Click(object sender, EventArgs e)
    {
      // Any sender other than secondTabLabel selects the trunk tab.
      this.m_IsOutsourcing = sender == this.secondTabLabel;
      this.FillGroups();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void SwitchTabButton_Click(object sender, EventArgs e)
    {
      this.Query();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void HeaderLinkLabel_Click(object sender, EventArgs e)
    {
      this.Query();
    }

    /// <summary>
    /// 单号列：看单据明细；勾选列：勾选或取消，有勾选的干线单才能确认到车
    /// </summary>
    private void TaskGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks report row index -1 and are ignored.
      if (e.RowIndex < 0)
      {
        return;
      }
      DataGridViewRow row = this.taskGrid.Rows[e.RowIndex];
      if (e.ColumnIndex == this.linkColumn1.Index)
      {
        this.ShowNote(row.Tag);
      }
      else if (e.ColumnIndex == this.checkBoxColumn1.Index)
      {
        // Toggles the box: only a boxed true becomes false, and any other value, including null,
        // becomes true.
        row.Cells[e.ColumnIndex].Value = !true.Equals(row.Cells[e.ColumnIndex].Value);
        // Confirming is enabled while at least one row stays checked.
        this.processButton.Enabled = this.CheckedNoteIds().Count > 0;
      }
    }

    private List<string> CheckedNoteIds()
    {
      // The cast holds because AddNoteRow stores the id string in textColumn10.
      return this.taskGrid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[this.checkBoxColumn1.Index].Value)).Select(r => (string)r.Cells[this.textColumn10.Index].Value).ToList();
    }

    /// <summary>
    /// 确认到车：勾选的干线单（LoadingNoteConfirmArrival），成功后重新查询
    /// </summary>
    private void ProcessButton_Click(object sender, EventArgs e)
    {
      List<string> ids = this.CheckedNoteIds();
      if (ids.Count == 0)
      {
        return;
      }
      // Disabled until a box is toggled again, so a second request is not sent before the reply. A
      // failed reply leaves it disabled.
      this.processButton.Enabled = false;
      // Sends the checked ids together with the current staff id and name.
      MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.LoadingNoteConfirmArrival, this, new object[] { ids, StaticDatas.StaffId, StaticDatas.StaffName }));
    }

    /// <summary>
    /// 车次信息：回到车次的第一张单据的明细
    /// </summary>
    private void GroupInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // With no rows there is no first note, so nothing happens.
      if (this.taskGrid.Rows.Count > 0)
      {
        this.ShowNote(this.taskGrid.Rows[0].Tag);
      }
    }

    /// <summary>
    /// 明细中点运单号、清除或另一车次：回到车次
    /// </summary>
    private void OrderLabel_Click(object sender, EventArgs e)
    {
      // Re-showing the batch rebuilds the grid and clears every checkbox.
      this.ShowGroup(this.m_CurrentBatch);
    }

    private void ClearUserButton_Click(object sender, EventArgs e)
    {
      this.ShowGroup(this.m_CurrentBatch);
    }

    private void ClearUserButton_PictureBoxClicked(object sender, EventArgs e)
    {
      this.ShowGroup(this.m_CurrentBatch);
    }

    /// <summary>
    /// 同车次的单据中选另一张看明细
    /// </summary>
    private void TargetUserButton_Click(object sender, EventArgs e)
    {
      // A new menu lists every grid row's note number.
      ContextMenuStrip menu = new ContextMenuStrip();
      foreach (DataGridViewRow row in this.taskGrid.Rows)
      {
        // Copied to a local on each pass, so each menu item opens its own row's note.
        object note = row.Tag;
        menu.Items.Add((string)row.Cells[this.linkColumn1.Index].Value, null, (s, a) => this.ShowNote(note));
      }
      // Disposal is deferred through BeginInvoke, so the menu is not disposed while its Closed
      // event is still being raised.
      menu.Closed += (s, a) => this.BeginInvoke(new MethodInvoker(menu.Dispose));
      // Opens just below the button.
      menu.Show(this.targetUserButton, new Point(0, this.targetUserButton.Height));
    }

    private void TargetUserButton_PictureBoxClicked(object sender, EventArgs e)
    {
      // Clicking the picture part behaves like clicking the button.
      this.TargetUserButton_Click(sender, e);
    }

    /// <summary>
    /// 以下按钮设计器中隐藏：刷新
    /// </summary>
    private void NewTaskButton_Click(object sender, EventArgs e)
    {
      // These hidden buttons, like the other refresh handlers, just re-query.
      this.Query();
    }

    private void UrgentButton_Click(object sender, EventArgs e)
    {
      this.Query();
    }

    private void InplantTaskButton_Click(object sender, EventArgs e)
    {
      this.Query();
    }

    /// <summary>
    /// 打印预览单据明细（报表的打印设置）：表头为单号、车辆、司机，每个运单一行
    /// </summary>
    private void PrintPictureBox_Click(object sender, EventArgs e)
    {
      // Prints whichever note ShowNote last displayed, even after returning to the batch view.
      object note = this.m_CurrentNote;
      // The detail list of whichever note type it is goes under the "datasourse" key.
      Dictionary<string, object> data = new Dictionary<string, object> { { "datasourse", note is LoadingNoteDTO ? (object)((LoadingNoteDTO)note).LoadingNoteDetailList : ((OutsourcingNoteDTO)note).OutsourcingNoteDetailList } };
      // Header values come from the detail labels, so they match what ShowNote put on screen.
      Dictionary<string, string> parameters = new Dictionary<string, string> { { "number", this.detailLabel21.Text }, { "vehicle", this.detailLabel20.Text }, { "driver", this.detailLabel19.Text } };
      // The using block disposes the preview form as soon as RequestShowPopupForm returns.
      using (PrintPreviewForm form = new PrintPreviewForm(EnumPrintType.Report, data, parameters))
      {
        this.RequestShowPopupForm(form);
      }
    }

    /// <summary>
    /// 页签下、表格上、底栏上的分隔线
    /// </summary>
    private void UCInTransit_Paint(object sender, PaintEventArgs e)
    {
      // Draws a line across the full width at y = 23, under the tabs.
      e.Graphics.DrawLine(Pens.Silver, 0, 23, this.Width, 23);
    }

    private void GroupDetailPanel_Paint(object sender, PaintEventArgs e)
    {
      // The line sits 2 pixels above the top of the grid.
      e.Graphics.DrawLine(Pens.Silver, 0, this.taskGrid.Top - 2, this.groupDetailPanel.Width, this.taskGrid.Top - 2);
    }

    private void BottomPanel_Paint(object sender, PaintEventArgs e)
    {
      // Draws a line along the top edge of the bottom bar.
      e.Graphics.DrawLine(Pens.Silver, 0, 0, this.bottomPanel.Width, 0);
    }

    #endregion
  }
}

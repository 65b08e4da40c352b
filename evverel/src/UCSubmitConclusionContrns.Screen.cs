/*
 * Sets up and drives a screen that lists station conclusion records in a grid with a checkbox
 * column, a tab strip that picks the record kind, a date range and a search box with a dropdown.
 * The constructor builds the search box in code, styles the controls, sets the date range to the
 * current month and installs a select-all header checkbox. Load fills the data and then subscribes
 * to a static station-dispatch event, which refreshes the data only while this screen is the
 * frontmost child of its parent. Typing two or more characters in the search box fetches a match
 * list for the selected tab, then resets the conclude button.
 */
namespace evverel
{
    using galdalor.Client.PublicResource.Properties;
    using ee56ControlLib;
    using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
    using log4net;
    using log4net.Config;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        /// <summary>
        /// The fields are set before InitializeComponent, and the pickers, search box, styles and
        /// grid header are set after it, because those steps touch designer-created controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCSubmitConclusionContrns()
        {
            this.stateFlag = true;
            this.buttonHeight = 0x18;
            this.stationCodeAndName = "";
            this.checkType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ConsignmentNote;
            this.InitializeComponent();
            this.calendarPicker1.CurrentDate = this.calendarPicker2.CurrentDate = StaticDatas.EnvironmentDateTime;
            // Moves the start date back to day 1 of the current month and keeps the time of day:
            // on the 15th it adds -15 + 1 = -14 days.
            this.calendarPicker1.SelectDate = StaticDatas.EnvironmentDateTime.AddDays((double) -StaticDatas.EnvironmentDateTime.Day+ 1.0);
            this.calendarPicker2.SelectDate = StaticDatas.EnvironmentDateTime;
            // The control has no parent while it is being constructed, so ParentForm is null when
            // it is read for ContractForm.
            this.searchTextBoxDropDown = new SearchTextBoxDropDown(new Size(200, 150), 0x11) {
                IsDropDownAutoClose = true,
                ContractForm = base.ParentForm,
                IsTextBoxClickShowDropdown = true,
                IsLoginDropDown = false,
                DropdownImage = Resources.comboBoxArrow,
                BorderStyle = BorderStyle.None,
                BorderColor = Color.FromArgb(0xa4, 0xa2, 0xa3)
            };
            this.searchTextBoxDropDown.AutoClose = false;
            this.searchTextBoxDropDown.Size = new Size(160, 20);
            this.searchTextBoxDropDown.textbox.MaxLength = 30;
            this.searchTextBoxDropDown.TabIndex = 0;
            this.searchTextBoxDropDown.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            this.searchTextBoxDropDown.IsMiddleVerticalAlign = true;
            this.searchTextBoxDropDown.TextChanged += new EventHandler(this.SearchBox_TextChanged);
            this.searchTextBoxDropDown.KeyPress += new KeyPressEventHandler(this.SearchBox_KeyPress);
            this.searchTextBoxDropDown.SetControlDataEventHandler += new SetControlDataDelegate(this.SearchBox_SetControlData);
            this.searchTextBoxDropDown.textbox.KeyUp += new KeyEventHandler(this.SearchTextBox_KeyUp);
            this.flowLayoutPanelSearch.Controls.Add(this.searchTextBoxDropDown);
            SetControlStyle.SetNewLineButtonStyle(this.btnQuery);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSubmit, true);
            SetControlStyle.SetCommonDataGridViewStyle(this.dgvConclusion);
            SetControlStyle.SetMessageFormDataGridViewStyle(this.dgvConclusion);
            // Clicks the first tab during construction. The lines that follow set the label and
            // calendar visibility, the submit state and the search panel, so they replace any
            // value the click gives those controls.
            this.tabItemButton1.PerformClick();
            this.ddlSearchType.DropDownSize = new Size(this.ddlSearchType.Width - 2, 100);
            this.colorPanelTabs.BorderColor = this.colorPanelMain.BorderColor = this.colorPanelQuery.BorderColor = this.colorPanelSearch.BorderColor = Color.LightGray;
            this.label3.Visible = this.calendarPicker1.Visible = this.calendarPicker2.Visible = true;
            this.btnSubmit.Enabled = false;
            this.flowLayoutPanelSearch.Visible = false;
            // Walks every TabItemButton in the tab panel with an explicit enumerator and disposes
            // it in the finally block if it is disposable. This is what a foreach loop does.
            IEnumerator enumerator = this.colorPanelTabs.Controls.OfType<TabItemButton>().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((Control) enumerator.Current).Font = FontManager.GetDefineFont(13f);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // The local named darkGray holds Color.Black. It colours both the header cell border
            // and the checkbox borders of column16.
            Color darkGray = Color.Black;
            // Replaces column16's header with a checkbox header cell. Clicking that checkbox runs
            // CheckboxHeader_OnCheckBoxClicked, which sets or clears the row checkboxes.
            DataGridViewCheckboxHeaderCell cell = new DataGridViewCheckboxHeaderCell();
            cell.BorderColor = darkGray;
            cell.OnCheckBoxClicked += new DataGridViewCheckboxHeaderEventHander(this.CheckboxHeader_OnCheckBoxClicked);
            DataGridViewCheckBoxColumn column = this.dgvConclusion.Columns[this.column16.Name] as DataGridViewCheckBoxColumn;
            cell.CheckPoint = new Point(12, 8);
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.HeaderCell = cell;
            column.HeaderCell.Value = "";
            column.HeaderCell.Style.Font = FontManager.CommonFont;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.column16.ReadOnly = true;
            this.column16.FlatStyle = FlatStyle.System;
            this.column16.CheckColor = Color.Black;
            this.column16.CheckBackColor = Color.White;
            this.column16.CheckBorderColor = darkGray;
            // The four search-type texts go into the dropdown. A change of its text is handled by
            // ddlSearchType_SelectedIndexChanged.
            this.ddlSearchType.setItems(new List<string> { "运单号", "到达网点", "装车单", "出发网点" });
            this.ddlSearchType.TextChanged += new EventHandler(this.ddlSearchType_SelectedIndexChanged);
            this.dgvConclusion.Resize += new EventHandler(this.Grid_Resize);
            this.dgvConclusion.DataSource = null;
        }

        /// <summary>
        /// Loads the data before subscribing, so a station dispatch raised before Load does not
        /// trigger a refresh on this screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UCSubmitConclusionContrns_Load(object sender, EventArgs e)
        {
            this.RefreshData();
            StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(this.OnStationDispatch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStationDispatch()
        {
            this.ResetConcludeButton();
            // The button is reset on every dispatch. Data is refreshed only when an input station
            // id is set, the control has a parent, and it is at child index 0, which in WinForms
            // is the top of its parent's z-order.
            if ((!string.IsNullOrWhiteSpace(StaticDatas.InputStationId) && (base.Parent != null)) && (base.Parent.Controls.GetChildIndex(this) == 0))
            {
                this.RefreshData();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter only queries while btnQuery is enabled, so a disabled button also blocks the
            // keyboard path. KeyData includes modifiers, so Shift+Enter does not match
            // Keys.Return.
            if (this.btnQuery.Enabled && (e.KeyData == Keys.Return))
            {
                this.QueryStationConcludeData(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Grid_Resize(object sender, EventArgs e)
        {
            // The grid is also laid out before the screen is on a form (ManageForm docks it first).
            if (this.ParentForm != null && this.ParentForm.WindowState == FormWindowState.Normal)
            {
                // Hiding and reshowing the checkbox column makes the grid lay that column out
                // again after the resize. This happens only in the Normal window state, so a
                // maximized or minimized form skips it.
                this.column16.Visible = false;
                this.column16.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((this.searchTextBoxDropDown != null) && sender.Equals(this.searchTextBoxDropDown.textbox))
            {
                // Typing in the text box turns IsAuto off. Enter or Tab refocuses the dropdown
                // control and turns IsAuto back on, so a '\r' typed in the box ends with IsAuto
                // true.
                this.searchTextBoxDropDown.IsAuto = false;
            }
            if ((e.KeyChar == '\r') || (e.KeyChar == Convert.ToChar(Keys.Tab)))
            {
                this.searchTextBoxDropDown.Focus();
                this.searchTextBoxDropDown.IsAuto = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_SetControlData()
        {
            if (this.searchTextBoxDropDown.ReturnControl != null)
            {
                // ReturnControl is cast directly to Label, so any other control type throws
                // InvalidCastException here.
                Label returnControl = (Label) this.searchTextBoxDropDown.ReturnControl;
                this.searchTextBoxDropDown.Text = returnControl.Text;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckboxHeader_OnCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Only cells whose exact type is DataGridViewDisableCheckBoxCell are changed, because
            // GetType equality leaves out subclasses. Other cells keep their value.
            bool enabled = false;
            foreach (DataGridViewRow row in (IEnumerable) this.dgvConclusion.Rows)
            {
                if (e.CheckedState)
                {
                    if (row.Cells[this.column16.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        row.Cells[this.column16.Name].Value = true;
                        enabled = true;
                    }
                    continue;
                }
                if (row.Cells[this.column16.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                {
                    row.Cells[this.column16.Name].Value = false;
                }
            }
            // Submit ends up enabled only when the header was checked and at least one matching
            // cell was set. Unchecking, or a grid with no matching cells, disables it.
            this.btnSubmit.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            // Searching needs label3 to show none of the four listed texts and the search text to
            // have at least two characters. Shorter text does nothing, not even the button reset.
            if (((((this.label3.Text != "托运单号") && (this.label3.Text != "托运客户")) && (this.label3.Text != "装车单号")) && (this.label3.Text != "出发网点名称")) && (this.searchTextBoxDropDown.Text.Length >= 2))
            {
                DateTime time;
                DateTime time2 = this.calendarPicker2.SelectDate;
                // Builds the start of the range. The selected end date is truncated to midnight
                // and moved back to day 1, so Mar 15 gives Mar 1 00:00.
                time =  new DateTime(time2.Year, this.calendarPicker2.SelectDate.Month, this.calendarPicker2.SelectDate.Day, 0, 0, 0);
                time2 = this.calendarPicker2.SelectDate;
                time = time.AddDays((double)(-time2.Day)+ 1.0);
                time2 = this.calendarPicker2.SelectDate;
                // Builds the end of the range from the same selected date at midnight, to be moved
                // to the first day of the following month. Mar 15 gives Apr 1 00:00, so the range
                // covers the whole month.
                DateTime time3 =  new DateTime(time2.Year, this.calendarPicker2.SelectDate.Month, this.calendarPicker2.SelectDate.Day, 0, 0, 0);
                // AddMonths runs before the day shift and clamps the day to the next month's length,
                // so the shift goes by the day it landed on, not the selected day: Jan 31 becomes
                // Feb 28 (29 in a leap year), then steps back 27 (28) days to Feb 1.
                time3 = time3.AddMonths(1);
                time3 = time3.AddDays((double) -time3.Day+ 1);
                // The tabs are tested in order and only the first selected one runs a query. Each
                // search argument carries the text only when label3 shows the matching label, and
                // is null otherwise.
                if ((this.tabItemButton1.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    // The type code is the string form of the enum member's GetHashCode, which for
                    // an int-based enum is its numeric value. The first and third tabs both use
                    // the consignment list and differ only in this code.
                    this.GetStationConcludeConsignmentMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "托运客户") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.ConsignmentReceive.GetHashCode().ToString(), null);
                }
                else if ((this.tabItemButton2.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    this.GetStationConcludeReconsignmentMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.ReconsignmentDeparture.GetHashCode().ToString(), null);
                }
                else if ((this.tabItemButton3.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    this.GetStationConcludeConsignmentMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "托运客户") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.ConsignmentDelivery.GetHashCode().ToString(), null);
                }
                else if ((this.tabItemButton4.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    this.GetStationConcludeLoadingMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "托运客户") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.LoadingDeparture.GetHashCode().ToString(), null);
                }
                else if ((this.tabItemButton5.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    this.GetStationConcludeOutsourcingMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.OutsourcingDeparture.GetHashCode().ToString(), null);
                }
                else if ((this.tabItemButton6.IsSelected && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text)) && !string.IsNullOrEmpty(this.searchTextBoxDropDown.Text))
                {
                    // The pick-up list call passes nulls in its third and fourth argument
                    // positions. The search text can reach only its first and fifth positions.
                    this.GetStationConcludePickUpMatchList(time, time3, (this.label3.Text == "托运单号") ? this.searchTextBoxDropDown.Text : null, null, null, (this.label3.Text == "装车单号") ? this.searchTextBoxDropDown.Text : null, StationConcludeType.PickUpSettlement.GetHashCode().ToString(), null);
                }
                // Runs after whichever tab branch matched, or after none, whenever the outer
                // length and label test passed.
                this.ResetConcludeButton();
            }
        }
    }
}

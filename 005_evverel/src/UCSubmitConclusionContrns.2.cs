namespace evverel
{
    using galdalor.Client.PublicResource.Events;
    using galdalor.Client.PublicResource.Properties;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO.StandardData;
    using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
    using EvveRel.ExplantionIntergration;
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCSubmitConclusionContrns()
        {
            this.jjGQZLoYd4 = true;
            this.tEgQHhIbjA = 0x18;
            this.FR3QWIi7lT = "";
            this.NpyQfyI4W1 = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.运单号;
            this.FtARIPLUvd();
            this.eUJRxfPs9K.CurrentDate = this.CBAROhD10g.CurrentDate = StaticDatas.EnvironmentDateTime;
            // The start date defaults to the 1st of the current month. For day 17 this subtracts
            // 16 days.
            this.eUJRxfPs9K.SelectDate = StaticDatas.EnvironmentDateTime.AddDays((double) -StaticDatas.EnvironmentDateTime.Day+ 1.0);
            this.CBAROhD10g.SelectDate = StaticDatas.EnvironmentDateTime;
            this.vW4Q3EeGVc = new SearchTextBoxDropDown(new Size(200, 150), 0x11) {
                IsDropDownAutoClose = true,
                ContractForm = base.ParentForm,
                IsTextBoxClickShowDropdown = true,
                IsLoginDropDown = false,
                DropdownImage = Resources.comboBoxArrow,
                BorderStyle = BorderStyle.None,
                BorderColor = Color.FromArgb(0xa4, 0xa2, 0xa3)
            };
            this.vW4Q3EeGVc.AutoClose = false;
            this.vW4Q3EeGVc.Size = new Size(160, 20);
            this.vW4Q3EeGVc.textbox.MaxLength = 30;
            this.vW4Q3EeGVc.TabIndex = 0;
            this.vW4Q3EeGVc.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            this.vW4Q3EeGVc.IsMiddleVerticalAlign = true;
            this.vW4Q3EeGVc.TextChanged += new EventHandler(this.SearchBox_TextChanged);
            this.vW4Q3EeGVc.KeyPress += new KeyPressEventHandler(this.SearchBox_KeyPress);
            this.vW4Q3EeGVc.SetControlDataEventHandler += new SetControlDataDelegate(this.SearchBox_SetControlData);
            this.vW4Q3EeGVc.textbox.KeyUp += new KeyEventHandler(this.SearchTextBox_KeyUp);
            this.wqpQGymeCW.Controls.Add(this.vW4Q3EeGVc);
            SetControlStyle.SetNewLineButtonStyle(this.Tx9R4GNRwk);
            SetControlStyle.SetNewBlueButtonStyle(this.QY7Qwn1VqM, true);
            SetControlStyle.SetCommonDataGridViewStyle(this.EUVRzOCvZ0);
            SetControlStyle.SetMessageFormDataGridViewStyle(this.EUVRzOCvZ0);
            // Selects the first tab before the rest of the setup. Its click handlers may already
            // run here, before the search type items are loaded.
            this.iXEQclU90V.PerformClick();
            this.ddlSearchType.DropDownSize = new Size(this.ddlSearchType.Width - 2, 100);
            this.f8oRfWhHJt.BorderColor = this.qhtQtPiU9u.BorderColor = this.JqTQ5trPQk.BorderColor = this.JJmRiUeNQT.BorderColor = Color.LightGray;
            this.UPeRSluZI2.Visible = this.eUJRxfPs9K.Visible = this.CBAROhD10g.Visible = true;
            this.QY7Qwn1VqM.Enabled = false;
            this.wqpQGymeCW.Visible = false;
            // Only TabItemButton children get the 13pt font. Other controls in the tab strip are
            // left unchanged.
            IEnumerator enumerator = this.f8oRfWhHJt.Controls.OfType<TabItemButton>().GetEnumerator();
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
            Color darkGray = Color.Black;
            DataGridViewCheckboxHeaderCell cell = new DataGridViewCheckboxHeaderCell();
            cell.BorderColor = darkGray;
            cell.OnCheckBoxClicked += new DataGridViewCheckboxHeaderEventHander(this.CheckboxHeader_OnCheckBoxClicked);
            // The column is looked up by the name of the checkbox column. The as-cast gives null
            // if that column is not a DataGridViewCheckBoxColumn, and the next line would then
            // throw.
            DataGridViewCheckBoxColumn column = this.EUVRzOCvZ0.Columns[this.O5xQJwF7i5.Name] as DataGridViewCheckBoxColumn;
            cell.CheckPoint = new Point(12, 8);
            cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.HeaderCell = cell;
            column.HeaderCell.Value = "";
            column.HeaderCell.Style.Font = FontManager.CommonFont;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // ReadOnly stops users from toggling cells directly, so the header checkbox is the
            // only way to select in this code.
            this.O5xQJwF7i5.ReadOnly = true;
            this.O5xQJwF7i5.FlatStyle = FlatStyle.System;
            this.O5xQJwF7i5.CheckColor = Color.Black;
            this.O5xQJwF7i5.CheckBackColor = Color.White;
            this.O5xQJwF7i5.CheckBorderColor = darkGray;
            this.ddlSearchType.setItems(new List<string> { "运单号", "到达网点", "装车单", "出发网点" });
            this.ddlSearchType.TextChanged += new EventHandler(this.cjgRQpEHNy);
            this.EUVRzOCvZ0.Resize += new EventHandler(this.Grid_Resize);
            // The grid starts unbound and is filled only by later searches.
            this.EUVRzOCvZ0.DataSource = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void jGOR8DFglj(object sender, EventArgs e)
        {
            this.RefreshData();
            // Subscribed on every run of this handler. If it runs more than once,
            // OnStationDispatch fires once per subscription.
            StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(this.OnStationDispatch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStationDispatch()
        {
            this.HEwRY7v3ud();
            // Reloads only for a non-blank station and only when this control is at child index 0
            // of its parent. Other instances still update, through the call above, but do not
            // query.
            if ((!string.IsNullOrWhiteSpace(StaticDatas.InputStationId) && (base.Parent != null)) && (base.Parent.Controls.GetChildIndex(this) == 0))
            {
                this.RefreshData();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter searches only while the search button is enabled, so it follows the same gate
            // as clicking.
            if (this.Tx9R4GNRwk.Enabled && (e.KeyData == Keys.Return))
            {
                this.UiOR6PthGK(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Grid_Resize(object sender, EventArgs e)
        {
            if (this.ParentForm.WindowState == FormWindowState.Normal)
            {
                // Toggling visibility forces the checkbox column to redraw after a resize. This
                // happens only when the form is in the Normal window state.
                this.O5xQJwF7i5.Visible = false;
                this.O5xQJwF7i5.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the textbox turns off auto suggestion. Enter or Tab moves focus to the
            // search box and turns it back on.
            if ((this.vW4Q3EeGVc != null) && sender.Equals(this.vW4Q3EeGVc.textbox))
            {
                this.vW4Q3EeGVc.IsAuto = false;
            }
            if ((e.KeyChar == '\r') || (e.KeyChar == Convert.ToChar(Keys.Tab)))
            {
                this.vW4Q3EeGVc.Focus();
                this.vW4Q3EeGVc.IsAuto = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_SetControlData()
        {
            // ReturnControl is cast straight to Label, so a suggestion of any other control type
            // throws InvalidCastException.
            if (this.vW4Q3EeGVc.ReturnControl != null)
            {
                Label returnControl = (Label) this.vW4Q3EeGVc.ReturnControl;
                this.vW4Q3EeGVc.Text = returnControl.Text;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckboxHeader_OnCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            bool enabled = false;
            // Only rows whose checkbox cell is a DataGridViewDisableCheckBoxCell are changed.
            // Other rows keep their value and are skipped when deciding whether submit is enabled.
            foreach (DataGridViewRow row in (IEnumerable) this.EUVRzOCvZ0.Rows)
            {
                if (e.CheckedState)
                {
                    if (row.Cells[this.O5xQJwF7i5.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        row.Cells[this.O5xQJwF7i5.Name].Value = true;
                        // Submit is enabled only when checking all actually ticked at least one
                        // eligible row. Unchecking all, or an empty grid, always leaves it
                        // disabled.
                        enabled = true;
                    }
                    continue;
                }
                if (row.Cells[this.O5xQJwF7i5.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                {
                    row.Cells[this.O5xQJwF7i5.Name].Value = false;
                }
            }
            this.QY7Qwn1VqM.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            // Suggestions are fetched only for search types other than these four, and only once
            // at least 2 characters are typed. With one of these four selected, every lookup
            // argument below compares against the same names and would always be null.
            if (((((this.UPeRSluZI2.Text != "托运单号") && (this.UPeRSluZI2.Text != "托运客户")) && (this.UPeRSluZI2.Text != "装车单号")) && (this.UPeRSluZI2.Text != "出发网点名称")) && (this.vW4Q3EeGVc.Text.Length >= 2))
            {
                DateTime time;
                DateTime time2 = this.CBAROhD10g.SelectDate;
                // Builds the search window from the selected date. time is midnight on the 1st of
                // the selected month, and time3 is midnight on the 1st of the next month. For
                // 2023-03-17 that gives 2023-03-01 and 2023-04-01, so the end is exclusive.
                time =  new DateTime(time2.Year, this.CBAROhD10g.SelectDate.Month, this.CBAROhD10g.SelectDate.Day, 0, 0, 0);
                time2 = this.CBAROhD10g.SelectDate;
                time = time.AddDays((double)(-time2.Day)+ 1.0);
                time2 = this.CBAROhD10g.SelectDate;
                DateTime time3 =  new DateTime(time2.Year, this.CBAROhD10g.SelectDate.Month, this.CBAROhD10g.SelectDate.Day, 0, 0, 0);
                // AddMonths runs before the day shift on purpose. Shifting first would land on the
                // 1st, and AddMonths clamps only day overflow, so this order also holds for the
                // 31st: Jan 31 becomes Feb 28 (29 in a leap year), then steps back 27 (28) days to
                // Feb 1.
                time3 = time3.AddMonths(1);
                time3 = time3.AddDays((double) -this.CBAROhD10g.SelectDate.Day+ 1);
                if ((this.iXEQclU90V.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    // Each tab passes the search text only in the slot matching the selected
                    // search type; every other slot gets null. The conclude type goes as the
                    // enum's hash code in string form, which for an int-backed enum is its
                    // underlying number.
                    this.GetStationConcludeConsignmentMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "托运客户") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.配载.GetHashCode().ToString(), null);
                }
                else if ((this.HwLQsnZwpm.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    this.GetStationConcludeReconsignmentMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.转货.GetHashCode().ToString(), null);
                }
                else if ((this.SZjQ9KU76N.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    this.GetStationConcludeConsignmentMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "托运客户") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.卸货.GetHashCode().ToString(), null);
                }
                else if ((this.X8BQT62SPo.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    this.GetStationConcludeLoadingMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "托运客户") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.装车.GetHashCode().ToString(), null);
                }
                else if ((this.v3tQFqZ2Ls.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    this.GetStationConcludeOutsourcingMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.委外.GetHashCode().ToString(), null);
                }
                else if ((this.HpSQKUJGo5.IsSelected && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text)) && !string.IsNullOrEmpty(this.vW4Q3EeGVc.Text))
                {
                    this.GetStationConcludePickUpMatchList(time, time3, (this.UPeRSluZI2.Text == "托运单号") ? this.vW4Q3EeGVc.Text : null, null, null, (this.UPeRSluZI2.Text == "装车单号") ? this.vW4Q3EeGVc.Text : null, StationConcludeType.派送.GetHashCode().ToString(), null);
                }
                // Runs after the tab dispatch whether or not a tab matched.
                this.j2kRJwlbpk();
            }
        }
    }
}

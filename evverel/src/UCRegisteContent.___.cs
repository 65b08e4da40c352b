/*
 * Manages two registration grids, with stations in dgvLeft and staff in dgvCenter. Editor controls
 * (UCBriefOutletsRegistion and UCBriefOperateRegistion) are added as child controls of a grid and
 * placed over its rows. Each editor's Tag holds its zero-based row index, and its RowIndex holds
 * that index plus one; the same plus-one value is used to find the matching station or staff DTO.
 * Editors are positioned with GetCellDisplayRectangle and hidden while their row is out of view,
 * both when an editor's height changes and, for dgvLeft, after scrolling once the application goes
 * idle. When dgvLeft finishes data binding, its rows get labels and error icons, and each station
 * with an existing user gets an editor, found again by the name "nm_" plus the station name. Mouse
 * enter and leave on certain cells show and close one shared XToolTip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Linq;
using galdalor.Client.BLL;
using ee56ControlLib;

namespace evverel
{
    public partial class UCRegisteContent : UCContentControl
    {
        /// <summary>
        /// Fills staffPostNames with the distinct StaffPostName values from stationStaffDtoList, in
        /// the order they first appear. For posts A, B, A the result is [A, B].
        /// RefreshEditorRowItems and the station editors read this array.
        /// </summary>
        private void BuildStationStaffPostNames()
        {
            List<string> list = new List<string>();

            // List.Contains makes the scan quadratic in the number of DTOs, which is acceptable
            // only because the post list is expected to be short.
            foreach (StationStaffDTO item in stationStaffDtoList)
            {
                if (!list.Contains(item.StaffPostName))
                {
                    list.Add(item.StaffPostName);
                }
            }

            this.staffPostNames = list.ToArray();

            // An empty source list, including an empty stationStaffDtoList, falls back to the
            // fixed four-name array, so editors never receive an empty choice list.
            if (this.staffPostNames.Length == 0)
            {
                //清理脏数据导致有些站没有值班岗位
                this.staffPostNames = new String[] { "值班员", "站长", "副站长", "班长" };
            }
        }

        /// <summary>
        /// Chooses the grid by its Name. It rebuilds the post names for that grid and then gives
        /// every editor already over that grid the new list, together with the user name shown in
        /// the editor's own row.
        /// </summary>
        private void RefreshEditorRowItems(XDataGridViewBase baseControl)
        {
            if (baseControl.Name == "dgvLeft")
            {
                BuildStationStaffPostNames();

                foreach (UCBriefOutletsRegistion current in baseControl.Controls.OfType<UCBriefOutletsRegistion>())
                {
                    // The cast requires each editor's Tag to be a boxed int row index. The row's
                    // ColUserName value is formatted to a string, so a null cell becomes an empty
                    // string.
                    current.SetItem(staffPostNames, string.Format("{0}", dgvLeft.Rows[(int)current.Tag].Cells["ColUserName"].Value));
                }
            }
            if (baseControl.Name == "dgvCenter")
            {
                BuildCompanyStaffPostNames();

                foreach (UCBriefOperateRegistion current2 in baseControl.Controls.OfType<UCBriefOperateRegistion>())
                {
                    current2.SetItem(companyStaffPostNames, string.Format("{0}", dgvCenter.Rows[(int)current2.Tag].Cells["ColStaffUserName"].Value));
                }
            }
        }

        /// <summary>
        /// Raised through OnChangeRowHeight when an editor's height changes. It makes the grid row
        /// as tall as the editor, then moves every editor of the same grid, because rows below the
        /// resized one have shifted.
        /// </summary>
        private void ChangeRowHeight(Control editorRow)
        {
            if (editorRow.GetType() == typeof(UCBriefOutletsRegistion))
            {
                UCBriefOutletsRegistion uCBriefOutletsRegistion = editorRow as UCBriefOutletsRegistion;
                // Tag must hold the row index set when the editor was created. The value is
                // formatted and parsed back to an int.
                int num = int.Parse(string.Format("{0}", uCBriefOutletsRegistion.Tag));
                this.dgvLeft.Rows[num].Height = uCBriefOutletsRegistion.Height;
                // Skips editors whose Tag is null, not an int, or outside the current row range,
                // and leaves them where they are.
                foreach (UCBriefOutletsRegistion current in this.dgvLeft.Controls.OfType<UCBriefOutletsRegistion>())
                {
                    if (current.Tag != null)
                    {
                        if (current.Tag.GetType() == typeof(int))
                        {
                            // A row that is not displayed has a display rectangle of height zero.
                            // Its editor is then hidden instead of being moved.
                            if ((int)current.Tag >= 0 && (int)current.Tag < this.dgvLeft.RowCount)
                            {
                                Rectangle cellDisplayRectangle = this.dgvLeft.GetCellDisplayRectangle(0, (int)current.Tag, true);
                                // Passing true clips the rectangle to the visible part of the
                                // cell. A partly visible row therefore still has a positive height
                                // and keeps its editor visible.
                                if (cellDisplayRectangle.Height > 0)
                                {
                                    current.Visible = true;
                                    current.Top = cellDisplayRectangle.Top;
                                }
                                else
                                {
                                    current.Visible = false;
                                }
                            }
                        }
                    }
                }
                // When the resized row is the last one, the grid scrolls so that this row is the
                // first one displayed. This step applies only to dgvLeft.
                if (num == this.dgvLeft.Rows.Count - 1)
                {
                    this.dgvLeft.FirstDisplayedScrollingRowIndex = num;
                    return;
                }
            }
            else
            {
                // Same realignment for staff editors over dgvCenter, without the scroll step for
                // the last row.
                if (editorRow.GetType() == typeof(UCBriefOperateRegistion))
                {
                    UCBriefOperateRegistion uCBriefOperateRegistion = editorRow as UCBriefOperateRegistion;
                    int num = int.Parse(string.Format("{0}", uCBriefOperateRegistion.Tag));
                    // The row height follows the editor. For example, an editor that grows to 120
                    // pixels makes its row 120 pixels tall, and the editors below it move down by
                    // the same amount.
                    this.dgvCenter.Rows[num].Height = uCBriefOperateRegistion.Height;
                    foreach (UCBriefOperateRegistion current2 in this.dgvCenter.Controls.OfType<UCBriefOperateRegistion>())
                    {
                        if (current2.Tag != null)
                        {
                            if (current2.Tag.GetType() == typeof(int))
                            {
                                if ((int)current2.Tag >= 0 && (int)current2.Tag < this.dgvCenter.RowCount)
                                {
                                    Rectangle cellDisplayRectangle = this.dgvCenter.GetCellDisplayRectangle(0, (int)current2.Tag, true);
                                    if (cellDisplayRectangle.Height > 0)
                                    {
                                        current2.Top = cellDisplayRectangle.Top;
                                        current2.Visible = true;
                                    }
                                    else
                                    {
                                        current2.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does not move the editors during the scroll itself. Instead it subscribes
        /// RelocateStationControls to Application.Idle, so the move happens after the grid has
        /// processed the scroll.
        /// </summary>
        private void SkinTabBuy_Scroll(object sender, ScrollEventArgs e)
        {
            if (!this.isScrollPending)
            {
                this.isScrollPending = true;
                this.isScrollPending = false;
                Application.Idle += new EventHandler(this.RelocateStationControls);
            }
        }

        /// <summary>
        /// Runs on the next idle pass after a scroll. It unsubscribes itself first, so each
        /// subscription is handled only once, and then re-places every station editor over dgvLeft
        /// against the new scroll position.
        /// </summary>
        private void RelocateStationControls(object sender, EventArgs e)
        {
            this.isScrollPending = false;
            // Removing a newly created delegate works because delegates that point to the same
            // target method on the same instance compare equal.
            Application.Idle -= new EventHandler(this.RelocateStationControls);
            foreach (UCBriefOutletsRegistion current in this.dgvLeft.Controls.OfType<UCBriefOutletsRegistion>())
            {
                if (current.Tag != null)
                {
                    if (current.Tag.GetType() == typeof(int))
                    {
                        if ((int)current.Tag >= 0 && (int)current.Tag < this.dgvLeft.RowCount)
                        {
                            // Same rule as in ChangeRowHeight: the rectangle is clipped to the
                            // visible area, and a height of zero means the row is scrolled out of
                            // view.
                            Rectangle cellDisplayRectangle = this.dgvLeft.GetCellDisplayRectangle(0, (int)current.Tag, true);
                            if (cellDisplayRectangle.Height > 0)
                            {
                                current.Visible = true;
                                current.Top = cellDisplayRectangle.Top;
                            }
                            else
                            {
                                current.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the ColManager cell of a station row by creating an editor over that
        /// row. Header clicks have a RowIndex of -1 and are ignored.
        /// </summary>
        private void StationCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (this.dgvLeft.Rows[e.RowIndex].Cells["ColManager"].ColumnIndex == e.ColumnIndex)
                {
                    // Row index 0 matches StationID 1, so this lookup depends on the grid rows
                    // being in StationID order with no gaps.
                    StationStaffDTO stationStaffDTO = this.stationStaffDtoList.Find((StationStaffDTO m) => m.StationID == e.RowIndex + 1);
                    // If no StationID matches, the click is ignored.
                    if (stationStaffDTO == null)
                    {
                        return;
                    }
                    UCBriefOutletsRegistion uCBriefOutletsRegistion = new UCBriefOutletsRegistion(stationStaffDTO);
                    uCBriefOutletsRegistion.IsReadOnly = true;
                    uCBriefOutletsRegistion.HasSave = true;
                    uCBriefOutletsRegistion.BackColor = Color.White;
                    // Gets the full row rectangle, not clipped, and uses its Top to place the
                    // editor at the row's current position.
                    Rectangle cellDisplayRectangle = this.dgvLeft.GetCellDisplayRectangle(0, e.RowIndex, false);
                    uCBriefOutletsRegistion.Location = new Point(1, cellDisplayRectangle.Top);
                    uCBriefOutletsRegistion.Tag = e.RowIndex;
                    // "0" in ModifyTag means the password was changed. The bound-data path below
                    // sets this flag the same way.
                    uCBriefOutletsRegistion.HadModifyPas = "0".Equals(this.dgvLeft.Rows[e.RowIndex].Cells["ModifyTag"].Value);
                    uCBriefOutletsRegistion.RowIndex = e.RowIndex + 1;
                    // This name lets OnRowDataBindingComplete find the editor with Controls.Find
                    // and reuse it instead of creating a second one.
                    uCBriefOutletsRegistion.Name = string.Format("nm_{0}", this.dgvLeft.Rows[e.RowIndex].Cells["ColStationName"].Value);
                    uCBriefOutletsRegistion.State = ControlState.Preview;
                    uCBriefOutletsRegistion.OnModifyStationChanged += new UCBriefOutletsRegistion.ModifyDataChangedEventHandler(this.OnModifyStationChanged);
                    uCBriefOutletsRegistion.OnAddStationChanged += new UCBriefOutletsRegistion.AddDataChangedEventHandler(this.OnAddStationChanged);
                    uCBriefOutletsRegistion.OnChangeRowHeight += new UCBriefBaseRegistionRow.ChangeRowHeightHandle(this.ChangeRowHeight);
                    this.dgvLeft.Controls.Add(uCBriefOutletsRegistion);
                    // OnRowDataBindingComplete reads and clears this flag.
                    this.isNewRowAdded = true;
                    uCBriefOutletsRegistion.SetItem(this.staffPostNames, stationStaffDTO.StaffPostName);
                    // The editor is already a child of dgvLeft when PerformClick runs. It moves
                    // from Preview to Modify only after that call.
                    uCBriefOutletsRegistion.PerformClick(this.dgvLeft);
                    uCBriefOutletsRegistion.State = ControlState.Modify;
                    uCBriefOutletsRegistion.SetrolState(ControlState.Modify);
                    uCBriefOutletsRegistion.BringToFront();
                    // When PerformClick leaves IsCreateThis false, the editor is removed from
                    // dgvLeft again, and the grid selection is left as it was.
                    if (!uCBriefOutletsRegistion.IsCreateThis)
                    {
                        this.dgvLeft.Controls.Remove(uCBriefOutletsRegistion);
                        return;
                    }
                    this.dgvLeft.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Shows the shared tooltip only for three cases: the ModifyTag and ColManager cells of
        /// dgvLeft, and the ColMobileTime cell of dgvCenter, each when its cell holds one specific
        /// text value. Any other cell leaves the tooltip unchanged.
        /// </summary>
        private void GridCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if ((sender as XDataGridViewBase).Name == "dgvLeft" && this.dgvLeft.Rows[e.RowIndex].Cells["ColModifyTag"].ColumnIndex == e.ColumnIndex)
                {
                    // The value tested is the hidden ModifyTag cell of the row, while the tooltip
                    // is positioned at the hovered ColModifyTag cell.
                    if ("无其他号码".Equals(this.dgvLeft.Rows[e.RowIndex].Cells["ModifyTag"].Value))
                    {
                        Rectangle cellDisplayRectangle = this.dgvLeft.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        this.ShowBottomTip(this.dgvLeft, cellDisplayRectangle.X, cellDisplayRectangle.Y);
                        return;
                    }
                }
                else
                {
                    if ((sender as XDataGridViewBase).Name == "dgvLeft" && this.dgvLeft.Rows[e.RowIndex].Cells["ColManager"].ColumnIndex == e.ColumnIndex)
                    {
                        if ("无其他号码".Equals(this.dgvLeft.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                        {
                            Rectangle cellDisplayRectangle3 = this.dgvLeft.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            this.ShowLeftTip(this.dgvLeft, cellDisplayRectangle3.X, cellDisplayRectangle3.Y);
                            return;
                        }
                    }
                    else
                    {
                        // In dgvCenter, the tip depends on the row's ColModifyTagToStaff value
                        // while the mouse is over ColMobileTime.
                        if ((sender as XDataGridViewBase).Name == "dgvCenter" && this.dgvCenter.Rows[e.RowIndex].Cells["ColMobileTime"].ColumnIndex == e.ColumnIndex && "开通20元语音功能".Equals(this.dgvCenter.Rows[e.RowIndex].Cells["ColModifyTagToStaff"].Value))
                        {
                            Rectangle cellDisplayRectangle4 = this.dgvCenter.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            this.ShowBottomTip(this.dgvCenter, cellDisplayRectangle4.X, cellDisplayRectangle4.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes the shared tooltip when the mouse leaves the same three cells that
        /// GridCellMouseEnter checks, whatever their values are. If the tooltip was never created,
        /// nothing happens.
        /// </summary>
        private void GridCellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if ((sender as XDataGridViewBase).Name == "dgvLeft" && this.dgvLeft.Rows[e.RowIndex].Cells["ColModifyTag"].ColumnIndex == e.ColumnIndex)
                {
                    if (this.toolTip != null)
                    {
                        this.toolTip.Close();
                        return;
                    }
                }
                else
                {
                    if ((sender as XDataGridViewBase).Name == "dgvLeft" && this.dgvLeft.Rows[e.RowIndex].Cells["ColManager"].ColumnIndex == e.ColumnIndex)
                    {
                        if (this.toolTip != null)
                        {
                            this.toolTip.Close();
                            return;
                        }
                    }
                    else
                    {
                        if ((sender as XDataGridViewBase).Name == "dgvCenter" && this.dgvCenter.Rows[e.RowIndex].Cells["ColMobileTime"].ColumnIndex == e.ColumnIndex && this.toolTip != null)
                        {
                            this.toolTip.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the single XToolTip on first use and then reuses it. The colours and direction
        /// are set again on every call, because ShowLeftTip changes the same instance.
        /// </summary>
        private void ShowBottomTip(Control owner, int cellX, int cellY)
        {
            if (this.toolTip == null)
            {
                this.toolTip = new XToolTip();
            }
            this.toolTip.BorderColor = Color.FromArgb(167, 63, 14);
            this.toolTip.BackColor = Color.FromArgb(252, 251, 221);
            this.toolTip.ForeColor = Color.FromArgb(215, 153, 106);
            this.toolTip.Direction = XToolTip.DisPalyDirection.Bottom;
            this.toolTip.Text = "\t请先到<act id=\"staffmng\">用户管理</act>整理号码";
            // For a cell whose rectangle starts at (200, 50), the tip is shown at (220, 10), which
            // is 40 pixels above the cell and 20 pixels to its right.
            this.toolTip.Show(owner, cellX + 20, cellY - 40);
        }

        private void ShowLeftTip(Control owner, int cellX, int cellY)
        {
            if (this.toolTip == null)
            {
                this.toolTip = new XToolTip();
            }
            this.toolTip.BorderColor = Color.FromArgb(167, 63, 14);
            this.toolTip.BackColor = Color.FromArgb(252, 251, 221);
            this.toolTip.ForeColor = Color.FromArgb(215, 153, 106);
            this.toolTip.Direction = XToolTip.DisPalyDirection.Left;
            this.toolTip.Text = "\t请先到\r\n\t<act id=\"staffmng\">用户管理</act>\r\n\t点击手机信箱设置";
            // With the left direction, the tip is placed 130 pixels to the left of the cell and 20
            // pixels below its top. A cell at (200, 50) gives (70, 70).
            this.toolTip.Show(owner, cellX - 130, cellY + 20);
        }

        /// <summary>
        /// Runs after dgvLeft is bound. For each row it sets the error icons and fixed labels, then
        /// either marks the station as not built or places a read-only editor over it. Finally it
        /// scrolls to the last row.
        /// </summary>
        private void OnRowDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //选中加入错误或打印错误的处理
            Bitmap bitmap = this.CreateErrorBitmap(new Rectangle(new Point(0, 0), new Size(18, 23)));
            // One bitmap instance is shared by every error and print cell set in this pass.
            foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dgvLeft.Rows)
            {
                // 0.Equals matches only a boxed int zero in ColStationName. While isNewRowAdded is
                // set, the first such row is skipped entirely, and clearing the flag means any
                // later matching rows are processed normally.
                if (this.isNewRowAdded && 0.Equals(dataGridViewRow.Cells["ColStationName"].Value))
                {
                    this.isNewRowAdded = false;
                }
                else
                {
                    string text = string.Format("{0}", dataGridViewRow.Cells["ColStationActived"].Value);
                    // string.Format never returns null, so the length test is what matters. Only
                    // six-character values are read, and positions 0, 1, 2 and 5 are checked while
                    // 3 and 4 are ignored. For example, "100001" sets ColErrorShow1 and
                    // ColPrintShow.
                    if (text != null && text.Length == 6)
                    {
                        if (text[0].Equals('1'))
                        {
                            dataGridViewRow.Cells["ColErrorShow1"].Value = bitmap;
                        }
                        if (text[1].Equals('1'))
                        {
                            dataGridViewRow.Cells["ColErrorshow2"].Value = bitmap;
                        }
                        if (text[2].Equals('1'))
                        {
                            dataGridViewRow.Cells["ColErrorShow3"].Value = bitmap;
                        }
                        if (text[5].Equals('1'))
                        {
                            dataGridViewRow.Cells["ColPrintShow"].Value = bitmap;
                        }
                    }
                    // A ModifyTag of "0" shows the fixed label; any other value copies the
                    // ColumnBtnModify cell.
                    dataGridViewRow.Cells["ColModifyTag"].Value = 
                        "0".Equals(dataGridViewRow.Cells["ModifyTag"].Value) 
                        ? "修改"
                        : dataGridViewRow.Cells["ColumnBtnModify"].Value;
                    // The serial is the one-based row number padded to three digits, so row index
                    // 4 gives "005". Index 999 gives "1000", because the format only sets a
                    // minimum width.
                    dataGridViewRow.Cells["ColStationSerial"].Value = (dataGridViewRow.Index + 1).ToString("000");
                    dataGridViewRow.Cells["ColCreate"].Value = "新建";
                    dataGridViewRow.Cells["ColUserModifyTime"].Value = "修改时间:";
                    dataGridViewRow.Cells["ColStationShow"].Value = "工作站:";
                    dataGridViewRow.Cells["ColUserShow"].Value = "用户:";
                    dataGridViewRow.Cells["ColUserName"].Value = dataGridViewRow.Cells["StationEEID"].Value;
                    // Rows with the first UserActived value get a create label. Rows with the
                    // second get an editor. Rows with any other value keep only the fields set
                    // above.
                    if ("未建".Equals(dataGridViewRow.Cells["UserActived"].Value))
                    {
                        dataGridViewRow.Cells["ColManager"].Value = "新建";
                        // The StationCreateTime cell is formatted to text and checked for the
                        // prefix 1899. A match replaces the user name with red warning text,
                        // including when the row is selected.
                        if (!string.IsNullOrWhiteSpace(string.Format("{0}", dataGridViewRow.Cells["StationCreateTime"].Value)) && string.Format("{0}", dataGridViewRow.Cells["StationCreateTime"].Value).StartsWith("1899"))
                        {
                            dataGridViewRow.Cells["ColUserName"].Style.ForeColor = Color.Red;
                            dataGridViewRow.Cells["ColUserName"].Style.SelectionForeColor = Color.Red;
                            dataGridViewRow.Cells["ColUserName"].Value = "此工作站未被使用!";
                        }
                    }
                    else
                    {
                        if ("已建".Equals(dataGridViewRow.Cells["UserActived"].Value))
                        {
                            // The station is looked up by StationID equal to the row index plus
                            // one, as in the click path.
                            StationStaffDTO stationStaffDTO = this.stationStaffDtoList.Find((StationStaffDTO m) => m.StationID == dataGridViewRow.Index + 1);
                            // The rectangle is not clipped. Its Top positions the editor, and a
                            // height of zero marks a row that is not displayed.
                            Rectangle cellDisplayRectangle = this.dgvLeft.GetCellDisplayRectangle(dataGridViewRow.Cells["ColErrorShow1"].ColumnIndex, dataGridViewRow.Index, false);
                            dataGridViewRow.Cells["ColManager"].Value = "修改";
                            // The search is limited to direct children of dgvLeft. An editor found
                            // there, for example one created by a click, is only moved, retagged
                            // and given the post list again.
                            Control[] array = this.dgvLeft.Controls.Find(string.Format("nm_{0}", dataGridViewRow.Cells["ColStationName"].Value), false);
                            if (array.Length > 0)
                            {
                                (array[0] as UCBriefOutletsRegistion).Location = new Point(1, cellDisplayRectangle.Top);
                                (array[0] as UCBriefOutletsRegistion).Tag = dataGridViewRow.Index;
                                (array[0] as UCBriefOutletsRegistion).RowIndex = dataGridViewRow.Index + 1;
                                (array[0] as UCBriefOutletsRegistion).SetItem(this.staffPostNames, string.Format("{0}", dataGridViewRow.Cells["ColUserName"].Value));
                            }
                            else
                            {
                                // A new editor for a built station. Unlike the click path, it
                                // wires only the row-height and modify events, not
                                // OnAddStationChanged.
                                UCBriefOutletsRegistion uCBriefOutletsRegistion = new UCBriefOutletsRegistion(stationStaffDTO);
                                uCBriefOutletsRegistion.Tag = dataGridViewRow.Index;
                                uCBriefOutletsRegistion.Location = new Point(1, cellDisplayRectangle.Top);
                                uCBriefOutletsRegistion.BackColor = Color.White;
                                uCBriefOutletsRegistion.Name = string.Format("nm_{0}", dataGridViewRow.Cells["ColStationName"].Value);
                                uCBriefOutletsRegistion.HasSave = true;
                                uCBriefOutletsRegistion.RowIndex = dataGridViewRow.Index + 1;
                                uCBriefOutletsRegistion.IsReadOnly = true;
                                uCBriefOutletsRegistion.SetItem(this.staffPostNames, string.Format("{0}", dataGridViewRow.Cells["ColUserName"].Value));
                                uCBriefOutletsRegistion.OnChangeRowHeight += new UCBriefBaseRegistionRow.ChangeRowHeightHandle(this.ChangeRowHeight);
                                uCBriefOutletsRegistion.OnModifyStationChanged += new UCBriefOutletsRegistion.ModifyDataChangedEventHandler(this.OnModifyStationChanged);
                                this.dgvLeft.Controls.Add(uCBriefOutletsRegistion);
                                // Here a "0" ModifyTag sets HadModifyPas, as in the click path.
                                uCBriefOutletsRegistion.HadModifyPas = "0".Equals(dataGridViewRow.Cells["ModifyTag"].Value);
                                // An editor whose row is off screen starts hidden. ChangeRowHeight
                                // or RelocateStationControls shows it when the row scrolls into
                                // view.
                                if (cellDisplayRectangle.Height <= 0)
                                {
                                    uCBriefOutletsRegistion.Visible = false;
                                }
                                uCBriefOutletsRegistion.State = ControlState.Modify;
                                uCBriefOutletsRegistion.SetrolState(ControlState.Modify);
                            }
                        }
                    }
                }
            }
            // Scrolls to the last row; an empty grid is skipped because the scroll index would be
            // invalid.
            if (this.dgvLeft.RowCount > 0)
            {
                this.dgvLeft.FirstDisplayedScrollingRowIndex = this.dgvLeft.RowCount - 1;
            }
        }

        /// <summary>
        /// Starts loading the station list. The grid shows its loading indicator, and
        /// StationStaffsReceived is called when the request completes. A false return from
        /// GetStationStaffs shows an error tip and logs it with the company EEID.
        /// </summary>
        private void LoadStationStaffs()
        {
            // Unbinding empties the grid while the asynchronous request is in flight.
            this.dgvLeft.DataSource = null;
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqStationStaffsCompeleted += new OperateRegisteStaff.RequestStationStaffInfoHandler(this.StationStaffsReceived);
            this.dgvLeft.IsShowLoading = true;
            if (!operateRegisteStaff.GetStationStaffs())
            {
                DataProcessing.ShowErrorTips("获取后台工作站列表发生错误!", EnumUIDataType.NOTSHOW);
                StaticDatas.EvveRelLog.ErrorFormat("{0}|获取后台工作站列表发生错误!", StaticDatas.CompanyEeid);
            }
        }

        /// <summary>
        /// Staff version of StationCellClick for the ColStaffshowManager cell. Here PerformClick
        /// runs before the editor is added, so an editor that is not created is disposed without
        /// ever joining dgvCenter.
        /// </summary>
        private void StaffCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && this.dgvCenter.Rows[e.RowIndex].Cells["ColStaffshowManager"].ColumnIndex == e.ColumnIndex)
            {
                // Row index 0 matches UserCode 1, so the staff rows are expected to be ordered by
                // UserCode with no gaps.
                StaffDTO staffDTO = this.staffDtoList.Find((StaffDTO m) => m.UserCode == e.RowIndex + 1);
                if (staffDTO == null)
                {
                    return;
                }
                UCBriefOperateRegistion uCBriefOperateRegistion = new UCBriefOperateRegistion(staffDTO);
                uCBriefOperateRegistion.IsReadOnly = true;
                uCBriefOperateRegistion.HasSave = true;
                Rectangle cellDisplayRectangle = this.dgvCenter.GetCellDisplayRectangle(0, e.RowIndex, false);
                uCBriefOperateRegistion.Location = new Point(1, cellDisplayRectangle.Top);
                uCBriefOperateRegistion.Tag = e.RowIndex;
                uCBriefOperateRegistion.RowIndex = e.RowIndex + 1;
                uCBriefOperateRegistion.State = ControlState.Preview;
                uCBriefOperateRegistion.Name = string.Format("product_{0}", this.dgvCenter.Rows[e.RowIndex].Cells["ColStaffUserName"].Value);
                uCBriefOperateRegistion.HadModifyPas = "0".Equals(this.dgvCenter.Rows[e.RowIndex].Cells["ColModifyTagToStaff"].Value);
                uCBriefOperateRegistion.OnModifyStaffChanged += new UCBriefOperateRegistion.ModifyDataChangedEventHandler(this.OnModifyStaffChanged);
                // PerformClick sets IsCreateThis, and that value decides whether the editor is
                // kept. The row-height handler and post list are attached only to an editor that
                // is kept.
                uCBriefOperateRegistion.PerformClick(this.dgvCenter);
                if (uCBriefOperateRegistion.IsCreateThis)
                {
                    this.isNewRowAdded = true;
                    this.dgvCenter.Controls.Add(uCBriefOperateRegistion);
                    uCBriefOperateRegistion.OnChangeRowHeight += new UCBriefBaseRegistionRow.ChangeRowHeightHandle(this.ChangeRowHeight);
                    uCBriefOperateRegistion.SetItem(this.companyStaffPostNames, staffDTO.StaffPostName);
                    uCBriefOperateRegistion.State = ControlState.Modify;
                    uCBriefOperateRegistion.ChangeBtnText(ControlState.Modify);
                    uCBriefOperateRegistion.BringToFront();
                    return;
                }
                // Reached only when IsCreateThis is false.
                uCBriefOperateRegistion.Dispose();
            }
        }
    }
}

/*
 * Manages two registration grids, one for staff and one for station staff, and lays editor
 * controls over their rows. When the staff grid finishes binding, its rows get derived display
 * values, and manager rows bound to a StaffDTO get a read-only overlay control placed over them.
 * Scrolling queues a single idle-time pass that moves or hides those overlays. The add buttons
 * append a blank DTO, rebind the grid and put an editable overlay on the new last row; the
 * overlay's save events go to OperateRegisteStaff, whose completion callbacks remove the overlay
 * and reload the data. The shared firstTimeLoaded flag tells the staff binding handler whether the
 * last row is such a pending new row, so it must be set before a rebind that adds one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;
using System.Drawing;

namespace evverel
{
    public partial class UCRegisteContent : UCContentControl
    {
        /// <summary>
        /// Runs after every bind of the staff grid. Each row gets numbering and derived cells, and
        /// manager rows get a new or reused overlay. The shared flag lets this handler leave a
        /// just-added blank last row to the overlay placed by the add button. At the end it clears
        /// the flag and the loading indicator and scrolls to the bottom.
        /// </summary>
        private void DgvRegisteInfo_DataBindingComplete(object o, DataGridViewBindingCompleteEventArgs e)
        {
            // One bitmap is built per binding pass and shared by every cell that should show the
            // marker image.
            Bitmap hasPwdImage = CreateCellImage(new Rectangle(new Point(0, 0), new Size(64, 23)));
            foreach (DataGridViewRow row in dgvRegisteInfo.Rows)
            {
                // While firstTimeLoaded is set, the last row of this grid is skipped and the flag
                // is cleared.
                if (firstTimeLoaded)
                {
                    if (row.Index == dgvRegisteInfo.Rows.Count - 1)
                    {
                        firstTimeLoaded = false;
                        continue;
                    }
                }
                // Row numbers are one-based and zero-padded to three digits, so row index 4 shows
                // "005".
                row.Cells[ColNO.Name].Value = (row.Index + 1).ToString("D3");
                row.Selected = false;
                row.Cells[ColGDUsed.Name].Value = "UseState";
                row.Cells[ColGDHisture.Name].Value = "0";
                // The shown password is blank when the modify-password cell holds the string "0";
                // otherwise it copies the stored password cell. The comparison is on strings, so a
                // boxed number 0 does not match.
                row.Cells[ColStaffPasswordShow.Name].Value = "0".Equals(row.Cells[ColIsModifyPassword.Name].Value) ? "" : row.Cells[ColStaffPassword.Name].Value;

                // string.Format turns a null cell value into an empty string, so null and empty
                // phone values both skip this block.
                if (string.Format("{0}", row.Cells[ColPhone.Name].Value) != "") 
                {
                    // The two characters at positions 3 and 4 of the phone value act as a code;
                    // for "abcdef" the code is "de". The value needs at least five characters, or
                    // Substring throws.
                    string tempstr = row.Cells[ColPhone.Name].Value.ToString().Substring(3, 2);
                    // Both image cells first share a 1x1 blank bitmap, so a row whose code matches
                    // none of the three constants still shows no marker.
                    row.Cells[ColStaffPwdImage.Name].Value = row.Cells[ColStaffPhoto.Name].Value = new Bitmap(1, 1);

                    // The first code marks both image cells, the second only the photo cell and
                    // the third only the password image cell.
                    if (tempstr == StaffContactInformation.StaffContAndPardoor)
                    {
                        row.Cells[ColStaffPhoto.Name].Value = hasPwdImage;
                        row.Cells[ColStaffPwdImage.Name].Value = hasPwdImage;
                    }
                    else if (tempstr == StaffContactInformation.StaffContactNumber)
                    {
                        row.Cells[ColStaffPhoto.Name].Value = hasPwdImage;
                    }
                    else if (tempstr == StaffContactInformation.StaffZillow)
                    {
                        row.Cells[ColStaffPwdImage.Name].Value = hasPwdImage;
                    }
                }

                // Both checks format the cell as a string and compare it as text with the two
                // constants; any other value leaves the label cell unchanged.
                if (string.Format("{0}", row.Cells[ColPositionType.Name].Value) == StaffPositionType.StaffCommonPosition)
                {
                    row.Cells[ColPositionTypeMarket.Name].Value = "普通员工";
                }
                else if (string.Format("{0}", row.Cells[ColPositionType.Name].Value) == StaffPositionType.StaffManagePosition)
                {
                    row.Cells[ColPositionTypeMarket.Name].Value = "管理员";
                    // Each manager row uses the DTO bound to its own row.
                    StaffDTO staffDto = row.DataBoundItem as StaffDTO;
                    // Rows whose bound item is not a StaffDTO get no overlay.
                    if (staffDto != null)
                    {
                        UCBriefOperateRegistion section = new UCBriefOperateRegistion(staffDto);
                        // Only the Top of this rectangle is used, to place the overlay over column
                        // 1 of the row; for a row that is not displayed the rectangle is empty.
                        Rectangle bounds = dgvRegisteInfo.GetCellDisplayRectangle(1, row.Index, false);
                        // Overlays are named "brief" plus the staff id. On a later bind this finds
                        // the control made earlier and only updates its position, row tag,
                        // one-based number and post list, so no duplicate is added.
                        Control[] cs = dgvRegisteInfo.Controls.Find(string.Format("brief{0}", row.Cells[ColStaffEeid.Name].Value), false);
                        if (cs.Length > 0)
                        {
                            (cs[0] as UCBriefOperateRegistion).Location = new Point(1, bounds.Top);
                            (cs[0] as UCBriefOperateRegistion).Tag = row.Index;
                            (cs[0] as UCBriefOperateRegistion).RowIndex = row.Index + 1;
                            (cs[0] as UCBriefOperateRegistion).SetItem(PositionTypes, staffDto.StaffPostName);
                        }
                        else
                        {
                            // New overlays start saved, read-only and in Modify state because they
                            // show an existing manager. Tag stores the zero-based row index that
                            // the scroll redraw reads, while RowIndex is the one-based display
                            // number.
                            section.Location = new Point(1, bounds.Top);
                            section.Tag = row.Index;
                            section.HasSave = true;
                            section.IsReadOnly = true;                         
                            section.SetItem(PositionTypes, staffDto.StaffPostName);
                            section.RowIndex = row.Index + 1;
                            section.Name = string.Format("brief{0}", row.Cells[ColStaffEeid.Name].Value);
                            section.OnModifyStaffChanged += BriefModifyStaffChanged;
                            section.OnAddStaffChanged += BriefAddStaffChanged;
                            dgvRegisteInfo.Controls.Add(section);
                            // HadModifyPas is true only when the modify-password cell equals the
                            // combined contact-and-password code constant.
                            section.HadModifyPas = StaffContactInformation.StaffContAndPardoor.Equals(row.Cells[ColIsModifyPassword.Name].Value);
                            section.OnChangeRowHeight += BriefRowHeightChanged;
                            section.State = ControlState.Modify;
                            section.ChangeBtnText(ControlState.Modify);
                            section.BringToFront();
                        }
                    }
                }
            }

            // Clearing the flag here also covers a pass with no rows, where the last-row check
            // never runs.
            firstTimeLoaded = false;
            dgvRegisteInfo.IsShowLoading = false;
            if (dgvRegisteInfo.Rows.Count > 0)
            {
                // Scrolling to the last row keeps the newest entry in view after each bind.
                dgvRegisteInfo.FirstDisplayedScrollingRowIndex = dgvRegisteInfo.Rows.Count - 1;
            }
        }

        /// <summary>
        /// Scroll events can come in bursts. The flag lets only the first one queue the redraw, and
        /// later events are ignored until the queued redraw has run.
        /// </summary>
        void DgvRegisteInfo_Scroll(object sender, ScrollEventArgs e)
        {
            if (IsTodoRedraw == false)
            {
                IsTodoRedraw = true;
                Application.Idle += RedrawBriefControls;
            }
        }

        /// <summary>
        /// Runs once on the next Application.Idle after a scroll. It unsubscribes itself so it does
        /// not run on every later idle tick, and it resets the flag so the next scroll can queue it
        /// again.
        /// </summary>
        void RedrawBriefControls(object sender, EventArgs e)
        {
            IsTodoRedraw = false;
            Application.Idle -= RedrawBriefControls;
            // Only the staff grid's operate overlays are repositioned here.
            foreach (var ctrl in dgvRegisteInfo.Controls.OfType<UCBriefOperateRegistion>())
            {
                // Tag must be a boxed int within the current row count; overlays with any other
                // Tag are left where they are.
                if (ctrl.Tag != null && ctrl.Tag.GetType() == typeof(int)
                    && ((int)ctrl.Tag) >= 0 && ((int)ctrl.Tag) < dgvRegisteInfo.RowCount)
                {
                    // With cutOverflow true, the rectangle is empty when the row is not displayed,
                    // so its zero height hides the overlay instead of leaving it over another row.
                    Rectangle brect = dgvRegisteInfo.GetCellDisplayRectangle(0, (int)ctrl.Tag, true);
                    if (brect.Height > 0)
                    {
                        ctrl.Top = brect.Top;
                        ctrl.Visible = true;
                    }
                    else
                    {
                        ctrl.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handles an overlay's modify event. Each request uses a fresh OperateRegisteStaff, and
        /// the completion handler is attached before ModifyStaff is called. The completion handler
        /// expects the overlay back as the message's ContactObj.
        /// </summary>
        private void BriefModifyStaffChanged(StaffDTO staffDTO, Control sender)
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqModifyStaffCompeleted += new OperateRegisteStaff.RequestHandler(ModifyStaffCompleted);
            operateRegisteStaff.ModifyStaff(staffDTO, sender);
        }

        /// <summary>
        /// On failure only an error tip is shown and the overlay stays. On success with an operate
        /// overlay as ContactObj, the same request object then fetches the staff list and delivers
        /// it to StaffsReceived.
        /// </summary>
        private void ModifyStaffCompleted(OperateRegisteStaff sender, bool isSuccessful, CMessage msg)
        {
            if (!isSuccessful)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
            else if (msg.ContactObj.GetType() == typeof(UCBriefOperateRegistion))
            {
                sender.OnReqStaffsCompeleted += new OperateRegisteStaff.RequestStaffInfoHandler(StaffsReceived);
                sender.GetStaffs();

                // If the flag was clear, setting it and removing the overlay makes the next staff
                // bind skip its last row once. If the flag was already set, the overlay stays in
                // the grid.
                if (firstTimeLoaded == false)
                {
                    firstTimeLoaded = true;
                    dgvRegisteInfo.Controls.Remove(msg.ContactObj as UCBriefOperateRegistion);
                }
            }
        }

        /// <summary>
        /// Disables the add button, which stays disabled until AddStaffCompleted reports success.
        /// It then appends a blank DTO, rebinds with the flag set so the binding handler leaves the
        /// new last row alone, and places an editable overlay on that row.
        /// </summary>
        private void BtnAddStaffInfo_Click(object o, EventArgs e)
        {
            btnAddStaffInfo.Enabled = false;
            staffDtoList.Add(new StaffDTO());
            // Rebinding to the same list instance does not refresh the grid. Unbinding first
            // forces the appended DTO to show up as a row.
            dgvRegisteInfo.DataSource = null;
            firstTimeLoaded = true;
            dgvRegisteInfo.DataSource = staffDtoList;
            // The new last row is set to 45 pixels high to fit the overlay.
            dgvRegisteInfo.Rows[dgvRegisteInfo.Rows.Count - 1].Height = 45;
            UCBriefOperateRegistion section = new UCBriefOperateRegistion();
            // After the append, RowCount is the one-based number of the new row, for example 6
            // when five rows existed; Tag holds its zero-based index, 5.
            section.RowIndex = dgvRegisteInfo.RowCount;
            section.IsReadOnly = false;
            section.HasSave = false;
            section.Tag = dgvRegisteInfo.Rows.Count - 1;
            // The overlay is named after the new row's staff id cell, which must be non-null
            // because ToString is called on it.
            section.Name = dgvRegisteInfo.Rows[dgvRegisteInfo.Rows.Count - 1].Cells[ColStaffEeid.Name].Value.ToString();
            Rectangle bounds = dgvRegisteInfo.GetCellDisplayRectangle(0, dgvRegisteInfo.RowCount - 1, false);
            section.Location = new Point(1, bounds.Top);
            section.OnChangeRowHeight += BriefRowHeightChanged;
            section.SetItem(PositionTypes, null);
            section.OnAddStaffChanged += BriefAddStaffChanged;
            section.OnShowDescription += BriefShowDescription;
            dgvRegisteInfo.Controls.Add(section);
            dgvRegisteInfo.FirstDisplayedScrollingRowIndex = dgvRegisteInfo.RowCount - 1;
        }

        /// <summary>
        /// Forwards the two flags into the last two of the six slots of the shared description
        /// callback, with the first four set to false; the station version fills the first four
        /// instead. Nothing happens when no callback is set.
        /// </summary>
        private void BriefShowDescription(bool show, bool IsShowSaveOrModifyButton)
        {
            if (mCtrDelegateShowDescription != null)
            {
                mCtrDelegateShowDescription(false, false, false, false, show, IsShowSaveOrModifyButton);
            }
        }

        /// <summary>
        /// Same request pattern as the modify handler, but for a new staff entry; completion goes
        /// to AddStaffCompleted.
        /// </summary>
        private void BriefAddStaffChanged(StaffDTO staffDTO, Control sender)
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqAddStaffCompeleted += new OperateRegisteStaff.RequestHandler(AddStaffCompleted);
            operateRegisteStaff.AddStaff(staffDTO, sender);
        }

        /// <summary>
        /// On success, ContactObj must be an object array: the overlay at 0, a value formatted as a
        /// string at 1, and at 2 a value whose text parses as an int, or int.Parse throws. It then
        /// hides the description, clears the flag so the reload binds every row normally, reloads
        /// through OnReq and re-enables the add button.
        /// </summary>
        private void AddStaffCompleted(OperateRegisteStaff sender, bool isSuccessful, CMessage msg)
        {
            if (!isSuccessful)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
            else
            {
                object[] temp = msg.ContactObj as object[];
                (temp[0] as UCBriefOperateRegistion).ConfirmSave(int.Parse(string.Format("{0}", temp[2])), string.Format("{0}", temp[1]));
                dgvRegisteInfo.Controls.Remove(temp[0] as UCBriefOperateRegistion);
                if (mCtrDelegateShowDescription != null)
                {
                    mCtrDelegateShowDescription(false, false, false, false, false, false);
                }
                firstTimeLoaded = false;
                OnReq();
                btnAddStaffInfo.Enabled = true;
            }
        }

        /// <summary>
        /// Station counterpart of the staff add button. The button stays disabled until
        /// AddStationStaffCompleted re-enables it, the flag is set before rebinding, and an
        /// editable outlets overlay is placed on the new last row, which is 46 pixels high.
        /// </summary>
        private void BtnAddStationStaffInfo_Click(object o, EventArgs e)
        {
            btnAddStationStaffInfo.Enabled = false;
            stationStaffDtoList.Add(new StationStaffDTO());
            firstTimeLoaded = true;
            // The grid is unbound first, for the same reason as in the staff grid, so the
            // appended station DTO is shown.
            dgvStationStaffInfo.DataSource = null;
            dgvStationStaffInfo.DataSource = stationStaffDtoList;
            dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Height = 46;
            if (dgvStationStaffInfo.Rows.Count > 0)
            {
                dgvStationStaffInfo.FirstDisplayedScrollingRowIndex = dgvStationStaffInfo.RowCount - 1;
            }
            UCBriefOutletsRegistion section = new UCBriefOutletsRegistion();
            section.IsReadOnly = false;
            section.HasSave = false;
            section.Tag = dgvStationStaffInfo.Rows.Count - 1;
            // The overlay is named after the new row's phone cell, whose value must be non-null.
            section.Name = dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPhone.Name].Value.ToString();
            Rectangle bounds = dgvStationStaffInfo.GetCellDisplayRectangle(0, dgvStationStaffInfo.RowCount - 1, false);
            section.Location = new Point(1, bounds.Top);
            // As in the staff grid, RowIndex is the one-based count and Tag the zero-based index
            // of the new row.
            section.RowIndex = dgvStationStaffInfo.RowCount;
            section.HadModifyPas = false;
            section.OnChangeRowHeight += BriefRowHeightChanged;
            section.SetItem(StationInfos, null);
            section.BackColor = Color.White;
            section.OnChangeStation += BriefStationChanged;
            section.OnAddStationChanged += BriefAddStationChanged;
            section.OnShowDescription += StationBriefShowDescription;
            dgvStationStaffInfo.Controls.Add(section);

            // Turns on the first three description flags while the new station row is being
            // edited.
            if (mCtrDelegateShowDescription != null)
            {
                mCtrDelegateShowDescription(true, true, true, false, false, false);
            }
        }

        /// <summary>
        /// Maps the overlay's four flags to the first four callback slots and sets the last two to
        /// false.
        /// </summary>
        private void StationBriefShowDescription(bool show, bool Edit, bool ShowCancle, bool isShowClearCheckedRow)
        {
            if (mCtrDelegateShowDescription != null)
            {
                mCtrDelegateShowDescription(show, Edit, ShowCancle, isShowClearCheckedRow, false, false);
            }
        }

        /// <summary>
        /// Before the request is sent, the grid's last row is filled from the staff and station
        /// DTOs, but only when its phone cell holds a boxed int 0; a string "0" or any other value
        /// skips the fill. The last list entry is then replaced with a StationStaffDTO built from
        /// both DTOs, with IsEnabled set to "0".
        /// </summary>
        private void BriefAddStationChanged(StaffDTO staffDTO, StationDTO stationDTO, Control sender)
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqAddStationStaffCompeleted += new OperateRegisteStaff.RequestHandler(AddStationStaffCompleted);
            if (dgvStationStaffInfo.Rows.Count > 0)
            {
                if (((int)0).Equals(dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPhone.Name].Value))
                {
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffName.Name].Value = staffDTO.StaffName;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPosType.Name].Value =
                        dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPosTypeValue.Name].Value = staffDTO.StaffPostName;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPass.Name].Value = staffDTO.Password;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPermission.Name].Value = staffDTO.ModulePermission;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffStation.Name].Value = stationDTO.StationName;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffAddress.Name].Value = stationDTO.StationAddress;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffTel.Name].Value = stationDTO.StationPhone;
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffIsEnable.Name].Value = staffDTO.IsEnabled;
                    // The number written here is Rows.Count + 1 in three digits, so with four rows
                    // it is "005".
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffNo.Name].Value = (dgvStationStaffInfo.Rows.Count + 1).ToString("D3");
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPassShow.Name].Value = "0";
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffUseState.Name].Value = "UseState";
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffHisture.Name].Value = "0";
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffPhoto.Name].Value = "0";
                    dgvStationStaffInfo.Rows[dgvStationStaffInfo.Rows.Count - 1].Cells[ColStationStaffIsModifyPassword.Name].Value = "0";
                }
            }
            StationStaffDTO item = new StationStaffDTO()
            {
                StationId = stationDTO.StationId,
                StaffEeid = 0, //新加staffeid为0
                CompanyUserId = stationDTO.CompanyUserId,
                IsEnabled = "0",
                IsModifyPassword = staffDTO.IsModifyPassword,
                ModulePermission = staffDTO.ModulePermission,
                Password = staffDTO.Password,
                PositionType = staffDTO.PositionType,
                StaffName = staffDTO.StaffName,
                StaffPostName = staffDTO.StaffPostName,
                StationAddress = stationDTO.StationAddress,
                StationCity = stationDTO.StationCity,
                StationName = stationDTO.StationName,
                StationPhone = stationDTO.StationPhone,
                IsOnline = staffDTO.IsOnline
            };
            // This overwrites in place the blank DTO appended by the add button, so the list count
            // does not change.
            stationStaffDtoList[stationStaffDtoList.Count - 1] = item;
            operateRegisteStaff.AddStationStaff(staffDTO, stationDTO, sender);
        }

        /// <summary>
        /// On success, ContactObj must be an object array holding the outlets overlay at 0, the
        /// password string at 2, the new staff id as a boxed int at 3 and the permission string at
        /// 4; the direct casts throw on any other type. ConfirmSave then returns a stop code and a
        /// module name that choose the next step.
        /// </summary>
        private void AddStationStaffCompleted(OperateRegisteStaff sender, bool isSuccessful, CMessage msg)
        {
            if (!isSuccessful)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
            else
            {
                object[] temp = msg.ContactObj as object[];
                string Pwd = (string)temp[2];
                int StaffEeid = (int)temp[3];
                string PermissionIds = (string)temp[4];
                UCBriefOutletsRegistion c = temp[0] as UCBriefOutletsRegistion;
                int stop = 0;
                string module = string.Empty;
                CreateCellImage(new Rectangle(new Point(0, 0), new Size(18, 23)));
                c.ConfirmSave(StaffEeid, Pwd, PermissionIds, out stop, out module);
                // The new id is written into the DTO that BriefAddStationChanged placed at the end
                // of the list.
                stationStaffDtoList[stationStaffDtoList.Count - 1].StaffEeid = StaffEeid;
                dgvStationStaffInfo.Controls.Remove(c);
                if (mCtrDelegateShowDescription != null)
                {
                    mCtrDelegateShowDescription(false, false, false, false, false, false);
                }
                // Code 1 re-enables and clicks the add button, which starts another blank row
                // right away. The return skips the final enable, since the click has just disabled
                // the button again.
                if (stop == 1)
                {
                    btnAddStationStaffInfo.Enabled = true;
                    btnAddStationStaffInfo.PerformClick();
                    return;
                }
                else if (stop == 2)
                {
                    // Code 2 only reloads the station staff list; the button is re-enabled after
                    // the branches.
                    firstTimeLoaded = false;
                    OnReqStationStaffInfo();
                }
                else if (stop == 3)
                {
                    // Code 3 reloads and, when the control is hosted in a ManageForm, asks it to
                    // switch to a command built from the new id and module; id 57 gives
                    // "cmdEquOpenStaffID_57".
                    btnAddStationStaffInfo.Enabled = true;
                    firstTimeLoaded = false;
                    OnReqStationStaffInfo();
                    if (this.ParentForm != null && this.ParentForm.GetType() == typeof(ManageForm))
                    {
                        (this.ParentForm as ManageForm).SwitchPlatformClick(string.Format("cmdEquOpenStaffID_{0}", StaffEeid), module, true, true);
                    }
                }
                else
                {
                    // Any other code only reloads.
                    firstTimeLoaded = false;
                    OnReqStationStaffInfo();
                }
                // Reached for every code except 1.
                btnAddStationStaffInfo.Enabled = true;
            }
        }

        /// <summary>
        /// Same request pattern for modifying a station staff entry; completion goes to
        /// ModifyStationStaffCompleted.
        /// </summary>
        private void BriefModifyStationChanged(StaffDTO staffDto, StationDTO stationDto, Control sender)
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqModifyStationStaffCompeleted += new OperateRegisteStaff.RequestHandler(ModifyStationStaffCompleted);
            operateRegisteStaff.ModifyStationStaff(staffDto, stationDto, sender);
        }

        private void ModifyStationStaffCompleted(OperateRegisteStaff sender, bool isSuccessful, CMessage msg)
        {
            // Failures show the error tip, which also appears when a success carries an
            // unexpected ContactObj type.
            if (isSuccessful)
            {
                if (msg.ContactObj.GetType() == typeof(UCBriefOutletsRegistion))
                {
                    // The same request object fetches the station staff list into
                    // StationStaffsReceived. When the flag was clear, the overlay is removed and
                    // then the flag is set, the reverse order of the staff version.
                    sender.OnReqStationStaffsCompeleted += new OperateRegisteStaff.RequestStationStaffInfoHandler(StationStaffsReceived);
                    sender.GetStationStaffs();
                    if (firstTimeLoaded == false)
                    {
                        dgvStationStaffInfo.Controls.Remove(msg.ContactObj as UCBriefOutletsRegistion);
                        firstTimeLoaded = true;
                    }
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }


        /// <summary>
        /// Opens the print settings dialog modally, centered on the parent form, for the
        /// registration print type; the method returns only after the dialog closes.
        /// </summary>
        private void BtnPrintSetting_Click(object o, EventArgs e)
        {
            PrintArgsSettingForm frm = new PrintArgsSettingForm(true, EnumPrintType.RegistStation);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this.ParentForm);
        }
    }
}

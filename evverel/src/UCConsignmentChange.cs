/*
 * Event handlers for a consignment-change panel: closing the host form, tracking edits made
 * through check boxes, switching tabs, loading hand-entered goods rows, uploading photos, and
 * terminating the note. The state they share is editingNote, which must be loaded before most
 * handlers do anything, and hasUnsavedChanges, which edit handlers set and the tab handler reads
 * and clears. btnSave and btnReturn are enabled and disabled as a pair to match that flag. The
 * goods tab builds its six search drop-downs lazily on its first visit and reuses them afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCConsignmentChange : UCContentControl
    {
        /// <summary>
        /// Closes the hosting form. When the control has no parent form yet, the click does
        /// nothing.
        /// </summary>
        private void _btn_roll_back_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Shared by several check boxes. Any toggle counts as an edit, so the flag is set and both
        /// buttons are enabled before the sender's name picks which companion fields to show.
        /// </summary>
        private void _check_change_CheckedChanged(object sender, EventArgs e)
        {
            // A null sender returns before anything is marked as changed.
            if (sender == null)
            {
                return;
            }
            var checkBox = sender as XCheckBox;
            this.hasUnsavedChanges = true;
            // The two buttons are switched on together only when both are off. The tab handler
            // turns both off together, so the pair stays in step.
            if (!this.btnSave.Enabled && !this.btnReturn.Enabled)
            {
                this.btnSave.Enabled = (this.btnReturn.Enabled = true);
            }
            string name;
            // Names not matched below fall through and return, keeping only the edit flag and the
            // enabled buttons.
            if ((name = checkBox.Name) != null)
            {
                if (!(name == "_check_Modify_FreightIns"))
                {
                    if (!(name == "_F88F10000001F8810006F9530206FB830216FC930006FDF30D2E"))
                    {
                        if (name == "_check_ItemIns")
                        {
                            // The two invoice text boxes and their two labels all follow the check
                            // box, so checking shows all four and unchecking hides all four.
                            this.txtInvoiceAmount.Visible = (this.txtInvoiceApplicant.Visible = (this.lblInvoiceAmount.Visible = (this.lblInvoiceApplicant.Visible = checkBox.Checked)));
                            return;
                        }
                        return;
                    }
                    // The control with the second name compared shows or hides two controls
                    // together.
                    this.AgtKhggyWmM.Visible = (this.IU3KhJFdDfJ.Visible = checkBox.Checked);
                }
                else
                {
                    // The first name compared toggles a single control.
                    this.mcoKhDXxDEw.Visible = checkBox.Checked;
                }
            }
        }

        /// <summary>
        /// Switches tabs. With no note loaded, it does nothing. With unsaved edits, the user is
        /// asked first: Yes saves and stays on the current tab, and any other answer throws the
        /// edits away and switches. Afterwards the button area is reset, both buttons are disabled,
        /// and every tab caption is refreshed, with the selected tab's panel shown.
        /// </summary>
        private void _tabItem_TabItemClick(object sender, EventArgs e)
        {
            if (this.editingNote == null)
            {
                return;
            }
            // Runs before the prompt, so it happens whether the user later saves or discards.
            this.EnterPayWay();
            this.CWEKhSmZ1m0.Visible = false;
            if (this.hasUnsavedChanges)
            {
                // The prompt warns that switching tabs loses the current unsaved operation. The
                // Yes answer is taken as "save first", not as "switch".
                OperateTipForm operateTipForm = new OperateTipForm("提示", " 当前操作尚未保存，如果切换选项卡将丢失当前操作，是否继续执行当前操作？", true, true);
                DialogResult dialogResult = operateTipForm.ShowDialog(this);
                if (dialogResult == DialogResult.Yes)
                {
                    // The save handler is called with null sender and args. The return skips the
                    // switch and the caption refresh below, so the clicked tab is not selected.
                    this._btn_preservation_Click(null, null);
                    return;
                }
                // Discarding rebinds the payment panel before the switch, so the next view does
                // not carry over the edited values.
                this.PaymethodPanel3Bind();
                ((TabItemButton)sender).OnItemClick();
                this.hasUnsavedChanges = false;
            }
            else
            {
                if (sender != null)
                {
                    ((TabItemButton)sender).OnItemClick();
                }
            }
            this.YoBKYDNN25F = false;
            this.pnlButtons.Visible = (this.AxJKLkLPL1X.Visible = (this.vvJKhx3QoFV.Visible = (this.g6bKLyCqual.Visible = true)));
            this.ngxKh3Oh9Zq.Visible = false;
            // A freshly shown tab has nothing to save. The edit handlers enable the buttons again
            // once the user changes something.
            this.btnSave.Enabled = (this.btnReturn.Enabled = false);
            // Only controls whose exact runtime type is TabItemButton are styled. Other controls
            // in the tab strip, including subclasses, are skipped.
            foreach (Control control in this.pnlTabs.Controls)
            {
                if (control.GetType() == typeof(TabItemButton))
                {
                    TabItemButton tabItemButton = control as TabItemButton;
                    tabItemButton.DrawRightLine = true;
                    tabItemButton.RightDrawLineColor = Color.White;
                    if (tabItemButton.IsSelected)
                    {
                        // The current-tab marker is added only once, so clicking the same tab
                        // again does not stack markers on its caption.
                        if (!tabItemButton.Text.Contains("当前"))
                        {
                            tabItemButton.Text += " 【当前】";
                        }
                        string name;
                        if ((name = tabItemButton.Name) != null)
                        {
                            // The tab's name chooses which panel ShowBatchPanel displays and at
                            // what height. The width is 789 for every tab, and a name not listed
                            // shows no panel.
                            switch (name)
                            {
                                case "_tabItemPlan":
                                    this.ShowBatchPanel(new Size(789, 236), this.pnlConsignee);
                                    break;
                                case "_tabItemReceipt":
                                    this.ShowBatchPanel(new Size(789, 67), this.pnlSign);
                                    break;
                                case "_tabItemHand":
                                    this.ShowBatchPanel(new Size(789, 179), this.pnlGoods);
                                    if (this.editingNote != null)
                                    {
                                        // Layout is suspended while up to six drop-downs are
                                        // added. ResumeLayout(false) at the end restores it
                                        // without forcing an immediate layout pass.
                                        this.pnlGoods.SuspendLayout();
                                        // Each drop-down is created only when its field is null.
                                        // Later visits reuse it, so its event handlers are
                                        // attached once per instance.
                                        if (this.IkMKYu7MIhw == null)
                                        {
                                            this.IkMKYu7MIhw = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.IkMKYu7MIhw.ReadOnly = false;
                                            // Adding the control to pnlGoods below reassigns its
                                            // parent to that panel, so the panel ends up as the
                                            // final parent.
                                            this.IkMKYu7MIhw.Parent = this.ParentForm;
                                            this.IkMKYu7MIhw.IsDropDownAutoClose = true;
                                            this.IkMKYu7MIhw.AutoClose = false;
                                            this.IkMKYu7MIhw.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.IkMKYu7MIhw.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            // The drop-down offset is computed from the control's
                                            // Height before Size is set a few lines later, so it
                                            // uses the default height rather than 23.
                                            this.IkMKYu7MIhw.DropDownLocation = new Point(1, this.IkMKYu7MIhw.Height + 1);
                                            this.IkMKYu7MIhw.Margin = new Padding(1, 1, 0, 0);
                                            this.IkMKYu7MIhw.BorderColor = (this.IkMKYu7MIhw.BackColor = Color.White);
                                            this.IkMKYu7MIhw.BorderStyle = BorderStyle.Fixed3D;
                                            this.IkMKYu7MIhw.Size = new Size(125, 23);
                                            this.IkMKYu7MIhw.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            // The three goods drop-downs sit in one column at x
                                            // 86, on rows at y 47, 76 and 106. The package
                                            // drop-downs use the same rows at x 256.
                                            this.IkMKYu7MIhw.Location = new Point(86, 47);
                                            this.pnlGoods.Controls.Add(this.IkMKYu7MIhw);
                                            if (this.IkMKYu7MIhw != null)
                                            {
                                                // Goods drop-downs filter keys through the decimal
                                                // handler and report text changes to the
                                                // change-confirm handler. Each one has its own
                                                // numbered SetControlData handler, 1 to 3, so a
                                                // selection can be routed to its row.
                                                this.IkMKYu7MIhw.TextChanged += this._changeConfrim;
                                                this.IkMKYu7MIhw.KeyPress += this._decimal_KeyPress;
                                                this.IkMKYu7MIhw.SetControlDataEventHandler += this.HandDropDown1_SetControlData;
                                            }
                                        }
                                        if (this.drpGoodsName2 == null)
                                        {
                                            this.drpGoodsName2 = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.drpGoodsName2.ReadOnly = false;
                                            this.drpGoodsName2.Parent = this.ParentForm;
                                            this.drpGoodsName2.IsDropDownAutoClose = true;
                                            this.drpGoodsName2.AutoClose = false;
                                            this.drpGoodsName2.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.drpGoodsName2.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.drpGoodsName2.DropDownLocation = new Point(1, this.drpGoodsName2.Height + 1);
                                            this.drpGoodsName2.Margin = new Padding(1, 1, 0, 0);
                                            this.drpGoodsName2.BorderColor = (this.drpGoodsName2.BackColor = Color.White);
                                            this.drpGoodsName2.TabIndex = 0;
                                            this.drpGoodsName2.BorderStyle = BorderStyle.Fixed3D;
                                            this.drpGoodsName2.Size = new Size(125, 23);
                                            this.drpGoodsName2.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.drpGoodsName2.Location = new Point(86, 76);
                                            this.pnlGoods.Controls.Add(this.drpGoodsName2);
                                            if (this.drpGoodsName2 != null)
                                            {
                                                this.drpGoodsName2.TextChanged += this._changeConfrim;
                                                this.drpGoodsName2.KeyPress += this._decimal_KeyPress;
                                                this.drpGoodsName2.SetControlDataEventHandler += this.HandDropDown2_SetControlData;
                                            }
                                        }
                                        if (this.drpGoodsName3 == null)
                                        {
                                            this.drpGoodsName3 = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.drpGoodsName3.ReadOnly = false;
                                            this.drpGoodsName3.Parent = this.ParentForm;
                                            this.drpGoodsName3.IsDropDownAutoClose = true;
                                            this.drpGoodsName3.AutoClose = false;
                                            this.drpGoodsName3.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.drpGoodsName3.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.drpGoodsName3.DropDownLocation = new Point(1, this.drpGoodsName3.Height + 1);
                                            this.drpGoodsName3.Margin = new Padding(1, 1, 0, 0);
                                            this.drpGoodsName3.BorderColor = (this.drpGoodsName3.BackColor = Color.White);
                                            this.drpGoodsName3.BorderStyle = BorderStyle.Fixed3D;
                                            this.drpGoodsName3.TabIndex = 0;
                                            this.drpGoodsName3.Size = new Size(125, 23);
                                            this.drpGoodsName3.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.drpGoodsName3.Location = new Point(86, 106);
                                            this.pnlGoods.Controls.Add(this.drpGoodsName3);
                                            if (this.drpGoodsName3 != null)
                                            {
                                                this.drpGoodsName3.TextChanged += this._changeConfrim;
                                                this.drpGoodsName3.KeyPress += this._decimal_KeyPress;
                                                this.drpGoodsName3.SetControlDataEventHandler += this.HandDropDown3_SetControlData;
                                            }
                                        }
                                        // The package drop-downs differ from the goods ones: they
                                        // are built with different size arguments, open on focus,
                                        // accept integer keys only, attach no TextChanged handler,
                                        // and load their items on the first click on the inner
                                        // text box.
                                        if (this.drpPackageName1 == null)
                                        {
                                            this.drpPackageName1 = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.drpPackageName1.AutoClose = false;
                                            this.drpPackageName1.IsDropDownAutoClose = true;
                                            this.drpPackageName1.IsFocusShowDropdown = true;
                                            this.drpPackageName1.Parent = this.ParentForm;
                                            this.drpPackageName1.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.drpPackageName1.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.drpPackageName1.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.drpPackageName1.Location = new Point(256, 47);
                                            this.drpPackageName1.DropDownLocation = new Point(1, this.drpPackageName1.Height + 1);
                                            this.drpPackageName1.Size = new Size(122, 20);
                                            // Aligns the inner text box with the bottom of the
                                            // 20-pixel control. For example, a 17-pixel text box
                                            // gets Top 3.
                                            this.drpPackageName1.textbox.Top = this.drpPackageName1.Height - this.drpPackageName1.textbox.Height;
                                            this.drpPackageName1.Margin = new Padding(1, 1, 0, 0);
                                            this.drpPackageName1.BorderColor = Color.White;
                                            this.drpPackageName1.BorderStyle = BorderStyle.Fixed3D;
                                            this.drpPackageName1.textbox.Click += this._tbx_Click;
                                            this.pnlGoods.Controls.Add(this.drpPackageName1);
                                            if (this.drpPackageName1 != null)
                                            {
                                                this.drpPackageName1.KeyPress += this._integer_KeyPress;
                                                // Package rows route selections to SetControlData
                                                // handlers 4 to 6, matching rows 1 to 3.
                                                this.drpPackageName1.SetControlDataEventHandler += this.HandDropDown4_SetControlData;
                                            }
                                        }
                                        if (this.drpPackageName2 == null)
                                        {
                                            this.drpPackageName2 = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.drpPackageName2.AutoClose = false;
                                            this.drpPackageName2.IsDropDownAutoClose = true;
                                            this.drpPackageName2.IsFocusShowDropdown = true;
                                            this.drpPackageName2.Parent = this.ParentForm;
                                            this.drpPackageName2.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.drpPackageName2.TabIndex = 7;
                                            this.drpPackageName2.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.drpPackageName2.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.drpPackageName2.Location = new Point(256, 76);
                                            this.drpPackageName2.DropDownLocation = new Point(1, this.drpPackageName2.Height + 1);
                                            this.drpPackageName2.Size = new Size(122, 20);
                                            this.drpPackageName2.textbox.Top = this.drpPackageName2.Height - this.drpPackageName2.textbox.Height;
                                            this.drpPackageName2.Margin = new Padding(1, 1, 0, 0);
                                            this.drpPackageName2.BorderColor = Color.White;
                                            this.drpPackageName2.BorderStyle = BorderStyle.Fixed3D;
                                            this.drpPackageName2.textbox.Click += this._tbx_Click;
                                            this.pnlGoods.Controls.Add(this.drpPackageName2);
                                            if (this.drpPackageName2 != null)
                                            {
                                                this.drpPackageName2.KeyPress += this._integer_KeyPress;
                                                this.drpPackageName2.SetControlDataEventHandler += this.HandDropDown5_SetControlData;
                                            }
                                        }
                                        if (this.drpPackageName3 == null)
                                        {
                                            this.drpPackageName3 = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.drpPackageName3.AutoClose = false;
                                            this.drpPackageName3.IsDropDownAutoClose = true;
                                            this.drpPackageName3.IsFocusShowDropdown = true;
                                            this.drpPackageName3.Parent = this.ParentForm;
                                            this.drpPackageName3.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.drpPackageName3.TabIndex = 7;
                                            this.drpPackageName3.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.drpPackageName3.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.drpPackageName3.Location = new Point(256, 106);
                                            this.drpPackageName3.DropDownLocation = new Point(1, this.drpPackageName3.Height + 1);
                                            this.drpPackageName3.Size = new Size(122, 20);
                                            this.drpPackageName3.textbox.Top = this.drpPackageName3.Height - this.drpPackageName3.textbox.Height;
                                            this.drpPackageName3.Margin = new Padding(1, 1, 0, 0);
                                            this.drpPackageName3.BorderColor = Color.White;
                                            this.drpPackageName3.BorderStyle = BorderStyle.Fixed3D;
                                            this.drpPackageName3.textbox.Click += this._tbx_Click;
                                            this.pnlGoods.Controls.Add(this.drpPackageName3);
                                            if (this.drpPackageName3 != null)
                                            {
                                                this.drpPackageName3.KeyPress += this._integer_KeyPress;
                                                this.drpPackageName3.SetControlDataEventHandler += this.HandDropDown6_SetControlData;
                                            }
                                        }
                                        this.pnlGoods.ResumeLayout(false);
                                        // Binding runs only after all six drop-downs exist, so the
                                        // detail rows can fill them.
                                        this.BindHandPanel(this.editingNote.ConsignmentNoteDetailList);
                                        if (this.editingNote.TotalFreightInsurance.HasValue)
                                        {
                                            decimal? totalFreightInsurance = this.editingNote.TotalFreightInsurance;
                                            // The goods panel becomes read-only only when a total
                                            // freight insurance exists and is above zero. A null
                                            // or 0 total leaves it editable, while 12.5 locks it.
                                            if (totalFreightInsurance.GetValueOrDefault() > 0m && totalFreightInsurance.HasValue)
                                            {
                                                this.SetPanelControlReadOnly(this.pnlGoods);
                                            }
                                        }
                                        // Every AlphaBlendTextBox placed directly in pnlGoods is
                                        // hooked to the hand-entry change handler. Controls nested
                                        // inside other containers are not reached by this loop.
                                        foreach (object obj in this.pnlGoods.Controls)
                                        {
                                            if (obj.GetType() == typeof(AlphaBlendTextBox))
                                            {
                                                AlphaBlendTextBox alphaBlendTextBox = obj as AlphaBlendTextBox;
                                                alphaBlendTextBox.TextChanged += this._handTextBox_TextChanged;
                                            }
                                        }
                                        // Cleared after binding, so values loaded from the note do
                                        // not count as user edits and the buttons stay off.
                                        this.hasUnsavedChanges = false;
                                        this.btnSave.Enabled = (this.btnReturn.Enabled = false);
                                    }
                                    break;
                                case "_tabItemExpress":
                                    this.ShowBatchPanel(new Size(789, 157), this.pnlTransport);
                                    break;
                                case "_tabItemBigGoods":
                                    this.ShowBatchPanel(new Size(789, 230), this.pnlFreight);
                                    break;
                                case "_tabItemGeneral":
                                    this.ShowBatchPanel(new Size(789, 159), this.pnlCharges);
                                    break;
                                case "_tabItemReturn":
                                    this.ShowBatchPanel(new Size(789, 235), this.pnlOther);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Tabs that are not selected lose the marker. The check looks for the
                        // exact suffix, including its leading space.
                        if (tabItemButton.Text.Contains(" 【当前】"))
                        {
                            // The marker has no inner space, so the last space is the one in front
                            // of it. For example, "Plan 【当前】" has its last space at index 4, which
                            // leaves "Plan".
                            tabItemButton.Text = tabItemButton.Text.Remove(tabItemButton.Text.LastIndexOf(" "));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the package drop-down items on the first click on its inner text box. The clicked
        /// control's parent is the drop-down itself.
        /// </summary>
        private void _tbx_Click(object sender, EventArgs e)
        {
            if (sender is Control)
            {
                if ((sender as Control).Parent != null)
                {
                    SearchTextBoxDropDown searchTextBoxDropDown = (sender as Control).Parent as SearchTextBoxDropDown;
                    // A null ControlList means the items have not been loaded yet. Once they are
                    // set, later clicks leave opening the list to the drop-down's own handling.
                    if (searchTextBoxDropDown != null && searchTextBoxDropDown.ControlList == null)
                    {
                        searchTextBoxDropDown.ControlList = this.GetHandDropDownItems();
                        searchTextBoxDropDown.dropDownShow();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the photo dialog for the loaded note. While the dialog is open, the picture count
        /// is pushed back through the callback. When the dialog reports a change, a goods remark
        /// describing the change is built and sent.
        /// </summary>
        private void _uploadPhoto_Click(object sender, EventArgs e)
        {
            if (this.editingNote != null)
            {
                PhotoUploadForm photoUploadForm = new PhotoUploadForm(this.editingNote);
                photoUploadForm.StartPosition = FormStartPosition.CenterParent;
                // Subscribed before ShowDialog, so counts reported while the modal dialog is open
                // update the label.
                photoUploadForm.OnGetPictureNumber += this._photoUpload_GetPictureNumber;
                photoUploadForm.ShowDialog(this);
                if (photoUploadForm.IsChange)
                {
                    GoodsRemarkDTO goodsRemarkDTO = new GoodsRemarkDTO();
                    // One of two fixed change texts is chosen. The longer one, which also names
                    // weighing and consignee changes, is used when isWeightOrConsigneeChanged is
                    // set.
                    goodsRemarkDTO.ChangeDetail = (this.isWeightOrConsigneeChanged ? "运单班次、称重或收货人修改" : "运单班次修改");
                    // The user, staff, station and time fields all come from the shared
                    // StaticDatas values, not from the note.
                    goodsRemarkDTO.CompanyUserId = StaticDatas.CompanyUserId;
                    goodsRemarkDTO.ConsignmentNoteId = this.editingNote.ConsignmentNoteId;
                    goodsRemarkDTO.ConsignmentNoteNumber = this.editingNote.ConsignmentNoteNumber;
                    goodsRemarkDTO.InputTime = new DateTime?(StaticDatas.EnvironmentDateTime);
                    // A fixed remark type value is stored for this kind of entry.
                    goodsRemarkDTO.RemarkType = 5;
                    goodsRemarkDTO.StaffEeid = StaticDatas.StaffEeId;
                    goodsRemarkDTO.StaffId = StaticDatas.StaffId;
                    goodsRemarkDTO.StaffName = StaticDatas.StaffName;
                    goodsRemarkDTO.ChangeStationType = "到达站修改";
                    goodsRemarkDTO.StationId = StaticDatas.InputStationId;
                    goodsRemarkDTO.StationName = StaticDatas.InputStationName;
                    // A new operations object is created per upload. Its completion handler is
                    // attached before AddGoodsRemark so the result reaches
                    // AddGoodsRemarkCompleted.
                    OperateConsignmentNotes operateConsignmentNotes = new OperateConsignmentNotes();
                    operateConsignmentNotes.OnAddGoodsRemarkCompelete += this.AddGoodsRemarkCompleted;
                    operateConsignmentNotes.AddGoodsRemark(goodsRemarkDTO);
                }
            }
        }

        /// <summary>
        /// Shows the count reported by the photo dialog as plain digits, so 3 becomes "3".
        /// </summary>
        private void _photoUpload_GetPictureNumber(int pictureNumber)
        {
            this.lblPictureNumber.Text = string.Format("{0}", pictureNumber);
        }

        /// <summary>
        /// Opens the termination dialog for the loaded note and passes its total freight insurance
        /// as text. A Yes result closes the host form with Abort, which differs from the result the
        /// roll-back button leaves when it closes the form.
        /// </summary>
        private void _btn_termination_Click(object sender, EventArgs e)
        {
            if (this.editingNote != null)
            {
                // A missing total freight insurance is passed as "0". Otherwise the decimal's own
                // ToString text is passed, for example "12.50".
                TerminateConsignmentNoteForm terminateConsignmentNoteForm = new TerminateConsignmentNoteForm(this.editingNote.ConsignmentNoteId, (this.editingNote.TotalFreightInsurance == null) ? "0" : this.editingNote.TotalFreightInsurance.ToString());
                DialogResult dialogResult = terminateConsignmentNoteForm.ShowDialog(this);
                // The host form is closed only if one exists. Without a parent form, a Yes answer
                // changes nothing here.
                if (dialogResult == DialogResult.Yes && this.ParentForm != null)
                {
                    this.ParentForm.DialogResult = DialogResult.Abort;
                    this.ParentForm.Close();
                }
            }
        }
    }
}

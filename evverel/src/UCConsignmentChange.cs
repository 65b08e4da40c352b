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
        private void _btn_roll_back_Click(object sender, EventArgs e)
        {
            // Closes the hosting form. If the control has no parent form, nothing happens.
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }

        private void _check_change_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early on a null sender. The name checks below assume the sender is an
            // XCheckBox; any other control would make checkBox null.
            if (sender == null)
            {
                return;
            }
            var checkBox = sender as XCheckBox;
            // Any change check box marks the screen as having unsaved input. The tab switch
            // handler reads this to decide whether to prompt.
            this.vBNKYGkDZyt = true;
            // The two action buttons are enabled together, and only when both are off. If only one
            // is enabled, it is left alone.
            if (!this.yS8KLXRantc.Enabled && !this.fjyKLbH1Eil.Enabled)
            {
                this.yS8KLXRantc.Enabled = (this.fjyKLbH1Eil.Enabled = true);
            }
            string name;
            if ((name = checkBox.Name) != null)
            {
                // Each recognised check box toggles only its own fields. Unknown names change
                // nothing beyond the dirty flag and button state set above.
                if (!(name == "_check_Modify_FreightIns"))
                {
                    if (!(name == "_F88F10000001F8810006F9530206FB830216FC930006FDF30D2E"))
                    {
                        if (name == "_check_ItemIns")
                        {
                            // The four item-insurance fields share one visibility, which follows
                            // the check box state.
                            this.RNqKhN8KuMo.Visible = (this.cPWKhEvF896.Visible = (this.y44KhplAZSH.Visible = (this.kL4KhPeUSdK.Visible = checkBox.Checked)));
                            return;
                        }
                        return;
                    }
                    this.AgtKhggyWmM.Visible = (this.IU3KhJFdDfJ.Visible = checkBox.Checked);
                }
                else
                {
                    this.mcoKhDXxDEw.Visible = checkBox.Checked;
                }
            }
        }

        private void _tabItem_TabItemClick(object sender, EventArgs e)
        {
            // Tab clicks are ignored until a shipment is loaded. Every panel binds from it.
            if (this.FGYKYslo81H == null)
            {
                return;
            }
            // The payment method is applied before the tab switch, so the current panel's entry is
            // kept.
            this.EnterPayWay();
            this.CWEKhSmZ1m0.Visible = false;
            // The dirty flag is set by the change check boxes. Switching tabs while it is set asks
            // the user first, because showing another panel drops the unsaved input.
            if (this.vBNKYGkDZyt)
            {
                OperateTipForm operateTipForm = new OperateTipForm("提示", " 当前操作尚未保存，如果切换选项卡将丢失当前操作，是否继续执行当前操作？", true, true);
                DialogResult dialogResult = operateTipForm.ShowDialog(this);
                if (dialogResult == DialogResult.Yes)
                {
                    // A Yes answer saves instead of switching and returns straight away. The tab
                    // and panel are left as they are; only the save handler runs.
                    this._btn_preservation_Click(null, null);
                    return;
                }
                // On No, the payment panel is rebound before the new tab is selected, so values
                // from the discarded change do not carry into the next panel. The dirty flag is
                // cleared only after the switch.
                this.PaymethodPanel3Bind();
                ((TabItemButton)sender).OnItemClick();
                this.vBNKYGkDZyt = false;
            }
            else
            {
                if (sender != null)
                {
                    ((TabItemButton)sender).OnItemClick();
                }
            }
            // Every path that reaches this point resets the shared buttons and visibility to the
            // default tab state before the selected tab's panel is shown. Each panel then starts
            // from the same baseline.
            this.YoBKYDNN25F = false;
            this.SvNKLNPR1XW.Visible = (this.AxJKLkLPL1X.Visible = (this.vvJKhx3QoFV.Visible = (this.g6bKLyCqual.Visible = true)));
            this.ngxKh3Oh9Zq.Visible = false;
            // The two action buttons are disabled after any tab switch. A change check box or edit
            // enables them again.
            this.yS8KLXRantc.Enabled = (this.fjyKLbH1Eil.Enabled = false);
            foreach (Control control in this.sZ6KL5Vwxqx.Controls)
            {
                if (control.GetType() == typeof(TabItemButton))
                {
                    TabItemButton tabItemButton = control as TabItemButton;
                    tabItemButton.DrawRightLine = true;
                    tabItemButton.RightDrawLineColor = Color.White;
                    if (tabItemButton.IsSelected)
                    {
                        // The Contains check keeps the marker from being added again each time the
                        // selected tab is clicked, which would otherwise give " 【当前】 【当前】".
                        if (!tabItemButton.Text.Contains("当前"))
                        {
                            tabItemButton.Text += " 【当前】";
                        }
                        string name;
                        if ((name = tabItemButton.Name) != null)
                        {
                            switch (name)
                            {
                                case "_tabItemPlan":
                                    // Each tab shows its own panel at a fixed width of 789; only
                                    // the height differs per change type.
                                    this.ShowBatchPanel(new Size(789, 236), this.CIGKLJMqPXV);
                                    break;
                                case "_tabItemReceipt":
                                    this.ShowBatchPanel(new Size(789, 67), this.ql2KLZR0ckB);
                                    break;
                                case "_tabItemHand":
                                    this.ShowBatchPanel(new Size(789, 179), this.fkLK689RVml);
                                    // The drop-downs on this panel are created once, on the first
                                    // visit to this tab, and then reused. Each one is guarded by
                                    // its own null check, so events are never attached twice to
                                    // the same box.
                                    if (this.FGYKYslo81H != null)
                                    {
                                        // Layout is suspended while up to six controls are added,
                                        // so the panel lays out once when ResumeLayout runs.
                                        this.fkLK689RVml.SuspendLayout();
                                        if (this.IkMKYu7MIhw == null)
                                        {
                                            this.IkMKYu7MIhw = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.IkMKYu7MIhw.ReadOnly = false;
                                            // Each drop-down is parented to the form as well as
                                            // added to the panel, and its list is placed just
                                            // below the box at Height + 1.
                                            this.IkMKYu7MIhw.Parent = this.ParentForm;
                                            this.IkMKYu7MIhw.IsDropDownAutoClose = true;
                                            this.IkMKYu7MIhw.AutoClose = false;
                                            this.IkMKYu7MIhw.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.IkMKYu7MIhw.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.IkMKYu7MIhw.DropDownLocation = new Point(1, this.IkMKYu7MIhw.Height + 1);
                                            this.IkMKYu7MIhw.Margin = new Padding(1, 1, 0, 0);
                                            this.IkMKYu7MIhw.BorderColor = (this.IkMKYu7MIhw.BackColor = Color.White);
                                            this.IkMKYu7MIhw.BorderStyle = BorderStyle.Fixed3D;
                                            this.IkMKYu7MIhw.Size = new Size(125, 23);
                                            this.IkMKYu7MIhw.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.IkMKYu7MIhw.Location = new Point(86, 47);
                                            this.fkLK689RVml.Controls.Add(this.IkMKYu7MIhw);
                                            if (this.IkMKYu7MIhw != null)
                                            {
                                                // The first three boxes take decimal input and mark
                                                // the change as unsaved through _changeConfrim. The
                                                // last three, from line 221, take integers only and
                                                // do not hook TextChanged.
                                                this.IkMKYu7MIhw.TextChanged += this._changeConfrim;
                                                this.IkMKYu7MIhw.KeyPress += this._decimal_KeyPress;
                                                this.IkMKYu7MIhw.SetControlDataEventHandler += this.HandDropDown1_SetControlData;
                                            }
                                        }
                                        if (this.lg5KYIdYKuA == null)
                                        {
                                            this.lg5KYIdYKuA = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.lg5KYIdYKuA.ReadOnly = false;
                                            this.lg5KYIdYKuA.Parent = this.ParentForm;
                                            this.lg5KYIdYKuA.IsDropDownAutoClose = true;
                                            this.lg5KYIdYKuA.AutoClose = false;
                                            this.lg5KYIdYKuA.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.lg5KYIdYKuA.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.lg5KYIdYKuA.DropDownLocation = new Point(1, this.lg5KYIdYKuA.Height + 1);
                                            this.lg5KYIdYKuA.Margin = new Padding(1, 1, 0, 0);
                                            this.lg5KYIdYKuA.BorderColor = (this.lg5KYIdYKuA.BackColor = Color.White);
                                            this.lg5KYIdYKuA.TabIndex = 0;
                                            this.lg5KYIdYKuA.BorderStyle = BorderStyle.Fixed3D;
                                            this.lg5KYIdYKuA.Size = new Size(125, 23);
                                            this.lg5KYIdYKuA.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.lg5KYIdYKuA.Location = new Point(86, 76);
                                            this.fkLK689RVml.Controls.Add(this.lg5KYIdYKuA);
                                            if (this.lg5KYIdYKuA != null)
                                            {
                                                this.lg5KYIdYKuA.TextChanged += this._changeConfrim;
                                                this.lg5KYIdYKuA.KeyPress += this._decimal_KeyPress;
                                                this.lg5KYIdYKuA.SetControlDataEventHandler += this.HandDropDown2_SetControlData;
                                            }
                                        }
                                        if (this.kq9KY8QDbFx == null)
                                        {
                                            this.kq9KY8QDbFx = new SearchTextBoxDropDown(new Size(150, 100), 20);
                                            this.kq9KY8QDbFx.ReadOnly = false;
                                            this.kq9KY8QDbFx.Parent = this.ParentForm;
                                            this.kq9KY8QDbFx.IsDropDownAutoClose = true;
                                            this.kq9KY8QDbFx.AutoClose = false;
                                            this.kq9KY8QDbFx.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.kq9KY8QDbFx.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.kq9KY8QDbFx.DropDownLocation = new Point(1, this.kq9KY8QDbFx.Height + 1);
                                            this.kq9KY8QDbFx.Margin = new Padding(1, 1, 0, 0);
                                            this.kq9KY8QDbFx.BorderColor = (this.kq9KY8QDbFx.BackColor = Color.White);
                                            this.kq9KY8QDbFx.BorderStyle = BorderStyle.Fixed3D;
                                            this.kq9KY8QDbFx.TabIndex = 0;
                                            this.kq9KY8QDbFx.Size = new Size(125, 23);
                                            this.kq9KY8QDbFx.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.kq9KY8QDbFx.Location = new Point(86, 106);
                                            this.fkLK689RVml.Controls.Add(this.kq9KY8QDbFx);
                                            if (this.kq9KY8QDbFx != null)
                                            {
                                                this.kq9KY8QDbFx.TextChanged += this._changeConfrim;
                                                this.kq9KY8QDbFx.KeyPress += this._decimal_KeyPress;
                                                this.kq9KY8QDbFx.SetControlDataEventHandler += this.HandDropDown3_SetControlData;
                                            }
                                        }
                                        if (this.ewuKYyFFIev == null)
                                        {
                                            this.ewuKYyFFIev = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.ewuKYyFFIev.AutoClose = false;
                                            this.ewuKYyFFIev.IsDropDownAutoClose = true;
                                            this.ewuKYyFFIev.IsFocusShowDropdown = true;
                                            this.ewuKYyFFIev.Parent = this.ParentForm;
                                            this.ewuKYyFFIev.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.ewuKYyFFIev.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.ewuKYyFFIev.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.ewuKYyFFIev.Location = new Point(256, 47);
                                            this.ewuKYyFFIev.DropDownLocation = new Point(1, this.ewuKYyFFIev.Height + 1);
                                            this.ewuKYyFFIev.Size = new Size(122, 20);
                                            // The inner text box is aligned to the bottom edge.
                                            // For example, a 20-pixel-high box with a 17-pixel
                                            // text box sets Top to 3.
                                            this.ewuKYyFFIev.textbox.Top = this.ewuKYyFFIev.Height - this.ewuKYyFFIev.textbox.Height;
                                            this.ewuKYyFFIev.Margin = new Padding(1, 1, 0, 0);
                                            this.ewuKYyFFIev.BorderColor = Color.White;
                                            this.ewuKYyFFIev.BorderStyle = BorderStyle.Fixed3D;
                                            // Clicking inside the text box fills the drop-down
                                            // list lazily; see _tbx_Click.
                                            this.ewuKYyFFIev.textbox.Click += this._tbx_Click;
                                            this.fkLK689RVml.Controls.Add(this.ewuKYyFFIev);
                                            if (this.ewuKYyFFIev != null)
                                            {
                                                this.ewuKYyFFIev.KeyPress += this._integer_KeyPress;
                                                this.ewuKYyFFIev.SetControlDataEventHandler += this.HandDropDown4_SetControlData;
                                            }
                                        }
                                        if (this.FrJKYXI5Okl == null)
                                        {
                                            this.FrJKYXI5Okl = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.FrJKYXI5Okl.AutoClose = false;
                                            this.FrJKYXI5Okl.IsDropDownAutoClose = true;
                                            this.FrJKYXI5Okl.IsFocusShowDropdown = true;
                                            this.FrJKYXI5Okl.Parent = this.ParentForm;
                                            this.FrJKYXI5Okl.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.FrJKYXI5Okl.TabIndex = 7;
                                            this.FrJKYXI5Okl.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.FrJKYXI5Okl.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.FrJKYXI5Okl.Location = new Point(256, 76);
                                            this.FrJKYXI5Okl.DropDownLocation = new Point(1, this.FrJKYXI5Okl.Height + 1);
                                            this.FrJKYXI5Okl.Size = new Size(122, 20);
                                            this.FrJKYXI5Okl.textbox.Top = this.FrJKYXI5Okl.Height - this.FrJKYXI5Okl.textbox.Height;
                                            this.FrJKYXI5Okl.Margin = new Padding(1, 1, 0, 0);
                                            this.FrJKYXI5Okl.BorderColor = Color.White;
                                            this.FrJKYXI5Okl.BorderStyle = BorderStyle.Fixed3D;
                                            this.FrJKYXI5Okl.textbox.Click += this._tbx_Click;
                                            this.fkLK689RVml.Controls.Add(this.FrJKYXI5Okl);
                                            if (this.FrJKYXI5Okl != null)
                                            {
                                                this.FrJKYXI5Okl.KeyPress += this._integer_KeyPress;
                                                this.FrJKYXI5Okl.SetControlDataEventHandler += this.HandDropDown5_SetControlData;
                                            }
                                        }
                                        if (this.te6KYbLu83Z == null)
                                        {
                                            this.te6KYbLu83Z = new SearchTextBoxDropDown(new Size(100, 110), 21);
                                            this.te6KYbLu83Z.AutoClose = false;
                                            this.te6KYbLu83Z.IsDropDownAutoClose = true;
                                            this.te6KYbLu83Z.IsFocusShowDropdown = true;
                                            this.te6KYbLu83Z.Parent = this.ParentForm;
                                            this.te6KYbLu83Z.ForeColor = ColorManager.DataGridView_ForeColor;
                                            this.te6KYbLu83Z.TabIndex = 7;
                                            this.te6KYbLu83Z.SetSkin(Resources.ico_sinceTheTransporScollbar_up, Resources.ico_sinceTheTransporScollbar_down, Resources.ico_sinceTheTransporScollbar_thumb, Resources.ico_sinceTheTransporScollbar_background);
                                            this.te6KYbLu83Z.SelectItemBackColor = ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor;
                                            this.te6KYbLu83Z.Location = new Point(256, 106);
                                            this.te6KYbLu83Z.DropDownLocation = new Point(1, this.te6KYbLu83Z.Height + 1);
                                            this.te6KYbLu83Z.Size = new Size(122, 20);
                                            this.te6KYbLu83Z.textbox.Top = this.te6KYbLu83Z.Height - this.te6KYbLu83Z.textbox.Height;
                                            this.te6KYbLu83Z.Margin = new Padding(1, 1, 0, 0);
                                            this.te6KYbLu83Z.BorderColor = Color.White;
                                            this.te6KYbLu83Z.BorderStyle = BorderStyle.Fixed3D;
                                            this.te6KYbLu83Z.textbox.Click += this._tbx_Click;
                                            this.fkLK689RVml.Controls.Add(this.te6KYbLu83Z);
                                            if (this.te6KYbLu83Z != null)
                                            {
                                                this.te6KYbLu83Z.KeyPress += this._integer_KeyPress;
                                                this.te6KYbLu83Z.SetControlDataEventHandler += this.HandDropDown6_SetControlData;
                                            }
                                        }
                                        this.fkLK689RVml.ResumeLayout(false);
                                        // The panel is bound after the controls exist, because
                                        // binding writes into the drop-downs created above.
                                        this.BindHandPanel(this.FGYKYslo81H.ConsignmentNoteDetailList);
                                        if (this.FGYKYslo81H.TotalFreightInsurance.HasValue)
                                        {
                                            decimal? totalFreightInsurance = this.FGYKYslo81H.TotalFreightInsurance;
                                            // When a shipment already has freight insurance
                                            // greater than zero, the hand panel is read-only. A
                                            // zero or missing value leaves it editable.
                                            if (totalFreightInsurance.GetValueOrDefault() > 0m && totalFreightInsurance.HasValue)
                                            {
                                                this.SetPanelControlReadOnly(this.fkLK689RVml);
                                            }
                                        }
                                        // TextChanged is hooked on every AlphaBlendTextBox each
                                        // time this tab is shown. Repeat visits add the handler
                                        // again.
                                        foreach (object obj in this.fkLK689RVml.Controls)
                                        {
                                            if (obj.GetType() == typeof(AlphaBlendTextBox))
                                            {
                                                AlphaBlendTextBox alphaBlendTextBox = obj as AlphaBlendTextBox;
                                                alphaBlendTextBox.TextChanged += this._handTextBox_TextChanged;
                                            }
                                        }
                                        // Binding fires TextChanged and could set the dirty flag.
                                        // Clearing it here, after binding, means only edits made
                                        // by the user count as unsaved.
                                        this.vBNKYGkDZyt = false;
                                        this.yS8KLXRantc.Enabled = (this.fjyKLbH1Eil.Enabled = false);
                                    }
                                    break;
                                case "_tabItemExpress":
                                    this.ShowBatchPanel(new Size(789, 157), this.OUBK6P8fh9p);
                                    break;
                                case "_tabItemBigGoods":
                                    this.ShowBatchPanel(new Size(789, 230), this.H9lKhGEuhC0);
                                    break;
                                case "_tabItemGeneral":
                                    this.ShowBatchPanel(new Size(789, 159), this.AvSKhRpYFDV);
                                    break;
                                case "_tabItemReturn":
                                    this.ShowBatchPanel(new Size(789, 235), this.y3gKhlQQilv);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (tabItemButton.Text.Contains(" 【当前】"))
                        {
                            // Strips the " 【当前】" marker from tabs that are no longer selected, so
                            // that only the selected tab carries it.
                            tabItemButton.Text = tabItemButton.Text.Remove(tabItemButton.Text.LastIndexOf(" "));
                        }
                    }
                }
            }
        }

        private void _tbx_Click(object sender, EventArgs e)
        {
            // The sender is the inner text box, so the drop-down is found through its Parent.
            if (sender is Control)
            {
                if ((sender as Control).Parent != null)
                {
                    SearchTextBoxDropDown searchTextBoxDropDown = (sender as Control).Parent as SearchTextBoxDropDown;
                    // The item list is built only when ControlList is still null. After the first
                    // click, later clicks show whatever list the box already holds.
                    if (searchTextBoxDropDown != null && searchTextBoxDropDown.ControlList == null)
                    {
                        searchTextBoxDropDown.ControlList = this.GetHandDropDownItems();
                        searchTextBoxDropDown.dropDownShow();
                    }
                }
            }
        }

        private void _uploadPhoto_Click(object sender, EventArgs e)
        {
            if (this.FGYKYslo81H != null)
            {
                PhotoUploadForm photoUploadForm = new PhotoUploadForm(this.FGYKYslo81H);
                photoUploadForm.StartPosition = FormStartPosition.CenterParent;
                photoUploadForm.OnGetPictureNumber += this._photoUpload_GetPictureNumber;
                photoUploadForm.ShowDialog(this);
                // A remark is written only when the upload form reports a change. Cancelling or
                // closing without changes writes nothing.
                if (photoUploadForm.IsChange)
                {
                    GoodsRemarkDTO goodsRemarkDTO = new GoodsRemarkDTO();
                    // The change text depends on a flag set elsewhere. When it is set, the remark
                    // also covers weighing and consignee changes.
                    goodsRemarkDTO.ChangeDetail = (this.vVyKY5yC7dD ? "运单班次、称重或收货人修改" : "运单班次修改");
                    goodsRemarkDTO.CompanyUserId = StaticDatas.CompanyUserId;
                    goodsRemarkDTO.ConsignmentNoteId = this.FGYKYslo81H.ConsignmentNoteId;
                    goodsRemarkDTO.ConsignmentNoteNumber = this.FGYKYslo81H.ConsignmentNoteNumber;
                    goodsRemarkDTO.InputTime = new DateTime?(StaticDatas.EnvironmentDateTime);
                    // Remark type 5 together with the station type text files this as an
                    // arrival-station change.
                    goodsRemarkDTO.RemarkType = 5;
                    goodsRemarkDTO.StaffEeid = StaticDatas.StaffEeId;
                    goodsRemarkDTO.StaffId = StaticDatas.StaffId;
                    goodsRemarkDTO.StaffName = StaticDatas.StaffName;
                    goodsRemarkDTO.ChangeStationType = "到达站修改";
                    goodsRemarkDTO.StationId = StaticDatas.InputStationId;
                    goodsRemarkDTO.StationName = StaticDatas.InputStationName;
                    OperateConsignmentNotes operateConsignmentNotes = new OperateConsignmentNotes();
                    // The remark is saved through the operate layer. The result is handled in
                    // AddGoodsRemarkCompleted rather than here.
                    operateConsignmentNotes.OnAddGoodsRemarkCompelete += this.AddGoodsRemarkCompleted;
                    operateConsignmentNotes.AddGoodsRemark(goodsRemarkDTO);
                }
            }
        }

        private void _photoUpload_GetPictureNumber(int pictureNumber)
        {
            // The picture count arrives from the upload form while its dialog is still open, so
            // the label updates live.
            this.ouDKYKqhtGi.Text = string.Format("{0}", pictureNumber);
        }

        private void _btn_termination_Click(object sender, EventArgs e)
        {
            if (this.FGYKYslo81H != null)
            {
                // The termination form takes the insurance amount as text, and a missing amount is
                // passed as "0".
                TerminateConsignmentNoteForm terminateConsignmentNoteForm = new TerminateConsignmentNoteForm(this.FGYKYslo81H.ConsignmentNoteId, (this.FGYKYslo81H.TotalFreightInsurance == null) ? "0" : this.FGYKYslo81H.TotalFreightInsurance.ToString());
                DialogResult dialogResult = terminateConsignmentNoteForm.ShowDialog(this);
                if (dialogResult == DialogResult.Yes && this.ParentForm != null)
                {
                    // Abort is reported to the opener so it can tell a terminated shipment from a
                    // plain close. The form closes only when termination is confirmed with Yes.
                    this.ParentForm.DialogResult = DialogResult.Abort;
                    this.ParentForm.Close();
                }
            }
        }
    }
}

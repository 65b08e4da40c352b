/*
 * Builds and wires a billing entry form. The constructor first sets its own state fields and calls
 * InitializeComponent. It then styles the designer controls and creates six SearchTextBoxDropDown
 * inputs by hand: arrival, transit, consignor, consignor phone, receiving company and consignee
 * phone go into this control, and the last one goes into panelGoodsContent. Next it hooks key,
 * focus, text-change and paint handlers and registers two Load handlers. When the form loads,
 * UCBilling_Load puts four buttons in fixed places and restores the last arrival station from
 * stored config without firing its search handler. It then picks the billing-type text from the
 * stored weight-unit setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using ee56ControlLib;
using galdalor.Client.PublicResource.Properties;

using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        #region 构造函数
        /// <summary>
        /// Order matters here: the fields set before InitializeComponent exist before any designer
        /// control is built, and everything after InitializeComponent depends on the controls it
        /// creates.
        /// </summary>
        public UCBilling()
        {
            tipCPickupPoint = new XToolTip();
            tipCDeliveryPoint = new XToolTip();
            // Starts with an empty consignment note DTO, and the search flags start in their
            // initial state: first input pending, no previous search text, searching allowed.
            m_consignmentNote = new EvveRel.Application.MainBoundedContext.DTO.ConsignmentNoteDTO();
            m_isFirstInput = true;
            m_lastSearchText = string.Empty;
            m_isAllowSearch = true;

            // Creates every designer control referenced below, so no control setup may move above
            // this call.
            InitializeComponent();

            //默认双缓冲
            this.DoubleBuffered = true;

            // A chained assignment gives both labels the shared common font, and the next line
            // likewise gives both picture boxes the red warning icon.
            lblAbout.Font = lblHelp.Font = FontManager.CommonFont;
            pictureBox2.Image = pictureBox4.Image = galdalor.Client.PublicResource.Properties.Resources.ico_WarnRed;

            // The three status helpers are each called with false before any data is entered.
            ContractCPStatus(false);
            ARStatus(false);
            MoCuStatus(false);

            
            //初始化编辑模式
            tipCDeliveryPoint.Font = tipCPickupPoint.Font = FontManager.CommonFont;
            tipCDeliveryPoint.AutoClose = true;
            // The tooltip text reads, in English, that once a cargo name is chosen the selected
            // volume is calculated automatically from records; the delivery tooltip gets this text
            // and auto-close, while the pickup tooltip only gets a display direction.
            tipCDeliveryPoint.Text = "当选择货物名称后，选择体积会根据记录自动计算";
            tipCPickupPoint.Direction = XToolTip.DisPalyDirection.LeftDown; //提示显示位置
            // The delivery connection box is read-only here, yet it still receives initial focus
            // further down.
            textDeliveryConnection.ReadOnly = true;

            chbIntermediaryFee.Checked = false;
            chbCollectionPayment.Checked = false;
            txtConsignmentNote.BringToFront();
            txtConsignmentNote.MaxLength = 150;
            
            // pnNotShow starts hidden and its input is capped at 200 characters, against 150 for
            // the consignment note just above.
            pnNotShow.Visible = false;              
            pnNotShow.MaxLength = 200;

            // The inbound-time text box cannot be typed into, but with EnableReadOnlyStyle off it
            // keeps its normal look, so the date is changed only through the calendar picker.
            txtInboundTime.textbox.ReadOnly = true;
            txtInboundTime.textbox.EnableReadOnlyStyle = false;
            //初始化时间
            txtInboundTime.MaxDate = StaticDatas.EnvironmentDateTime.Date.AddDays(1).AddSeconds(-1);//当天
            txtInboundTime.MinDate = StaticDatas.EnvironmentDateTime.Date.AddMonths(-1);
            txtInboundTime.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Light;
            txtInboundTime.SelectDate = StaticDatas.EnvironmentDateTime;//时间设定为当前时间

            // Consignee addresses are kept as string arrays keyed by string; the dictionary starts
            // empty.
            m_dicConsigneeAddress = new Dictionary<string, string[]>();


            #region 设置界面控件样式
            SetControlStyle.SetGreenButtonStyle(btnPrintLabel);
            btnPrintLabel.ButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_gear_white;
            
            //将DropDownButton设置为透明
            ddlTray.DropDownButtonImage = new Bitmap(1, 1);
            this.ddlTray.BackColor = this.xddlTransportStation.BackColor = this.xddlTransportCompany.BackColor = this.xddlArrivalCompany.BackColor = this.xddlArrivalStation.BackColor = Color.White;

            // Each company or station drop-down list is 10 px wider than its box and 150 px tall,
            // so a 100 px box gets a 110x150 list; the outlets combo below keeps its own width and
            // is 100 px tall.
            xddlArrivalCompany.DropDownSize = new Size(this.xddlArrivalCompany.Width + 10, 150);
            xddlArrivalStation.DropDownSize = new Size(this.xddlArrivalStation.Width + 10, 150);
            xddlTransportCompany.DropDownSize = new Size(this.xddlTransportCompany.Width + 10, 150);
            xddlTransportStation.DropDownSize = new Size(this.xddlTransportStation.Width + 10, 150);
            cmbArrivalOutlets.DropDownSize = new Size(this.cmbArrivalOutlets.Width, 100);

            cmbArrivalOutlets.TextChanged += new EventHandler(UCBilling_arrivalOut_TextChanged);

            txtInboundTime.SelectDate = StaticDatas.EnvironmentDateTime;            

            // Each search box follows the same pattern: construct with a drop-down size, set font,
            // length and border, hook handlers, then add it to a container so it shows at its
            // absolute Location.
            arrivalSearch = new SearchTextBoxDropDown(new Size(95, 103), 18);
            arrivalSearch.IsDropDownAutoClose = true;
            // Unlike the receiving-company box, the arrival box does not open its list just
            // because it gains focus.
            arrivalSearch.IsFocusShowDropdown = false;
            arrivalSearch.Anchor = AnchorStyles.Top; 
            arrivalSearch.ContractForm = this.ParentForm;
            arrivalSearch.Location = new Point(254, 13);
            arrivalSearch.AutoClose = false;
            arrivalSearch.Size = new Size(63, 20);
            arrivalSearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            arrivalSearch.textbox.ForeColor = Color.Black;
            arrivalSearch.textbox.MaxLength = 30;
            arrivalSearch.BorderStyle = BorderStyle.Fixed3D;
            arrivalSearch.TextChanged += new EventHandler(arrivalSearch_TextChanged);
            arrivalSearch.Enter += new EventHandler(arrivalSearch_Enter);
            arrivalSearch.Leave += new EventHandler(arrivalSearch_Leave);
            arrivalSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(arrivalSearch_KeyPress);
            arrivalSearch.SetControlDataEventHandler += arrivalSearch_SetControlDataEventHandler;            
            this.Controls.Add(arrivalSearch);            
            // Brought to the front so it draws above any designer control that overlaps its fixed
            // position.
            arrivalSearch.BringToFront();

            transitSearch = new SearchTextBoxDropDown(new Size(95, 103), 18);
            transitSearch.IsDropDownAutoClose = true;
            transitSearch.Anchor = AnchorStyles.Top;
            transitSearch.ContractForm = this.ParentForm;
            transitSearch.Location = new Point(365, 13);
            transitSearch.AutoClose = false;
            transitSearch.Size = new Size(82, 21);
            transitSearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            transitSearch.textbox.ForeColor = Color.Black;
            transitSearch.textbox.MaxLength = 30;
            transitSearch.BorderStyle = BorderStyle.Fixed3D;
            transitSearch.BorderColor = Color.White;
            transitSearch.TextChanged += new EventHandler(transitSearch_TextChanged);
            transitSearch.Enter += new EventHandler(transitSearch_Enter);
            transitSearch.Leave += new EventHandler(transitSearch_Leave);
            transitSearch.KeyPress += new KeyPressEventHandler(transitSearch_KeyPress);
            transitSearch.SetControlDataEventHandler += transitSearch_SetControlDataEventHandler;
            this.Controls.Add(transitSearch);
                       
            //发货公司控件
            consignorSearch = new SearchTextBoxDropDown(new Size(380, 195), 18);
            consignorSearch.IsDropDownAutoClose = true;            
            consignorSearch.Anchor = AnchorStyles.Top;
            consignorSearch.ContractForm = this.ParentForm;
            consignorSearch.Location = new Point(66, labChuang.Location.Y);
            consignorSearch.AutoClose = false;
            consignorSearch.Size = new Size(127, 21); 
            consignorSearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            consignorSearch.textbox.ForeColor = Color.Black;
            consignorSearch.textbox.MaxLength = 30;
            consignorSearch.BorderStyle = BorderStyle.Fixed3D;
            consignorSearch.BorderColor = Color.White;
            consignorSearch.TextChanged += new EventHandler(consignorSearch_TextChanged);            
            consignorSearch.TabIndex = 7;
            consignorSearch.KeyPress += new KeyPressEventHandler(consignorSearch_KeyPress);
            consignorSearch.SetControlDataEventHandler += consignorSearch_SetControlDataEventHandler;
            this.Controls.Add(consignorSearch);

            //发货公司电话座机
            txtTelPhone = new SearchTextBoxDropDown(new Size(380, 195), 18);
            txtTelPhone.IsDropDownAutoClose = true;            
            txtTelPhone.Anchor = AnchorStyles.Top;
            txtTelPhone.ContractForm = this.ParentForm;
            txtTelPhone.AutoClose = false;
            txtTelPhone.Location = new Point(358, labChuang.Location.Y);
            txtTelPhone.Size = new Size(84, 21);
            txtTelPhone.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            txtTelPhone.textbox.ForeColor = Color.Black;
            txtTelPhone.textbox.MaxLength = 11;
            txtTelPhone.TabIndex = 9;
            txtTelPhone.BorderStyle = BorderStyle.Fixed3D;
            txtTelPhone.BorderColor = Color.White;
            txtTelPhone.KeyPress += new KeyPressEventHandler(txtTelPhone_KeyPress);
            // The list is moved 295 px left of the box, so with the box at x=358 the 380 px wide
            // list starts near x=63, close to the consignor box at x=66, and 17 px down, just
            // under the 21 px high box.
            txtTelPhone.DropDownLocation = new Point(-295, 17);
            txtTelPhone.TextChanged += new EventHandler(txtTelPhone_TextChanged);
            SetControlStyle.SetTextRegexMobile(txtTelPhone);
            SetControlStyle.SetTextRegexNullable(txtTelPhone);
            txtTelPhone.SetControlDataEventHandler += txtTelPhone_SetControlDataEventHandler;
            this.Controls.Add(txtTelPhone);

            // The receiving-company box aligns with labConsignee's row and, with
            // IsFocusShowDropdown set, opens its list as soon as it gains focus.
            txtReceivingCompanySearch = new SearchTextBoxDropDown(new Size(380, 195), 18);
            txtReceivingCompanySearch.IsDropDownAutoClose = true;            
            txtReceivingCompanySearch.Anchor = AnchorStyles.Top; 
            txtReceivingCompanySearch.ContractForm = this.ParentForm;
            txtReceivingCompanySearch.AutoClose = false;
            txtReceivingCompanySearch.Location = new Point(66, labConsignee.Location.Y);
            txtReceivingCompanySearch.Size = new Size(127, 21); 
            txtReceivingCompanySearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            txtReceivingCompanySearch.textbox.ForeColor = Color.Black;
            txtReceivingCompanySearch.BorderStyle = BorderStyle.Fixed3D;
            txtReceivingCompanySearch.BorderColor = Color.White;
            txtReceivingCompanySearch.TextChanged += new EventHandler(txtReceivingCompanySearch_TextChanged);
            txtReceivingCompanySearch.KeyPress += new KeyPressEventHandler(txtReceivingCompanySearch_KeyPress);
            txtReceivingCompanySearch.TabIndex = 12;
            txtReceivingCompanySearch.IsFocusShowDropdown = true;
            txtReceivingCompanySearch.SetControlDataEventHandler += txtReceivingCompanySearch_SetControlDataEventHandler;
            // A LostFocus handler is attached to this box in addition to its text, key and
            // selection handlers.
            txtReceivingCompanySearch.LostFocus += this.txtReceivingCompanySearch_LostFocus;
            this.Controls.Add(txtReceivingCompanySearch);

            this.pictureBox7.Image = this.pictureBox8.Image = galdalor.Client.PublicResource.Properties.Resources.ico_beforeMessage;
             
            // The consignee phone box reuses the layout of the consignor phone box: 11 characters,
            // the mobile pattern, and its list moved 295 px left.
            txtConsigneePhoneSearch = new SearchTextBoxDropDown(new Size(380, 195), 18);
            txtConsigneePhoneSearch.IsDropDownAutoClose = true;            
            txtConsigneePhoneSearch.Anchor = AnchorStyles.Top;
            txtConsigneePhoneSearch.AutoClose = false;
            txtConsigneePhoneSearch.ContractForm = this.ParentForm;
            txtConsigneePhoneSearch.TabIndex = 14;
            txtConsigneePhoneSearch.textbox.MaxLength = 11;
            txtConsigneePhoneSearch.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneePhoneSearch.BorderColor = Color.White;
            // Its Y is read from txtReceivingCompanySearch, so that box must be positioned first.
            txtConsigneePhoneSearch.Location = new Point(358, txtReceivingCompanySearch.Location.Y);
            txtConsigneePhoneSearch.Size = new Size(84, 21); 
            txtConsigneePhoneSearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            txtConsigneePhoneSearch.textbox.ForeColor = Color.Black;
            txtConsigneePhoneSearch.SetControlDataEventHandler += txtReceivingCompanySearch_SetControlDataEventHandler;
            txtConsigneePhoneSearch.KeyPress += new KeyPressEventHandler(txtConsigneePhoneSearch_KeyPress);
            txtConsigneePhoneSearch.DropDownLocation = new Point(-295, 17);
            txtConsigneePhoneSearch.TextChanged += new EventHandler(txtConsigneePhoneSearch_TextChanged);     
            SetControlStyle.SetTextRegexMobile(txtConsigneePhoneSearch);
            SetControlStyle.SetTextRegexNullable(txtConsigneePhoneSearch);
            txtConsigneePhoneSearch.SetControlDataEventHandler += new SetControlDataDelegate(txtConsigneePhoneSearch_SetControlDataEventHandler);
            this.Controls.Add(txtConsigneePhoneSearch);

            // This box is added to panelGoodsContent, so its Location (630, 138) is measured from
            // that panel's corner, not from this control.
            beforeTimeNumSearch = new SearchTextBoxDropDown(new Size(100, 195),18);//设置大小 
            beforeTimeNumSearch.Size = new System.Drawing.Size(75, 21);
            beforeTimeNumSearch.textbox.Font = new Font(FontManager.SysFontFamily, 12, GraphicsUnit.Pixel);
            beforeTimeNumSearch.textbox.ForeColor = Color.Black;
            beforeTimeNumSearch.AutoClose = false;
            beforeTimeNumSearch.IsAuto = true; 
            beforeTimeNumSearch.BorderStyle = BorderStyle.Fixed3D;
            beforeTimeNumSearch.BorderColor = Color.White;
            beforeTimeNumSearch.IsDropDownAutoClose = true;
            beforeTimeNumSearch.ContractForm = this.ParentForm;
            beforeTimeNumSearch.Location = new System.Drawing.Point(630, 138);
            beforeTimeNumSearch.TextChanged += new EventHandler(beforeTimeNumSearch_TextChanged);
            beforeTimeNumSearch.KeyPress += new KeyPressEventHandler(beforeTimeNumSearch_KeyPress);
            beforeTimeNumSearch.TabIndex = 62;
            beforeTimeNumSearch.SetControlDataEventHandler += beforeTimeNumSearch_SetControlDataEventHandler;
            this.panelGoodsContent.Controls.Add(beforeTimeNumSearch);

            #endregion

            // The handler is attached to the inner textbox, and this control is excluded from the
            // generic KeyDown wiring in the goods-panel loop below.
            this.txtConsigneeConnection.textbox.KeyPress += new KeyPressEventHandler(txtConsigneeConnection_KeyPress);

            // The five numeric boxes share one GotFocus handler.
            txtCargoNumber.GotFocus += new EventHandler(txt_GotFocus);
            txtCargoWeight.GotFocus += new EventHandler(txt_GotFocus);
            txtCargoVolume.GotFocus += new EventHandler(txt_GotFocus);
            txtPrice.GotFocus += new EventHandler(txt_GotFocus);
            txtFreightTotal.GotFocus += new EventHandler(txt_GotFocus);

            // The confirm-key handler covers cargo number, weight, price, freight total and the
            // volume combo; txtCargoVolume gets the focus handler but not this one.
            txtCargoNumber.KeyDown += new KeyEventHandler(txt_ConfirmKeyDown);
            txtCargoWeight.KeyDown += new KeyEventHandler(txt_ConfirmKeyDown);
            txtPrice.KeyDown += new KeyEventHandler(txt_ConfirmKeyDown);
            txtFreightTotal.KeyDown += new KeyEventHandler(txt_ConfirmKeyDown);
            cmbVolume.KeyDown += new KeyEventHandler(txt_ConfirmKeyDown);

            // The combo arrow image is also stored in comboArrowImage for later use.
            ddlBillingType.DropDownButtonImage = comboArrowImage = galdalor.Client.PublicResource.Properties.Resources.comboBoxArrow;
            ddlBillingType.DropDownSize = new Size(ddlBillingType.Width, 100);
            // The second item, the volume bill, ends in a trailing space, so any comparison with
            // that text has to include it.
            ddlBillingType.setItems(new string[] {"重量单","体积单 " });

            ddlBillingType.TextChanged += new EventHandler(ddlBillingType_TextChanged);
            // GetSumTotal recomputes whenever the piece count or the labConsignee text changes.
            txtPieceCount.TextChanged += new EventHandler(GetSumTotal);
            labConsignee.TextChanged += new EventHandler(GetSumTotal);
            txtWeightTotal.TextChanged += new EventHandler(txtWeightTotal_TextChanged);

            //填充界面
            FillFreightMode(); //初始化发货方式
            FillCargoPacking(); //初始化货物包装

            // Focus is requested during construction, before the control is necessarily shown.
            textDeliveryConnection.Focus();

            xColorPanel2.Paint += new PaintEventHandler(label7_Paint);
            // Both handlers run on Load in the order they were added: UCBilling_Load first, then
            // UCBilling_LoadStyle.
            this.Load += new System.EventHandler(this.UCBilling_Load);
            this.Load += new System.EventHandler(this.UCBilling_LoadStyle);
            this.OnLoadedCompelete += new EventHandler(UCBilling_OnLoadedCompelete);

            // The uncertain-number checkbox reuses the insurance checkbox's mouse enter and leave
            // handlers.
            this.chbUncertainNumber.MouseLeave += new EventHandler(chkIsForInsurance_MouseLeave);
            this.chbUncertainNumber.MouseEnter += new EventHandler(chkIsForInsurance_MouseEnter);

            // Only direct children of this control are checked, and GetType() == typeof(...)
            // matches exact types only, so subclasses of these types are skipped.
            foreach (Control item in this.Controls)
            {
                // For top-level text boxes the handler goes on the inner textbox and its border is
                // whitened; the goods-panel loop below attaches to the outer control instead.
                if (item.GetType() == typeof(AlphaBlendTextBox))
                {
                    (item as AlphaBlendTextBox).textbox.KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                    (item as AlphaBlendTextBox).textbox.BorderColor = Color.White;
                }
                else if (item.GetType() == typeof(XCheckBox))
                {
                    item.KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                }
                else if (item == this.cmbArrivalOutlets)
                {
                    // The outlets combo is matched by reference, since its type is not one of
                    // those tested above.
                    item.KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                }
            }
            foreach (Control item in panelGoodsContent.Controls)
            {
                if (item.GetType() == typeof(AlphaBlendTextBox))
                {
                    // Matched by Name so that txtConsigneeConnection keeps only its own KeyPress
                    // handler and does not also get UCBilling_KeyDown.
                    if (item.Name != this.txtConsigneeConnection.Name)
                    {
                        (item as AlphaBlendTextBox).KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                    }
                }
                else if (item.GetType() == typeof(XCheckBox))
                {
                    item.KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                }
                else if (item.GetType() == typeof(XRadioButton))
                {
                    item.KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                }
            }
            // In the added-services panel only text boxes get the shared KeyDown handler.
            foreach (Control item in this.panelAddedServices.Controls)
            {
                if (item.GetType() == typeof(AlphaBlendTextBox))
                {
                    (item as AlphaBlendTextBox).KeyDown += new KeyEventHandler(UCBilling_KeyDown);
                }

            }
            this.txtAddPriceForBill.textbox.KeyPress += new KeyPressEventHandler(txtAddPriceForBill_KeyPress);

            // Password delivery starts disabled.
            this.chbPasswordDelivery.Enabled = false;

            
            // Both cargo-ready pickers start at the environment time; the bottom one shows only
            // month-day and 24-hour time.
            this.dtpCargoOkTime.SelectDate = this.dtpCargoOkTimeBottom.Value = StaticDatas.EnvironmentDateTime;
            this.dtpCargoOkTimeBottom.Format = DateTimePickerFormat.Custom;
            this.dtpCargoOkTimeBottom.CustomFormat = "MM-dd HH:mm";
            // Sent to the back so the other controls draw over the panel that panelMain_Paint
            // paints.
            this.panelPriv.SendToBack();

            this.SizeChanged += new EventHandler(UCBilling_SizeChanged);
            this.panelPriv.Paint += new PaintEventHandler(panelMain_Paint);

            this.chbUncertainNumber.CheckedChanged += new EventHandler(chbUncertainNumber_CheckedChanged);

            // The arrival company and transport company drop-downs share one text-changed handler.
            this.xddlArrivalCompany.TextChanged += new EventHandler(xddlArrivalCompany_TextChanged);
            this.xddlTransportCompany.TextChanged += new EventHandler(xddlArrivalCompany_TextChanged);
            this.xddlArrivalStation.TextChanged += new EventHandler(xddlArrivalStation_TextChanged);
        }
        #endregion

        #region 界面加载事件
        /// <summary>
        /// Runs on Load after construction: places the action buttons, restores the last
        /// destination, then sets the billing-type text from the stored weight unit.
        /// </summary>
        private void UCBilling_Load(object sender, EventArgs e)
        {
            // The three print/save buttons are spaced 89 px apart (935, 846, 757), and the
            // sign-for button is 70 px further left at 687.
            this.btnSave.Left = 935;
            this.btnPrintNote.Left = 846;
            this.btnPrintLabel.Left = 757;
            this.btnChangeSignFor.Left = 687;

            //取上次办理业务的目的地
            DBOperatorLib.OtherCfg otherCfg = new DBOperatorLib.ConfigOther().GetConfigByName("ArrivalStation");
            if (otherCfg != null && !string.IsNullOrEmpty(otherCfg.configValue))
            {
                // The handler is removed before the text is set and added back afterwards, so
                // restoring the saved station does not run a search; removing a newly created
                // delegate works because delegates compare equal by target and method.
                arrivalSearch.TextChanged -= new EventHandler(arrivalSearch_TextChanged);
                arrivalSearch.Text = otherCfg.configValue;
                arrivalSearch.TextChanged += new EventHandler(arrivalSearch_TextChanged);
            }

            // The stored value is the weight unit's number as a decimal string.
            otherCfg = new DBOperatorLib.ConfigOther().GetConfigByName(DBOperatorLib.OtherConfigName.WeightUnit.ToString());
            if (otherCfg != null && !string.IsNullOrEmpty(otherCfg.configValue))
            {
                // GetHashCode on an int returns the int itself, so this compares the stored string
                // with the Jin member's numeric value written in decimal.
                if (otherCfg.configValue.Equals(((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.WeightUnit.Jin).GetHashCode().ToString()))
                {
                    // A Jin match sets the text to the jin unit and returns early, skipping the
                    // kilogram default.
                    this.ddlBillingType.Text = "斤";
                    return;
                }
            }

            // Reached when the config is missing, empty or holds any value other than Jin, so
            // kilograms are the default.
            this.ddlBillingType.Text = "千克";
        }
        #endregion

    }

}

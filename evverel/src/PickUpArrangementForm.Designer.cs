using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    partial class PickUpArrangementForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnlArrange;
        private Panel pnlTask;
        private Label lblTaskTitle;
        private Label lblConsignmentNoteNumber;
        private Label lblConsignmentNoteNumber4;
        private Label lblConsignmentNoteNumber5;
        private XTextBox hmtQVchConsignor;
        private XTextBox txtContactName;
        private XTextBox txtContactPhone;
        private XTextBox textBoxX2;
        private CalendarPicker dpSelectTime;
        private DateTimePicker dptDate;
        private XTextBoxDropDownList txtVchVehilceNumber;
        private XTextBoxDropDownList dtxtVchDriver;
        private XTextBox txtVchDrivierMobile;
        private XShadowButton btnAddDriver;
        private XTextBox txtVchTaskDescr;
        private FlowLayoutPanel ttTaskTime;
        private Panel pnlPlanDeliveryType;
        private RadioButton radDirectlyDeliver;
        private RadioButton radMessenger;
        private RadioButton radCommissioned;
        private Label lblContactTitle;
        private Label lblContactName;
        private XTextBox txtVchContactName3;
        private Label lblContactPhone;
        private XTextBox txtVchContactPhone3;
        private Label lblAddress;
        private XTextBox txtVchAddress3;
        private Label lblConsigner;
        private XTextBox txtReceivingStation;
        private XTextBox txtNomineeName;
        private XTextBoxDropDownList txtVchNomineeName;
        private Label lblReceivingStation;
        private XTextBox txtVchReceivingStation;
        private Label lblRetreatFee;
        private XTextBox txtVchRetreatFee;
        private Label lblServiceFee;
        private ServiceFeeTextBoxDropdown txtMoney3;
        private Label lblArrivalStationService;
        private Label lblConsignmentNoteNumber1;
        private Label lblConsignmentNoteNumber2;
        private Label lblConsignmentNoteNumber3;
        private Label txtConsignorName;
        private Label txtVchContactName;
        private Label txtConsignorContactPhone;
        private Label txtConsignorAddress;
        private Label lblTime;
        private Label lblHonrMni;
        private Label txtVchVehilceNumber2;
        private Label txtVchDrivierName2;
        private Label txtvchDriverPhone;
        private Label ltxtVchDescr;
        private XTextBox hMXqdTsGRL;
        private XTextBox lVmqGwrM1c;
        private XTextBox y2jq5gZ1nb;
        private XTextBox POOkKdxgi5;
        private CalendarPicker NweqbB9CHF;
        private DateTimePicker xpAqqNYFGg;
        private Label lblNomineeTitle;
        private Label txtVchReceviveName2;
        private Label txtVchContactName1;
        private Label txtVchContactPhone1;
        private Label textBoxX19;
        private Label lblService;
        private Label txtReconsignmentFee;
        private Label lblDelivery;
        private Label txtStorageFee;
        private Label lblCommon;
        private Label textBoxX14;
        private LinkLabel lnkSelfPrintSetting;
        private XShadowButton btnTask;
        private XShadowButton xybeiJxnwx;
        private XShadowButton btnModify;
        private XShadowButton btnSave;
        private XShadowButton ljAerUT2AB;
        private XShadowButton btnScheduling;
        private XShadowButton btnClose;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 左半为提货安排（发货人、提货时间、车辆、司机），右半为计划送货方式（直送、派件、受托方）及其联系人；
        /// 送货任务时换成只读的任务详情（pnlTask）；按钮在底部
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlArrange = new Panel();
            this.pnlTask = new Panel();
            this.lblTaskTitle = new Label();
            this.lblConsignmentNoteNumber = new Label();
            this.lblConsignmentNoteNumber4 = new Label();
            this.lblConsignmentNoteNumber5 = new Label();
            this.hmtQVchConsignor = new XTextBox();
            this.txtContactName = new XTextBox();
            this.txtContactPhone = new XTextBox();
            this.textBoxX2 = new XTextBox();
            this.dpSelectTime = new CalendarPicker();
            this.dptDate = new DateTimePicker();
            this.txtVchVehilceNumber = new XTextBoxDropDownList();
            this.dtxtVchDriver = new XTextBoxDropDownList();
            this.txtVchDrivierMobile = new XTextBox();
            this.btnAddDriver = new XShadowButton();
            this.txtVchTaskDescr = new XTextBox();
            this.ttTaskTime = new FlowLayoutPanel();
            this.pnlPlanDeliveryType = new Panel();
            this.radDirectlyDeliver = new RadioButton();
            this.radMessenger = new RadioButton();
            this.radCommissioned = new RadioButton();
            this.lblContactTitle = new Label();
            this.lblContactName = new Label();
            this.txtVchContactName3 = new XTextBox();
            this.lblContactPhone = new Label();
            this.txtVchContactPhone3 = new XTextBox();
            this.lblAddress = new Label();
            this.txtVchAddress3 = new XTextBox();
            this.lblConsigner = new Label();
            this.txtReceivingStation = new XTextBox();
            this.txtNomineeName = new XTextBox();
            this.txtVchNomineeName = new XTextBoxDropDownList();
            this.lblReceivingStation = new Label();
            this.txtVchReceivingStation = new XTextBox();
            this.lblRetreatFee = new Label();
            this.txtVchRetreatFee = new XTextBox();
            this.lblServiceFee = new Label();
            this.txtMoney3 = new ServiceFeeTextBoxDropdown();
            this.lblArrivalStationService = new Label();
            this.lblConsignmentNoteNumber1 = new Label();
            this.lblConsignmentNoteNumber2 = new Label();
            this.lblConsignmentNoteNumber3 = new Label();
            this.txtConsignorName = new Label();
            this.txtVchContactName = new Label();
            this.txtConsignorContactPhone = new Label();
            this.txtConsignorAddress = new Label();
            this.lblTime = new Label();
            this.lblHonrMni = new Label();
            this.txtVchVehilceNumber2 = new Label();
            this.txtVchDrivierName2 = new Label();
            this.txtvchDriverPhone = new Label();
            this.ltxtVchDescr = new Label();
            this.hMXqdTsGRL = new XTextBox();
            this.lVmqGwrM1c = new XTextBox();
            this.y2jq5gZ1nb = new XTextBox();
            this.POOkKdxgi5 = new XTextBox();
            this.NweqbB9CHF = new CalendarPicker();
            this.xpAqqNYFGg = new DateTimePicker();
            this.lblNomineeTitle = new Label();
            this.txtVchReceviveName2 = new Label();
            this.txtVchContactName1 = new Label();
            this.txtVchContactPhone1 = new Label();
            this.textBoxX19 = new Label();
            this.lblService = new Label();
            this.txtReconsignmentFee = new Label();
            this.lblDelivery = new Label();
            this.txtStorageFee = new Label();
            this.lblCommon = new Label();
            this.textBoxX14 = new Label();
            this.lnkSelfPrintSetting = new LinkLabel();
            this.btnTask = new XShadowButton();
            this.xybeiJxnwx = new XShadowButton();
            this.btnModify = new XShadowButton();
            this.btnSave = new XShadowButton();
            this.ljAerUT2AB = new XShadowButton();
            this.btnScheduling = new XShadowButton();
            this.btnClose = new XShadowButton();
            this.xColorPanel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // pnlArrange
            this.pnlArrange.Location = new Point(0, 0);
            this.pnlArrange.Name = "OO7egTRuYU";
            this.pnlArrange.Size = new Size(860, 452);
            this.panelContent.Controls.Add(this.pnlArrange);
            // pnlTask
            this.pnlTask.Location = new Point(0, 0);
            this.pnlTask.Name = "DjnqkRh90s";
            this.pnlTask.Size = new Size(860, 452);
            this.pnlTask.Visible = false;
            this.panelContent.Controls.Add(this.pnlTask);
            // lblTaskTitle
            this.lblTaskTitle.Location = new Point(120, 5);
            this.lblTaskTitle.Name = "RuRkBSM0XG";
            this.lblTaskTitle.Size = new Size(120, 17);
            this.lblTaskTitle.Text = "安排送货";
            this.lblTaskTitle.BackColor = Color.Transparent;
            this.lblTaskTitle.ForeColor = Color.White;
            this.xColorPanel1.Controls.Add(this.lblTaskTitle);
            // lblConsignmentNoteNumber
            this.lblConsignmentNoteNumber.Location = new Point(20, 10);
            this.lblConsignmentNoteNumber.Name = "lblConsignmentNoteNumber";
            this.lblConsignmentNoteNumber.Size = new Size(200, 17);
            this.pnlArrange.Controls.Add(this.lblConsignmentNoteNumber);
            // lblConsignmentNoteNumber4
            this.lblConsignmentNoteNumber4.Location = new Point(230, 10);
            this.lblConsignmentNoteNumber4.Name = "lblConsignmentNoteNumber4";
            this.lblConsignmentNoteNumber4.Size = new Size(230, 17);
            this.pnlArrange.Controls.Add(this.lblConsignmentNoteNumber4);
            // lblConsignmentNoteNumber5
            this.lblConsignmentNoteNumber5.Location = new Point(20, 34);
            this.lblConsignmentNoteNumber5.Name = "lblConsignmentNoteNumber5";
            this.lblConsignmentNoteNumber5.Size = new Size(440, 17);
            this.pnlArrange.Controls.Add(this.lblConsignmentNoteNumber5);
            // hmtQVchConsignor
            this.hmtQVchConsignor.Location = new Point(20, 60);
            this.hmtQVchConsignor.Name = "hmtQVchConsignor";
            this.hmtQVchConsignor.Size = new Size(200, 24);
            this.pnlArrange.Controls.Add(this.hmtQVchConsignor);
            // txtContactName
            this.txtContactName.Location = new Point(230, 60);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new Size(110, 24);
            this.pnlArrange.Controls.Add(this.txtContactName);
            // txtContactPhone
            this.txtContactPhone.Location = new Point(350, 60);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new Size(110, 24);
            this.pnlArrange.Controls.Add(this.txtContactPhone);
            // textBoxX2
            this.textBoxX2.Location = new Point(20, 90);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(440, 24);
            this.pnlArrange.Controls.Add(this.textBoxX2);
            // dpSelectTime
            this.dpSelectTime.Location = new Point(20, 120);
            this.dpSelectTime.Name = "dpSelectTime";
            this.dpSelectTime.Size = new Size(120, 24);
            this.pnlArrange.Controls.Add(this.dpSelectTime);
            // dptDate
            this.dptDate.Location = new Point(150, 120);
            this.dptDate.Name = "dptDate";
            this.dptDate.Size = new Size(90, 24);
            this.dptDate.Format = DateTimePickerFormat.Custom;
            this.dptDate.CustomFormat = "HH:mm";
            this.dptDate.ShowUpDown = true;
            this.pnlArrange.Controls.Add(this.dptDate);
            // txtVchVehilceNumber
            this.txtVchVehilceNumber.Location = new Point(20, 150);
            this.txtVchVehilceNumber.Name = "txtVchVehilceNumber";
            this.txtVchVehilceNumber.Size = new Size(120, 24);
            this.pnlArrange.Controls.Add(this.txtVchVehilceNumber);
            // dtxtVchDriver
            this.dtxtVchDriver.Location = new Point(150, 150);
            this.dtxtVchDriver.Name = "dtxtVchDriver";
            this.dtxtVchDriver.Size = new Size(130, 24);
            this.dtxtVchDriver.TextChanged += new EventHandler(this.dtxtVchDriver_TextChanged);
            this.pnlArrange.Controls.Add(this.dtxtVchDriver);
            // txtVchDrivierMobile
            this.txtVchDrivierMobile.Location = new Point(290, 150);
            this.txtVchDrivierMobile.Name = "txtVchDrivierMobile";
            this.txtVchDrivierMobile.Size = new Size(110, 24);
            this.pnlArrange.Controls.Add(this.txtVchDrivierMobile);
            // btnAddDriver
            this.btnAddDriver.Location = new Point(410, 150);
            this.btnAddDriver.Name = "kkIkdxuaVB";
            this.btnAddDriver.Size = new Size(50, 24);
            this.btnAddDriver.Text = "+";
            this.btnAddDriver.Click += new EventHandler(this.AddDriverButton_Click);
            this.pnlArrange.Controls.Add(this.btnAddDriver);
            // txtVchTaskDescr
            this.txtVchTaskDescr.Location = new Point(20, 180);
            this.txtVchTaskDescr.Name = "txtVchTaskDescr";
            this.txtVchTaskDescr.Size = new Size(440, 24);
            this.pnlArrange.Controls.Add(this.txtVchTaskDescr);
            // ttTaskTime
            this.ttTaskTime.Location = new Point(20, 210);
            this.ttTaskTime.Name = "ttTaskTime";
            this.ttTaskTime.Size = new Size(440, 120);
            this.pnlArrange.Controls.Add(this.ttTaskTime);
            // pnlPlanDeliveryType
            this.pnlPlanDeliveryType.Location = new Point(476, 10);
            this.pnlPlanDeliveryType.Name = "FlZe4D9utB";
            this.pnlPlanDeliveryType.Size = new Size(380, 30);
            this.pnlArrange.Controls.Add(this.pnlPlanDeliveryType);
            // radDirectlyDeliver
            this.radDirectlyDeliver.Location = new Point(0, 4);
            this.radDirectlyDeliver.Name = "radDirectlyDeliver";
            this.radDirectlyDeliver.Size = new Size(90, 22);
            this.radDirectlyDeliver.Text = "直送";
            this.radDirectlyDeliver.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.pnlPlanDeliveryType.Controls.Add(this.radDirectlyDeliver);
            // radMessenger
            this.radMessenger.Location = new Point(90, 4);
            this.radMessenger.Name = "radMessenger";
            this.radMessenger.Size = new Size(90, 22);
            this.radMessenger.Text = "派件";
            this.radMessenger.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.pnlPlanDeliveryType.Controls.Add(this.radMessenger);
            // radCommissioned
            this.radCommissioned.Location = new Point(180, 4);
            this.radCommissioned.Name = "radCommissioned";
            this.radCommissioned.Size = new Size(90, 22);
            this.radCommissioned.Text = "受托方";
            this.radCommissioned.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.pnlPlanDeliveryType.Controls.Add(this.radCommissioned);
            // lblContactTitle
            this.lblContactTitle.Location = new Point(486, 50);
            this.lblContactTitle.Name = "RnhqKqPEFr";
            this.lblContactTitle.Size = new Size(200, 17);
            this.pnlArrange.Controls.Add(this.lblContactTitle);
            // lblContactName
            this.lblContactName.Location = new Point(486, 79);
            this.lblContactName.Name = "qk8qDLBIqq";
            this.lblContactName.Size = new Size(56, 17);
            this.lblContactName.Text = "联系人";
            this.pnlArrange.Controls.Add(this.lblContactName);
            // txtVchContactName3
            this.txtVchContactName3.Location = new Point(544, 74);
            this.txtVchContactName3.Name = "txtVchContactName3";
            this.txtVchContactName3.Size = new Size(130, 24);
            this.pnlArrange.Controls.Add(this.txtVchContactName3);
            // lblContactPhone
            this.lblContactPhone.Location = new Point(681, 79);
            this.lblContactPhone.Name = "h9mqscyFuF";
            this.lblContactPhone.Size = new Size(44, 17);
            this.lblContactPhone.Text = "电话";
            this.pnlArrange.Controls.Add(this.lblContactPhone);
            // txtVchContactPhone3
            this.txtVchContactPhone3.Location = new Point(726, 74);
            this.txtVchContactPhone3.Name = "txtVchContactPhone3";
            this.txtVchContactPhone3.Size = new Size(120, 24);
            this.pnlArrange.Controls.Add(this.txtVchContactPhone3);
            // lblAddress
            this.lblAddress.Location = new Point(486, 113);
            this.lblAddress.Name = "cn6qBDjKXW";
            this.lblAddress.Size = new Size(56, 17);
            this.lblAddress.Text = "地址";
            this.pnlArrange.Controls.Add(this.lblAddress);
            // txtVchAddress3
            this.txtVchAddress3.Location = new Point(544, 108);
            this.txtVchAddress3.Name = "txtVchAddress3";
            this.txtVchAddress3.Size = new Size(300, 24);
            this.pnlArrange.Controls.Add(this.txtVchAddress3);
            // lblConsigner
            this.lblConsigner.Location = new Point(486, 143);
            this.lblConsigner.Name = "lblConsigner";
            this.lblConsigner.Size = new Size(56, 17);
            this.pnlArrange.Controls.Add(this.lblConsigner);
            // txtReceivingStation
            this.txtReceivingStation.Location = new Point(544, 138);
            this.txtReceivingStation.Name = "txtReceivingStation";
            this.txtReceivingStation.Size = new Size(200, 24);
            this.pnlArrange.Controls.Add(this.txtReceivingStation);
            // txtNomineeName
            this.txtNomineeName.Location = new Point(544, 138);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Size = new Size(200, 24);
            this.txtNomineeName.Visible = false;
            this.pnlArrange.Controls.Add(this.txtNomineeName);
            // txtVchNomineeName
            this.txtVchNomineeName.Location = new Point(544, 138);
            this.txtVchNomineeName.Name = "txtVchNomineeName";
            this.txtVchNomineeName.Size = new Size(200, 24);
            this.txtVchNomineeName.Visible = false;
            this.pnlArrange.Controls.Add(this.txtVchNomineeName);
            // lblReceivingStation
            this.lblReceivingStation.Location = new Point(486, 172);
            this.lblReceivingStation.Name = "ScUqtNeCTO";
            this.lblReceivingStation.Size = new Size(56, 17);
            this.lblReceivingStation.Text = "到站";
            this.lblReceivingStation.Visible = false;
            this.pnlArrange.Controls.Add(this.lblReceivingStation);
            // txtVchReceivingStation
            this.txtVchReceivingStation.Location = new Point(544, 168);
            this.txtVchReceivingStation.Name = "txtVchReceivingStation";
            this.txtVchReceivingStation.Size = new Size(130, 24);
            this.txtVchReceivingStation.Visible = false;
            this.pnlArrange.Controls.Add(this.txtVchReceivingStation);
            // lblRetreatFee
            this.lblRetreatFee.Location = new Point(681, 172);
            this.lblRetreatFee.Name = "grFe0KMLXy";
            this.lblRetreatFee.Size = new Size(76, 17);
            this.lblRetreatFee.Text = "中转费";
            this.lblRetreatFee.Visible = false;
            this.pnlArrange.Controls.Add(this.lblRetreatFee);
            // txtVchRetreatFee
            this.txtVchRetreatFee.Location = new Point(760, 168);
            this.txtVchRetreatFee.Name = "txtVchRetreatFee";
            this.txtVchRetreatFee.Size = new Size(86, 24);
            this.txtVchRetreatFee.Visible = false;
            this.pnlArrange.Controls.Add(this.txtVchRetreatFee);
            // lblServiceFee
            this.lblServiceFee.Location = new Point(486, 172);
            this.lblServiceFee.Name = "TfkeSZT7H7";
            this.lblServiceFee.Size = new Size(56, 17);
            this.lblServiceFee.Text = "服务费";
            this.lblServiceFee.Visible = false;
            this.pnlArrange.Controls.Add(this.lblServiceFee);
            // txtMoney3
            this.txtMoney3.Location = new Point(544, 168);
            this.txtMoney3.Name = "txtMoney3";
            this.txtMoney3.Size = new Size(130, 24);
            this.txtMoney3.Visible = false;
            this.pnlArrange.Controls.Add(this.txtMoney3);
            // lblArrivalStationService
            this.lblArrivalStationService.Location = new Point(486, 200);
            this.lblArrivalStationService.Name = "BQ5qQsC8RN";
            this.lblArrivalStationService.Size = new Size(360, 17);
            this.pnlArrange.Controls.Add(this.lblArrivalStationService);
            // lblConsignmentNoteNumber1
            this.lblConsignmentNoteNumber1.Location = new Point(20, 10);
            this.lblConsignmentNoteNumber1.Name = "lblConsignmentNoteNumber1";
            this.lblConsignmentNoteNumber1.Size = new Size(200, 17);
            this.pnlTask.Controls.Add(this.lblConsignmentNoteNumber1);
            // lblConsignmentNoteNumber2
            this.lblConsignmentNoteNumber2.Location = new Point(230, 10);
            this.lblConsignmentNoteNumber2.Name = "lblConsignmentNoteNumber2";
            this.lblConsignmentNoteNumber2.Size = new Size(230, 17);
            this.pnlTask.Controls.Add(this.lblConsignmentNoteNumber2);
            // lblConsignmentNoteNumber3
            this.lblConsignmentNoteNumber3.Location = new Point(20, 34);
            this.lblConsignmentNoteNumber3.Name = "lblConsignmentNoteNumber3";
            this.lblConsignmentNoteNumber3.Size = new Size(440, 17);
            this.pnlTask.Controls.Add(this.lblConsignmentNoteNumber3);
            // txtConsignorName
            this.txtConsignorName.Location = new Point(20, 60);
            this.txtConsignorName.Name = "txtConsignorName";
            this.txtConsignorName.Size = new Size(200, 17);
            this.pnlTask.Controls.Add(this.txtConsignorName);
            // txtVchContactName
            this.txtVchContactName.Location = new Point(230, 60);
            this.txtVchContactName.Name = "txtVchContactName";
            this.txtVchContactName.Size = new Size(110, 17);
            this.pnlTask.Controls.Add(this.txtVchContactName);
            // txtConsignorContactPhone
            this.txtConsignorContactPhone.Location = new Point(350, 60);
            this.txtConsignorContactPhone.Name = "txtConsignorContactPhone";
            this.txtConsignorContactPhone.Size = new Size(110, 17);
            this.pnlTask.Controls.Add(this.txtConsignorContactPhone);
            // txtConsignorAddress
            this.txtConsignorAddress.Location = new Point(20, 84);
            this.txtConsignorAddress.Name = "txtConsignorAddress";
            this.txtConsignorAddress.Size = new Size(440, 17);
            this.pnlTask.Controls.Add(this.txtConsignorAddress);
            // lblTime
            this.lblTime.Location = new Point(20, 108);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(170, 17);
            this.pnlTask.Controls.Add(this.lblTime);
            // lblHonrMni
            this.lblHonrMni.Location = new Point(200, 108);
            this.lblHonrMni.Name = "lblHonrMni";
            this.lblHonrMni.Size = new Size(80, 17);
            this.pnlTask.Controls.Add(this.lblHonrMni);
            // txtVchVehilceNumber2
            this.txtVchVehilceNumber2.Location = new Point(20, 132);
            this.txtVchVehilceNumber2.Name = "txtVchVehilceNumber2";
            this.txtVchVehilceNumber2.Size = new Size(120, 17);
            this.pnlTask.Controls.Add(this.txtVchVehilceNumber2);
            // txtVchDrivierName2
            this.txtVchDrivierName2.Location = new Point(150, 132);
            this.txtVchDrivierName2.Name = "txtVchDrivierName2";
            this.txtVchDrivierName2.Size = new Size(130, 17);
            this.pnlTask.Controls.Add(this.txtVchDrivierName2);
            // txtvchDriverPhone
            this.txtvchDriverPhone.Location = new Point(290, 132);
            this.txtvchDriverPhone.Name = "txtvchDriverPhone";
            this.txtvchDriverPhone.Size = new Size(110, 17);
            this.pnlTask.Controls.Add(this.txtvchDriverPhone);
            // ltxtVchDescr
            this.ltxtVchDescr.Location = new Point(20, 156);
            this.ltxtVchDescr.Name = "ltxtVchDescr";
            this.ltxtVchDescr.Size = new Size(440, 17);
            this.pnlTask.Controls.Add(this.ltxtVchDescr);
            // hMXqdTsGRL
            this.hMXqdTsGRL.Location = new Point(20, 190);
            this.hMXqdTsGRL.Name = "hMXqdTsGRL";
            this.hMXqdTsGRL.Size = new Size(200, 24);
            this.pnlTask.Controls.Add(this.hMXqdTsGRL);
            // lVmqGwrM1c
            this.lVmqGwrM1c.Location = new Point(230, 190);
            this.lVmqGwrM1c.Name = "lVmqGwrM1c";
            this.lVmqGwrM1c.Size = new Size(200, 24);
            this.pnlTask.Controls.Add(this.lVmqGwrM1c);
            // y2jq5gZ1nb
            this.y2jq5gZ1nb.Location = new Point(20, 220);
            this.y2jq5gZ1nb.Name = "y2jq5gZ1nb";
            this.y2jq5gZ1nb.Size = new Size(200, 24);
            this.pnlTask.Controls.Add(this.y2jq5gZ1nb);
            // POOkKdxgi5
            this.POOkKdxgi5.Location = new Point(230, 220);
            this.POOkKdxgi5.Name = "POOkKdxgi5";
            this.POOkKdxgi5.Size = new Size(200, 24);
            this.pnlTask.Controls.Add(this.POOkKdxgi5);
            // NweqbB9CHF
            this.NweqbB9CHF.Location = new Point(20, 250);
            this.NweqbB9CHF.Name = "NweqbB9CHF";
            this.NweqbB9CHF.Size = new Size(120, 24);
            this.pnlTask.Controls.Add(this.NweqbB9CHF);
            // xpAqqNYFGg
            this.xpAqqNYFGg.Location = new Point(150, 250);
            this.xpAqqNYFGg.Name = "xpAqqNYFGg";
            this.xpAqqNYFGg.Size = new Size(90, 24);
            this.xpAqqNYFGg.Format = DateTimePickerFormat.Custom;
            this.xpAqqNYFGg.CustomFormat = "HH:mm";
            this.xpAqqNYFGg.ShowUpDown = true;
            this.pnlTask.Controls.Add(this.xpAqqNYFGg);
            // lblNomineeTitle
            this.lblNomineeTitle.Location = new Point(486, 60);
            this.lblNomineeTitle.Name = "lblNomineeTitle";
            this.lblNomineeTitle.Size = new Size(90, 17);
            this.pnlTask.Controls.Add(this.lblNomineeTitle);
            // txtVchReceviveName2
            this.txtVchReceviveName2.Location = new Point(580, 60);
            this.txtVchReceviveName2.Name = "txtVchReceviveName2";
            this.txtVchReceviveName2.Size = new Size(260, 17);
            this.pnlTask.Controls.Add(this.txtVchReceviveName2);
            // txtVchContactName1
            this.txtVchContactName1.Location = new Point(486, 84);
            this.txtVchContactName1.Name = "txtVchContactName1";
            this.txtVchContactName1.Size = new Size(190, 17);
            this.pnlTask.Controls.Add(this.txtVchContactName1);
            // txtVchContactPhone1
            this.txtVchContactPhone1.Location = new Point(680, 84);
            this.txtVchContactPhone1.Name = "txtVchContactPhone1";
            this.txtVchContactPhone1.Size = new Size(160, 17);
            this.pnlTask.Controls.Add(this.txtVchContactPhone1);
            // textBoxX19
            this.textBoxX19.Location = new Point(486, 108);
            this.textBoxX19.Name = "textBoxX19";
            this.textBoxX19.Size = new Size(354, 17);
            this.pnlTask.Controls.Add(this.textBoxX19);
            // lblService
            this.lblService.Location = new Point(486, 132);
            this.lblService.Name = "lblService";
            this.lblService.Size = new Size(70, 17);
            this.lblService.Text = "中转费";
            this.pnlTask.Controls.Add(this.lblService);
            // txtReconsignmentFee
            this.txtReconsignmentFee.Location = new Point(560, 132);
            this.txtReconsignmentFee.Name = "txtReconsignmentFee";
            this.txtReconsignmentFee.Size = new Size(120, 17);
            this.pnlTask.Controls.Add(this.txtReconsignmentFee);
            // lblDelivery
            this.lblDelivery.Location = new Point(486, 156);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new Size(70, 17);
            this.lblDelivery.Text = "服务费";
            this.pnlTask.Controls.Add(this.lblDelivery);
            // txtStorageFee
            this.txtStorageFee.Location = new Point(560, 156);
            this.txtStorageFee.Name = "txtStorageFee";
            this.txtStorageFee.Size = new Size(120, 17);
            this.pnlTask.Controls.Add(this.txtStorageFee);
            // lblCommon
            this.lblCommon.Location = new Point(486, 180);
            this.lblCommon.Name = "lblCommon";
            this.lblCommon.Size = new Size(200, 17);
            this.pnlTask.Controls.Add(this.lblCommon);
            // textBoxX14
            this.textBoxX14.Location = new Point(690, 180);
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.Size = new Size(150, 17);
            this.pnlTask.Controls.Add(this.textBoxX14);
            // lnkSelfPrintSetting
            this.lnkSelfPrintSetting.Location = new Point(10, 12);
            this.lnkSelfPrintSetting.Name = "MnTkGNLwcT";
            this.lnkSelfPrintSetting.Size = new Size(90, 17);
            this.lnkSelfPrintSetting.Text = "打印设置";
            this.lnkSelfPrintSetting.Click += new EventHandler(this.SelfPrintSettingButton_Click);
            this.panelBottom.Controls.Add(this.lnkSelfPrintSetting);
            // btnTask
            this.btnTask.Location = new Point(230, 8);
            this.btnTask.Name = "btnTask";
            this.btnTask.Size = new Size(80, 24);
            this.btnTask.Text = "任务";
            this.panelBottom.Controls.Add(this.btnTask);
            // xybeiJxnwx
            this.xybeiJxnwx.Location = new Point(320, 8);
            this.xybeiJxnwx.Name = "xybeiJxnwx";
            this.xybeiJxnwx.Size = new Size(80, 24);
            this.xybeiJxnwx.Text = "确认送达";
            this.xybeiJxnwx.Click += new EventHandler(this.btnAccept_Click);
            this.panelBottom.Controls.Add(this.xybeiJxnwx);
            // btnModify
            this.btnModify.Location = new Point(410, 8);
            this.btnModify.Name = "wKJeVGmSsy";
            this.btnModify.Size = new Size(80, 24);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new EventHandler(this.ModifyButton_Click);
            this.panelBottom.Controls.Add(this.btnModify);
            // btnSave
            this.btnSave.Location = new Point(500, 8);
            this.btnSave.Name = "u3MeNIE5Tm";
            this.btnSave.Size = new Size(80, 24);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.SaveButton_Click);
            this.panelBottom.Controls.Add(this.btnSave);
            // ljAerUT2AB
            this.ljAerUT2AB.Location = new Point(590, 8);
            this.ljAerUT2AB.Name = "ljAerUT2AB";
            this.ljAerUT2AB.Size = new Size(80, 24);
            this.ljAerUT2AB.Text = "通知客户";
            this.ljAerUT2AB.Click += new EventHandler(this.NoticeOrSchedulingButton_Click);
            this.panelBottom.Controls.Add(this.ljAerUT2AB);
            // btnScheduling
            this.btnScheduling.Location = new Point(680, 8);
            this.btnScheduling.Name = "vVNepUNIig";
            this.btnScheduling.Size = new Size(80, 24);
            this.btnScheduling.Text = "调度安排";
            this.btnScheduling.Click += new EventHandler(this.NoticeOrSchedulingButton_Click);
            this.panelBottom.Controls.Add(this.btnScheduling);
            // btnClose
            this.btnClose.Location = new Point(770, 8);
            this.btnClose.Name = "smkkUHcsY1";
            this.btnClose.Size = new Size(80, 24);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.CloseButton_Click);
            this.panelBottom.Controls.Add(this.btnClose);
            // xColorPanel1
            this.xColorPanel1.Size = new Size(860, 28);
            this.xCloseBtn1.Location = new Point(837, 6);
            this.lblTitle.Text = "提货安排";
            // panelContent
            this.panelContent.Size = new Size(860, 452);
            // panelBottom
            this.panelBottom.Location = new Point(0, 480);
            this.panelBottom.Size = new Size(860, 40);
            // PickUpArrangementForm
            this.ClientSize = new Size(860, 520);
            this.Name = "PickUpArrangementForm";
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

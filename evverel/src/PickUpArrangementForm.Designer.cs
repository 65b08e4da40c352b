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
        private Panel OO7egTRuYU;
        private Panel DjnqkRh90s;
        private Label RuRkBSM0XG;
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
        private XShadowButton kkIkdxuaVB;
        private XTextBox txtVchTaskDescr;
        private FlowLayoutPanel ttTaskTime;
        private Panel FlZe4D9utB;
        private RadioButton radDirectlyDeliver;
        private RadioButton radMessenger;
        private RadioButton radCommissioned;
        private Label RnhqKqPEFr;
        private Label qk8qDLBIqq;
        private XTextBox txtVchContactName3;
        private Label h9mqscyFuF;
        private XTextBox txtVchContactPhone3;
        private Label cn6qBDjKXW;
        private XTextBox txtVchAddress3;
        private Label lblConsigner;
        private XTextBox txtReceivingStation;
        private XTextBox txtNomineeName;
        private XTextBoxDropDownList txtVchNomineeName;
        private Label ScUqtNeCTO;
        private XTextBox txtVchReceivingStation;
        private Label grFe0KMLXy;
        private XTextBox txtVchRetreatFee;
        private Label TfkeSZT7H7;
        private ServiceFeeTextBoxDropdown txtMoney3;
        private Label BQ5qQsC8RN;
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
        private LinkLabel MnTkGNLwcT;
        private XShadowButton btnTask;
        private XShadowButton xybeiJxnwx;
        private XShadowButton wKJeVGmSsy;
        private XShadowButton u3MeNIE5Tm;
        private XShadowButton ljAerUT2AB;
        private XShadowButton vVNepUNIig;
        private XShadowButton smkkUHcsY1;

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
        /// 送货任务时换成只读的任务详情（DjnqkRh90s）；按钮在底部
        /// </summary>
        private void InitializeComponent()
        {
            this.OO7egTRuYU = new Panel();
            this.DjnqkRh90s = new Panel();
            this.RuRkBSM0XG = new Label();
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
            this.kkIkdxuaVB = new XShadowButton();
            this.txtVchTaskDescr = new XTextBox();
            this.ttTaskTime = new FlowLayoutPanel();
            this.FlZe4D9utB = new Panel();
            this.radDirectlyDeliver = new RadioButton();
            this.radMessenger = new RadioButton();
            this.radCommissioned = new RadioButton();
            this.RnhqKqPEFr = new Label();
            this.qk8qDLBIqq = new Label();
            this.txtVchContactName3 = new XTextBox();
            this.h9mqscyFuF = new Label();
            this.txtVchContactPhone3 = new XTextBox();
            this.cn6qBDjKXW = new Label();
            this.txtVchAddress3 = new XTextBox();
            this.lblConsigner = new Label();
            this.txtReceivingStation = new XTextBox();
            this.txtNomineeName = new XTextBox();
            this.txtVchNomineeName = new XTextBoxDropDownList();
            this.ScUqtNeCTO = new Label();
            this.txtVchReceivingStation = new XTextBox();
            this.grFe0KMLXy = new Label();
            this.txtVchRetreatFee = new XTextBox();
            this.TfkeSZT7H7 = new Label();
            this.txtMoney3 = new ServiceFeeTextBoxDropdown();
            this.BQ5qQsC8RN = new Label();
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
            this.MnTkGNLwcT = new LinkLabel();
            this.btnTask = new XShadowButton();
            this.xybeiJxnwx = new XShadowButton();
            this.wKJeVGmSsy = new XShadowButton();
            this.u3MeNIE5Tm = new XShadowButton();
            this.ljAerUT2AB = new XShadowButton();
            this.vVNepUNIig = new XShadowButton();
            this.smkkUHcsY1 = new XShadowButton();
            this.xColorPanel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // OO7egTRuYU
            this.OO7egTRuYU.Location = new Point(0, 0);
            this.OO7egTRuYU.Name = "OO7egTRuYU";
            this.OO7egTRuYU.Size = new Size(860, 452);
            this.panelContent.Controls.Add(this.OO7egTRuYU);
            // DjnqkRh90s
            this.DjnqkRh90s.Location = new Point(0, 0);
            this.DjnqkRh90s.Name = "DjnqkRh90s";
            this.DjnqkRh90s.Size = new Size(860, 452);
            this.DjnqkRh90s.Visible = false;
            this.panelContent.Controls.Add(this.DjnqkRh90s);
            // RuRkBSM0XG
            this.RuRkBSM0XG.Location = new Point(120, 5);
            this.RuRkBSM0XG.Name = "RuRkBSM0XG";
            this.RuRkBSM0XG.Size = new Size(120, 17);
            this.RuRkBSM0XG.Text = "安排送货";
            this.RuRkBSM0XG.BackColor = Color.Transparent;
            this.RuRkBSM0XG.ForeColor = Color.White;
            this.xColorPanel1.Controls.Add(this.RuRkBSM0XG);
            // lblConsignmentNoteNumber
            this.lblConsignmentNoteNumber.Location = new Point(20, 10);
            this.lblConsignmentNoteNumber.Name = "lblConsignmentNoteNumber";
            this.lblConsignmentNoteNumber.Size = new Size(200, 17);
            this.OO7egTRuYU.Controls.Add(this.lblConsignmentNoteNumber);
            // lblConsignmentNoteNumber4
            this.lblConsignmentNoteNumber4.Location = new Point(230, 10);
            this.lblConsignmentNoteNumber4.Name = "lblConsignmentNoteNumber4";
            this.lblConsignmentNoteNumber4.Size = new Size(230, 17);
            this.OO7egTRuYU.Controls.Add(this.lblConsignmentNoteNumber4);
            // lblConsignmentNoteNumber5
            this.lblConsignmentNoteNumber5.Location = new Point(20, 34);
            this.lblConsignmentNoteNumber5.Name = "lblConsignmentNoteNumber5";
            this.lblConsignmentNoteNumber5.Size = new Size(440, 17);
            this.OO7egTRuYU.Controls.Add(this.lblConsignmentNoteNumber5);
            // hmtQVchConsignor
            this.hmtQVchConsignor.Location = new Point(20, 60);
            this.hmtQVchConsignor.Name = "hmtQVchConsignor";
            this.hmtQVchConsignor.Size = new Size(200, 24);
            this.OO7egTRuYU.Controls.Add(this.hmtQVchConsignor);
            // txtContactName
            this.txtContactName.Location = new Point(230, 60);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new Size(110, 24);
            this.OO7egTRuYU.Controls.Add(this.txtContactName);
            // txtContactPhone
            this.txtContactPhone.Location = new Point(350, 60);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new Size(110, 24);
            this.OO7egTRuYU.Controls.Add(this.txtContactPhone);
            // textBoxX2
            this.textBoxX2.Location = new Point(20, 90);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(440, 24);
            this.OO7egTRuYU.Controls.Add(this.textBoxX2);
            // dpSelectTime
            this.dpSelectTime.Location = new Point(20, 120);
            this.dpSelectTime.Name = "dpSelectTime";
            this.dpSelectTime.Size = new Size(120, 24);
            this.OO7egTRuYU.Controls.Add(this.dpSelectTime);
            // dptDate
            this.dptDate.Location = new Point(150, 120);
            this.dptDate.Name = "dptDate";
            this.dptDate.Size = new Size(90, 24);
            this.dptDate.Format = DateTimePickerFormat.Custom;
            this.dptDate.CustomFormat = "HH:mm";
            this.dptDate.ShowUpDown = true;
            this.OO7egTRuYU.Controls.Add(this.dptDate);
            // txtVchVehilceNumber
            this.txtVchVehilceNumber.Location = new Point(20, 150);
            this.txtVchVehilceNumber.Name = "txtVchVehilceNumber";
            this.txtVchVehilceNumber.Size = new Size(120, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchVehilceNumber);
            // dtxtVchDriver
            this.dtxtVchDriver.Location = new Point(150, 150);
            this.dtxtVchDriver.Name = "dtxtVchDriver";
            this.dtxtVchDriver.Size = new Size(130, 24);
            this.dtxtVchDriver.TextChanged += new EventHandler(this.dtxtVchDriver_TextChanged);
            this.OO7egTRuYU.Controls.Add(this.dtxtVchDriver);
            // txtVchDrivierMobile
            this.txtVchDrivierMobile.Location = new Point(290, 150);
            this.txtVchDrivierMobile.Name = "txtVchDrivierMobile";
            this.txtVchDrivierMobile.Size = new Size(110, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchDrivierMobile);
            // kkIkdxuaVB
            this.kkIkdxuaVB.Location = new Point(410, 150);
            this.kkIkdxuaVB.Name = "kkIkdxuaVB";
            this.kkIkdxuaVB.Size = new Size(50, 24);
            this.kkIkdxuaVB.Text = "+";
            this.kkIkdxuaVB.Click += new EventHandler(this.AddDriverButton_Click);
            this.OO7egTRuYU.Controls.Add(this.kkIkdxuaVB);
            // txtVchTaskDescr
            this.txtVchTaskDescr.Location = new Point(20, 180);
            this.txtVchTaskDescr.Name = "txtVchTaskDescr";
            this.txtVchTaskDescr.Size = new Size(440, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchTaskDescr);
            // ttTaskTime
            this.ttTaskTime.Location = new Point(20, 210);
            this.ttTaskTime.Name = "ttTaskTime";
            this.ttTaskTime.Size = new Size(440, 120);
            this.OO7egTRuYU.Controls.Add(this.ttTaskTime);
            // FlZe4D9utB
            this.FlZe4D9utB.Location = new Point(476, 10);
            this.FlZe4D9utB.Name = "FlZe4D9utB";
            this.FlZe4D9utB.Size = new Size(380, 30);
            this.OO7egTRuYU.Controls.Add(this.FlZe4D9utB);
            // radDirectlyDeliver
            this.radDirectlyDeliver.Location = new Point(0, 4);
            this.radDirectlyDeliver.Name = "radDirectlyDeliver";
            this.radDirectlyDeliver.Size = new Size(90, 22);
            this.radDirectlyDeliver.Text = "直送";
            this.radDirectlyDeliver.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.FlZe4D9utB.Controls.Add(this.radDirectlyDeliver);
            // radMessenger
            this.radMessenger.Location = new Point(90, 4);
            this.radMessenger.Name = "radMessenger";
            this.radMessenger.Size = new Size(90, 22);
            this.radMessenger.Text = "派件";
            this.radMessenger.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.FlZe4D9utB.Controls.Add(this.radMessenger);
            // radCommissioned
            this.radCommissioned.Location = new Point(180, 4);
            this.radCommissioned.Name = "radCommissioned";
            this.radCommissioned.Size = new Size(90, 22);
            this.radCommissioned.Text = "受托方";
            this.radCommissioned.CheckedChanged += new EventHandler(this.PickUpTypeRadio_CheckedChanged);
            this.FlZe4D9utB.Controls.Add(this.radCommissioned);
            // RnhqKqPEFr
            this.RnhqKqPEFr.Location = new Point(486, 50);
            this.RnhqKqPEFr.Name = "RnhqKqPEFr";
            this.RnhqKqPEFr.Size = new Size(200, 17);
            this.OO7egTRuYU.Controls.Add(this.RnhqKqPEFr);
            // qk8qDLBIqq
            this.qk8qDLBIqq.Location = new Point(486, 79);
            this.qk8qDLBIqq.Name = "qk8qDLBIqq";
            this.qk8qDLBIqq.Size = new Size(56, 17);
            this.qk8qDLBIqq.Text = "联系人";
            this.OO7egTRuYU.Controls.Add(this.qk8qDLBIqq);
            // txtVchContactName3
            this.txtVchContactName3.Location = new Point(544, 74);
            this.txtVchContactName3.Name = "txtVchContactName3";
            this.txtVchContactName3.Size = new Size(130, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchContactName3);
            // h9mqscyFuF
            this.h9mqscyFuF.Location = new Point(681, 79);
            this.h9mqscyFuF.Name = "h9mqscyFuF";
            this.h9mqscyFuF.Size = new Size(44, 17);
            this.h9mqscyFuF.Text = "电话";
            this.OO7egTRuYU.Controls.Add(this.h9mqscyFuF);
            // txtVchContactPhone3
            this.txtVchContactPhone3.Location = new Point(726, 74);
            this.txtVchContactPhone3.Name = "txtVchContactPhone3";
            this.txtVchContactPhone3.Size = new Size(120, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchContactPhone3);
            // cn6qBDjKXW
            this.cn6qBDjKXW.Location = new Point(486, 113);
            this.cn6qBDjKXW.Name = "cn6qBDjKXW";
            this.cn6qBDjKXW.Size = new Size(56, 17);
            this.cn6qBDjKXW.Text = "地址";
            this.OO7egTRuYU.Controls.Add(this.cn6qBDjKXW);
            // txtVchAddress3
            this.txtVchAddress3.Location = new Point(544, 108);
            this.txtVchAddress3.Name = "txtVchAddress3";
            this.txtVchAddress3.Size = new Size(300, 24);
            this.OO7egTRuYU.Controls.Add(this.txtVchAddress3);
            // lblConsigner
            this.lblConsigner.Location = new Point(486, 143);
            this.lblConsigner.Name = "lblConsigner";
            this.lblConsigner.Size = new Size(56, 17);
            this.OO7egTRuYU.Controls.Add(this.lblConsigner);
            // txtReceivingStation
            this.txtReceivingStation.Location = new Point(544, 138);
            this.txtReceivingStation.Name = "txtReceivingStation";
            this.txtReceivingStation.Size = new Size(200, 24);
            this.OO7egTRuYU.Controls.Add(this.txtReceivingStation);
            // txtNomineeName
            this.txtNomineeName.Location = new Point(544, 138);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Size = new Size(200, 24);
            this.txtNomineeName.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.txtNomineeName);
            // txtVchNomineeName
            this.txtVchNomineeName.Location = new Point(544, 138);
            this.txtVchNomineeName.Name = "txtVchNomineeName";
            this.txtVchNomineeName.Size = new Size(200, 24);
            this.txtVchNomineeName.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.txtVchNomineeName);
            // ScUqtNeCTO
            this.ScUqtNeCTO.Location = new Point(486, 172);
            this.ScUqtNeCTO.Name = "ScUqtNeCTO";
            this.ScUqtNeCTO.Size = new Size(56, 17);
            this.ScUqtNeCTO.Text = "到站";
            this.ScUqtNeCTO.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.ScUqtNeCTO);
            // txtVchReceivingStation
            this.txtVchReceivingStation.Location = new Point(544, 168);
            this.txtVchReceivingStation.Name = "txtVchReceivingStation";
            this.txtVchReceivingStation.Size = new Size(130, 24);
            this.txtVchReceivingStation.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.txtVchReceivingStation);
            // grFe0KMLXy
            this.grFe0KMLXy.Location = new Point(681, 172);
            this.grFe0KMLXy.Name = "grFe0KMLXy";
            this.grFe0KMLXy.Size = new Size(76, 17);
            this.grFe0KMLXy.Text = "中转费";
            this.grFe0KMLXy.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.grFe0KMLXy);
            // txtVchRetreatFee
            this.txtVchRetreatFee.Location = new Point(760, 168);
            this.txtVchRetreatFee.Name = "txtVchRetreatFee";
            this.txtVchRetreatFee.Size = new Size(86, 24);
            this.txtVchRetreatFee.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.txtVchRetreatFee);
            // TfkeSZT7H7
            this.TfkeSZT7H7.Location = new Point(486, 172);
            this.TfkeSZT7H7.Name = "TfkeSZT7H7";
            this.TfkeSZT7H7.Size = new Size(56, 17);
            this.TfkeSZT7H7.Text = "服务费";
            this.TfkeSZT7H7.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.TfkeSZT7H7);
            // txtMoney3
            this.txtMoney3.Location = new Point(544, 168);
            this.txtMoney3.Name = "txtMoney3";
            this.txtMoney3.Size = new Size(130, 24);
            this.txtMoney3.Visible = false;
            this.OO7egTRuYU.Controls.Add(this.txtMoney3);
            // BQ5qQsC8RN
            this.BQ5qQsC8RN.Location = new Point(486, 200);
            this.BQ5qQsC8RN.Name = "BQ5qQsC8RN";
            this.BQ5qQsC8RN.Size = new Size(360, 17);
            this.OO7egTRuYU.Controls.Add(this.BQ5qQsC8RN);
            // lblConsignmentNoteNumber1
            this.lblConsignmentNoteNumber1.Location = new Point(20, 10);
            this.lblConsignmentNoteNumber1.Name = "lblConsignmentNoteNumber1";
            this.lblConsignmentNoteNumber1.Size = new Size(200, 17);
            this.DjnqkRh90s.Controls.Add(this.lblConsignmentNoteNumber1);
            // lblConsignmentNoteNumber2
            this.lblConsignmentNoteNumber2.Location = new Point(230, 10);
            this.lblConsignmentNoteNumber2.Name = "lblConsignmentNoteNumber2";
            this.lblConsignmentNoteNumber2.Size = new Size(230, 17);
            this.DjnqkRh90s.Controls.Add(this.lblConsignmentNoteNumber2);
            // lblConsignmentNoteNumber3
            this.lblConsignmentNoteNumber3.Location = new Point(20, 34);
            this.lblConsignmentNoteNumber3.Name = "lblConsignmentNoteNumber3";
            this.lblConsignmentNoteNumber3.Size = new Size(440, 17);
            this.DjnqkRh90s.Controls.Add(this.lblConsignmentNoteNumber3);
            // txtConsignorName
            this.txtConsignorName.Location = new Point(20, 60);
            this.txtConsignorName.Name = "txtConsignorName";
            this.txtConsignorName.Size = new Size(200, 17);
            this.DjnqkRh90s.Controls.Add(this.txtConsignorName);
            // txtVchContactName
            this.txtVchContactName.Location = new Point(230, 60);
            this.txtVchContactName.Name = "txtVchContactName";
            this.txtVchContactName.Size = new Size(110, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchContactName);
            // txtConsignorContactPhone
            this.txtConsignorContactPhone.Location = new Point(350, 60);
            this.txtConsignorContactPhone.Name = "txtConsignorContactPhone";
            this.txtConsignorContactPhone.Size = new Size(110, 17);
            this.DjnqkRh90s.Controls.Add(this.txtConsignorContactPhone);
            // txtConsignorAddress
            this.txtConsignorAddress.Location = new Point(20, 84);
            this.txtConsignorAddress.Name = "txtConsignorAddress";
            this.txtConsignorAddress.Size = new Size(440, 17);
            this.DjnqkRh90s.Controls.Add(this.txtConsignorAddress);
            // lblTime
            this.lblTime.Location = new Point(20, 108);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(170, 17);
            this.DjnqkRh90s.Controls.Add(this.lblTime);
            // lblHonrMni
            this.lblHonrMni.Location = new Point(200, 108);
            this.lblHonrMni.Name = "lblHonrMni";
            this.lblHonrMni.Size = new Size(80, 17);
            this.DjnqkRh90s.Controls.Add(this.lblHonrMni);
            // txtVchVehilceNumber2
            this.txtVchVehilceNumber2.Location = new Point(20, 132);
            this.txtVchVehilceNumber2.Name = "txtVchVehilceNumber2";
            this.txtVchVehilceNumber2.Size = new Size(120, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchVehilceNumber2);
            // txtVchDrivierName2
            this.txtVchDrivierName2.Location = new Point(150, 132);
            this.txtVchDrivierName2.Name = "txtVchDrivierName2";
            this.txtVchDrivierName2.Size = new Size(130, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchDrivierName2);
            // txtvchDriverPhone
            this.txtvchDriverPhone.Location = new Point(290, 132);
            this.txtvchDriverPhone.Name = "txtvchDriverPhone";
            this.txtvchDriverPhone.Size = new Size(110, 17);
            this.DjnqkRh90s.Controls.Add(this.txtvchDriverPhone);
            // ltxtVchDescr
            this.ltxtVchDescr.Location = new Point(20, 156);
            this.ltxtVchDescr.Name = "ltxtVchDescr";
            this.ltxtVchDescr.Size = new Size(440, 17);
            this.DjnqkRh90s.Controls.Add(this.ltxtVchDescr);
            // hMXqdTsGRL
            this.hMXqdTsGRL.Location = new Point(20, 190);
            this.hMXqdTsGRL.Name = "hMXqdTsGRL";
            this.hMXqdTsGRL.Size = new Size(200, 24);
            this.DjnqkRh90s.Controls.Add(this.hMXqdTsGRL);
            // lVmqGwrM1c
            this.lVmqGwrM1c.Location = new Point(230, 190);
            this.lVmqGwrM1c.Name = "lVmqGwrM1c";
            this.lVmqGwrM1c.Size = new Size(200, 24);
            this.DjnqkRh90s.Controls.Add(this.lVmqGwrM1c);
            // y2jq5gZ1nb
            this.y2jq5gZ1nb.Location = new Point(20, 220);
            this.y2jq5gZ1nb.Name = "y2jq5gZ1nb";
            this.y2jq5gZ1nb.Size = new Size(200, 24);
            this.DjnqkRh90s.Controls.Add(this.y2jq5gZ1nb);
            // POOkKdxgi5
            this.POOkKdxgi5.Location = new Point(230, 220);
            this.POOkKdxgi5.Name = "POOkKdxgi5";
            this.POOkKdxgi5.Size = new Size(200, 24);
            this.DjnqkRh90s.Controls.Add(this.POOkKdxgi5);
            // NweqbB9CHF
            this.NweqbB9CHF.Location = new Point(20, 250);
            this.NweqbB9CHF.Name = "NweqbB9CHF";
            this.NweqbB9CHF.Size = new Size(120, 24);
            this.DjnqkRh90s.Controls.Add(this.NweqbB9CHF);
            // xpAqqNYFGg
            this.xpAqqNYFGg.Location = new Point(150, 250);
            this.xpAqqNYFGg.Name = "xpAqqNYFGg";
            this.xpAqqNYFGg.Size = new Size(90, 24);
            this.xpAqqNYFGg.Format = DateTimePickerFormat.Custom;
            this.xpAqqNYFGg.CustomFormat = "HH:mm";
            this.xpAqqNYFGg.ShowUpDown = true;
            this.DjnqkRh90s.Controls.Add(this.xpAqqNYFGg);
            // lblNomineeTitle
            this.lblNomineeTitle.Location = new Point(486, 60);
            this.lblNomineeTitle.Name = "lblNomineeTitle";
            this.lblNomineeTitle.Size = new Size(90, 17);
            this.DjnqkRh90s.Controls.Add(this.lblNomineeTitle);
            // txtVchReceviveName2
            this.txtVchReceviveName2.Location = new Point(580, 60);
            this.txtVchReceviveName2.Name = "txtVchReceviveName2";
            this.txtVchReceviveName2.Size = new Size(260, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchReceviveName2);
            // txtVchContactName1
            this.txtVchContactName1.Location = new Point(486, 84);
            this.txtVchContactName1.Name = "txtVchContactName1";
            this.txtVchContactName1.Size = new Size(190, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchContactName1);
            // txtVchContactPhone1
            this.txtVchContactPhone1.Location = new Point(680, 84);
            this.txtVchContactPhone1.Name = "txtVchContactPhone1";
            this.txtVchContactPhone1.Size = new Size(160, 17);
            this.DjnqkRh90s.Controls.Add(this.txtVchContactPhone1);
            // textBoxX19
            this.textBoxX19.Location = new Point(486, 108);
            this.textBoxX19.Name = "textBoxX19";
            this.textBoxX19.Size = new Size(354, 17);
            this.DjnqkRh90s.Controls.Add(this.textBoxX19);
            // lblService
            this.lblService.Location = new Point(486, 132);
            this.lblService.Name = "lblService";
            this.lblService.Size = new Size(70, 17);
            this.lblService.Text = "中转费";
            this.DjnqkRh90s.Controls.Add(this.lblService);
            // txtReconsignmentFee
            this.txtReconsignmentFee.Location = new Point(560, 132);
            this.txtReconsignmentFee.Name = "txtReconsignmentFee";
            this.txtReconsignmentFee.Size = new Size(120, 17);
            this.DjnqkRh90s.Controls.Add(this.txtReconsignmentFee);
            // lblDelivery
            this.lblDelivery.Location = new Point(486, 156);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new Size(70, 17);
            this.lblDelivery.Text = "服务费";
            this.DjnqkRh90s.Controls.Add(this.lblDelivery);
            // txtStorageFee
            this.txtStorageFee.Location = new Point(560, 156);
            this.txtStorageFee.Name = "txtStorageFee";
            this.txtStorageFee.Size = new Size(120, 17);
            this.DjnqkRh90s.Controls.Add(this.txtStorageFee);
            // lblCommon
            this.lblCommon.Location = new Point(486, 180);
            this.lblCommon.Name = "lblCommon";
            this.lblCommon.Size = new Size(200, 17);
            this.DjnqkRh90s.Controls.Add(this.lblCommon);
            // textBoxX14
            this.textBoxX14.Location = new Point(690, 180);
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.Size = new Size(150, 17);
            this.DjnqkRh90s.Controls.Add(this.textBoxX14);
            // MnTkGNLwcT
            this.MnTkGNLwcT.Location = new Point(10, 12);
            this.MnTkGNLwcT.Name = "MnTkGNLwcT";
            this.MnTkGNLwcT.Size = new Size(90, 17);
            this.MnTkGNLwcT.Text = "打印设置";
            this.MnTkGNLwcT.Click += new EventHandler(this.SelfPrintSettingButton_Click);
            this.panelBottom.Controls.Add(this.MnTkGNLwcT);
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
            // wKJeVGmSsy
            this.wKJeVGmSsy.Location = new Point(410, 8);
            this.wKJeVGmSsy.Name = "wKJeVGmSsy";
            this.wKJeVGmSsy.Size = new Size(80, 24);
            this.wKJeVGmSsy.Text = "修改";
            this.wKJeVGmSsy.Click += new EventHandler(this.ModifyButton_Click);
            this.panelBottom.Controls.Add(this.wKJeVGmSsy);
            // u3MeNIE5Tm
            this.u3MeNIE5Tm.Location = new Point(500, 8);
            this.u3MeNIE5Tm.Name = "u3MeNIE5Tm";
            this.u3MeNIE5Tm.Size = new Size(80, 24);
            this.u3MeNIE5Tm.Text = "保存";
            this.u3MeNIE5Tm.Click += new EventHandler(this.SaveButton_Click);
            this.panelBottom.Controls.Add(this.u3MeNIE5Tm);
            // ljAerUT2AB
            this.ljAerUT2AB.Location = new Point(590, 8);
            this.ljAerUT2AB.Name = "ljAerUT2AB";
            this.ljAerUT2AB.Size = new Size(80, 24);
            this.ljAerUT2AB.Text = "通知客户";
            this.ljAerUT2AB.Click += new EventHandler(this.NoticeOrSchedulingButton_Click);
            this.panelBottom.Controls.Add(this.ljAerUT2AB);
            // vVNepUNIig
            this.vVNepUNIig.Location = new Point(680, 8);
            this.vVNepUNIig.Name = "vVNepUNIig";
            this.vVNepUNIig.Size = new Size(80, 24);
            this.vVNepUNIig.Text = "调度安排";
            this.vVNepUNIig.Click += new EventHandler(this.NoticeOrSchedulingButton_Click);
            this.panelBottom.Controls.Add(this.vVNepUNIig);
            // smkkUHcsY1
            this.smkkUHcsY1.Location = new Point(770, 8);
            this.smkkUHcsY1.Name = "smkkUHcsY1";
            this.smkkUHcsY1.Size = new Size(80, 24);
            this.smkkUHcsY1.Text = "关闭";
            this.smkkUHcsY1.Click += new EventHandler(this.CloseButton_Click);
            this.panelBottom.Controls.Add(this.smkkUHcsY1);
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

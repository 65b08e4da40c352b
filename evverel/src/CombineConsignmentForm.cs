/*
 * Popup form that shows a single consignment note as an RDLC report and lets the user print it.
 * When the form is shown, it asks OperatePickUpNote for the station contact details. The callback
 * then builds the report data sources into the shared dictionary field, which holds the note, its
 * detail list and an image model with an optional QR code. Next it loads the report into the
 * viewer and enables the print button. Printing reads that same dictionary, and closing the form
 * resets the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using evverel.CustomModel;
namespace evverel
{
    public partial class CombineConsignmentForm : PopupContentForm
    {
        /// <summary>
        /// 托运单业务数据
        /// </summary>
		private ConsignmentNoteDTO cachedConsignmentNoteDTO;
        /// <summary>
        /// 需要打印的报表数据
        /// </summary>
        private Dictionary<string, Object> dictionary;
        XShadowButton btnSetPrint;
        XShadowButton btnProceed;
        ReportViewer rptViewerConsignmentBill;
        private IContainer components;
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// The print button starts disabled here. GetStationContactInfoHandler enables it only
        /// after the report data has been built, so printing cannot run before the data exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptViewerConsignmentBill = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnProceed = new ee56ControlLib.XShadowButton();
            this.btnSetPrint = new ee56ControlLib.XShadowButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.panelHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(90)))), ((int)(((byte)(159)))));
            this.panelHeader.Size = new System.Drawing.Size(944, 31);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Size = new System.Drawing.Size(74, 19);
            this.lblTitle.Text = "组合通知单打印";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(921, 7);
            // 
            // rptViewerConsignmentBill
            // 
            this.rptViewerConsignmentBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptViewerConsignmentBill.LocalReport.EnableHyperlinks = true;
            this.rptViewerConsignmentBill.Location = new System.Drawing.Point(46, 32);
            this.rptViewerConsignmentBill.Name = "rptViewerConsignmentBill";
            this.rptViewerConsignmentBill.ShowBackButton = false;
            this.rptViewerConsignmentBill.ShowContextMenu = false;
            this.rptViewerConsignmentBill.ShowExportButton = false;
            this.rptViewerConsignmentBill.ShowFindControls = false;
            this.rptViewerConsignmentBill.ShowPageNavigationControls = false;
            this.rptViewerConsignmentBill.ShowPrintButton = false;
            this.rptViewerConsignmentBill.ShowRefreshButton = false;
            this.rptViewerConsignmentBill.ShowStopButton = false;
            this.rptViewerConsignmentBill.ShowToolBar = false;
            this.rptViewerConsignmentBill.ShowZoomControl = false;
            this.rptViewerConsignmentBill.Size = new System.Drawing.Size(852, 490);
            this.rptViewerConsignmentBill.TabIndex = 2;
            this.rptViewerConsignmentBill.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // btnProceed
            // 
            this.btnProceed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProceed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnProceed.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(93)))), ((int)(((byte)(14)))));
            this.btnProceed.ButtonImage = null;
            this.btnProceed.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnProceed.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnProceed.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnProceed.IsAllBtnEnabled = true;
            this.btnProceed.IsRightAngle = true;
            this.btnProceed.LeftOrRight = false;
            this.btnProceed.Location = new System.Drawing.Point(872, 533);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnProceed.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnProceed.SelectFontColor = System.Drawing.Color.White;
            this.btnProceed.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnProceed.Size = new System.Drawing.Size(48, 22);
            this.btnProceed.TabIndex = 6;
            this.btnProceed.Text = "重新打印";
            this.btnProceed.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // btnSetPrint
            // 
            this.btnSetPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetPrint.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSetPrint.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(93)))), ((int)(((byte)(14)))));
            this.btnSetPrint.ButtonImage = null;
            this.btnSetPrint.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnSetPrint.Enabled = false;
            this.btnSetPrint.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnSetPrint.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnSetPrint.IsAllBtnEnabled = true;
            this.btnSetPrint.IsRightAngle = true;
            this.btnSetPrint.LeftOrRight = false;
            this.btnSetPrint.Location = new System.Drawing.Point(798, 533);
            this.btnSetPrint.Name = "btnSetPrint";
            this.btnSetPrint.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSetPrint.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSetPrint.SelectFontColor = System.Drawing.Color.White;
            this.btnSetPrint.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSetPrint.Size = new System.Drawing.Size(66, 22);
            this.btnSetPrint.TabIndex = 5;
            this.btnSetPrint.Text = "打印";
            this.btnSetPrint.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSetPrint.UseVisualStyleBackColor = true;
            this.btnSetPrint.OnPictureBoxClicked += new System.EventHandler(this.btnSetPrint_PictureBoxClicked);
            this.btnSetPrint.Click += new System.EventHandler(this.btnSetPrint_Click);
            // 
            // CombineConsignmentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(945, 565);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.btnSetPrint);
            this.Controls.Add(this.rptViewerConsignmentBill);
            this.FormBorder = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(90)))), ((int)(((byte)(159)))));
            this.Name = "CombineConsignmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CombineConsignmentForm";
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.rptViewerConsignmentBill, 0);
            this.Controls.SetChildIndex(this.btnSetPrint, 0);
            this.Controls.SetChildIndex(this.btnProceed, 0);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Only the DTO is stored here. Data loading is deferred to the Shown event, so the
        /// contact-info request starts after the form is visible.
        /// </summary>
        public CombineConsignmentForm(ConsignmentNoteDTO dto) :
            base()
        {
            InitializeComponent();
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(btnProceed);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(btnSetPrint);
            btnSetPrint.ButtonImage = galdalor.Client.PublicResource.Properties.Resources.ico_gear_black;
            this.cachedConsignmentNoteDTO = dto;
            this.Shown += CombineConsignmentForm_Shown;
            this.Closed += CombineConsignmentForm_Closed;
            this.Paint += CombineConsignmentForm_Paint;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        void release()
        {
            // The viewer is reset before its LocalReport is disposed. Reactivating the owner
            // returns focus to the window that opened this popup.
            this.rptViewerConsignmentBill.Reset();
            //释放Reportview资源
            if (this.rptViewerConsignmentBill.LocalReport != null)
                this.rptViewerConsignmentBill.LocalReport.Dispose();
            if (this.Owner != null)
                this.Owner.Activate();
        }
        #region Events
        void CombineConsignmentForm_Shown(object a, EventArgs b)
        {
            // 初始化客户联系信息
            this.InitStationContactInfo();
        }
        void CombineConsignmentForm_Closed(object a, EventArgs b)
        {
            this.release();
        }
        /// <summary>
        /// Draws a one-pixel separator along the viewer's bottom edge, from x = 1 to Width - 2. For
        /// example, a form 945 pixels wide gets a line from 1 to 943.
        /// </summary>
        void CombineConsignmentForm_Paint(object a, PaintEventArgs b)
        {
            var g = b.Graphics;
            using (var tmp = new Pen(Color.FromArgb(211, 214, 219)))
            {
                g.DrawLine(tmp, 1, this.rptViewerConsignmentBill.Bottom, this.Width - 2, this.rptViewerConsignmentBill.Bottom);
            }
        }
        void btnSetPrint_Click(object a, EventArgs b)
        {
            // A null dictionary means the contact-info callback has not produced data yet, so the
            // click does nothing.
            if (this.dictionary == null) { return; }
            var vPM = new PrintManager();
            // If no printer is configured for this print type, a tip dialog opens first. On OK,
            // the settings form opens, and preview runs only if that form returns Yes. In every
            // branch the method returns without printing directly.
            if (vPM.IsEmptyPrinter(EnumPrintType.组合通知单打印))
            {
                PrintSetTipsForm printSetTipsForm = new PrintSetTipsForm();
                if (printSetTipsForm.ShowDialog(this) == DialogResult.OK)
                {
                    using (PrintArgsSettingForm printArgsSettingForm = new PrintArgsSettingForm(false, EnumPrintType.组合通知单打印))
                    {
                        printArgsSettingForm.StartPosition = FormStartPosition.CenterParent;
                        printArgsSettingForm.ShowDialog(this);
                        if (printArgsSettingForm.DialogResult == DialogResult.Yes )
                        {
                            using (PrintPreviewForm preview = new PrintPreviewForm(EnumPrintType.组合通知单打印, this.dictionary, null))
                            {
                                preview.ShowDialog(this);
                            }
                        }
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            // Once a printer is configured, the stored preference decides whether the user gets a
            // preview or a direct print.
            if (vPM.IsPreView(EnumPrintType.组合通知单打印))
            {
                using (PrintPreviewForm preview = new PrintPreviewForm(EnumPrintType.组合通知单打印, this.dictionary, null))
                {
                    preview.ShowDialog(this);
                }
            }
            else
            {
                vPM.Print(EnumPrintType.组合通知单打印, this.dictionary, null);
            }
        }
        /// <summary>
        /// Clicking the gear image opens the print settings form with its first argument set to
        /// true. This differs from the false used in the no-printer path.
        /// </summary>
        void btnSetPrint_PictureBoxClicked(object a, EventArgs b)
        {
            using (var child = new PrintArgsSettingForm(true, EnumPrintType.组合通知单打印)
            {
                StartPosition = FormStartPosition.CenterParent
            })
            {
                child.ShowDialog(this);
            }
        }
        void btnProceed_Click(object a, EventArgs b)
        {
            // Closing raises Closed, which runs release.
            this.Close();
        }
        #region 加载所需的报表控件
        /// <summary>
        /// 加载报表打印的数据
        /// </summary>
        void loadReportViewer()
        {
            // The report file is resolved two directories above the startup path. If it is
            // missing, nothing is loaded and the viewer stays empty, with no error shown.
            FileInfo reportFile = new FileInfo(Application.StartupPath + @"\..\..\Report\BillDispatch\ConsignmentNoteBillTotal1.rdlc");
            if (reportFile.Exists)
            {
                // Clearing first stops a repeated load from adding a second copy of each data
                // source.
                this.rptViewerConsignmentBill.LocalReport.DataSources.Clear();
                this.rptViewerConsignmentBill.LocalReport.ReportPath = reportFile.FullName;

                if (this.dictionary != null && this.dictionary.Count > 0)
                {
                    foreach (var kvp in this.dictionary)
                    {
                        // Each dictionary key becomes a data source name, so the keys must match
                        // the dataset names defined in the RDLC file.
                        this.rptViewerConsignmentBill.LocalReport.DataSources.Add(new ReportDataSource(kvp.Key, kvp.Value));
                    }
                }
                this.rptViewerConsignmentBill.RefreshReport();
            }
        }
        #endregion
        #endregion

        #region 取定制化的物流信息
        /// <summary>
        /// 取配置化的信息
        /// </summary>
        private void InitStationContactInfo()
        {
            // With no DTO, no request is made and the print button stays disabled.
            if (null == this.cachedConsignmentNoteDTO) { return; }

            var dataProcesser = new OperatePickUpNote();
            // A new processor is created for each call, and its result arrives through this
            // handler.
            dataProcesser.OnGetStationContactInfo += this.GetStationContactInfoHandler;
            dataProcesser.GetStationContactInfo(
                this.cachedConsignmentNoteDTO.CompanyUserId,
                this.cachedConsignmentNoteDTO.StationId, 
                string.Empty);			
        }
        /// <summary>
        /// 取站点联系方式
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="dto"></param>
        private void GetStationContactInfoHandler(bool a, CMessage b, CompanyCarrierDTO dto)
        {
            // A successful call with a null carrier DTO does nothing, so the report stays empty
            // and printing stays disabled. Only a failed call shows error tips.
            if (a)
            {
                if (null != dto)
                {
                    var dataDictionary = new Dictionary<string, object>();
                    var tmpList = new List<ConsignmentNoteDTO>();
                    tmpList.Add(this.cachedConsignmentNoteDTO);
                    var infoList = new List<ImageModel>();
                    var info = new ImageModel();

                    var code = new QrCodeImgControl();
                    // The QR code is generated only when the init parameters contain the forwarder
                    // URL key. Its text is that URL followed by the note's UniqueCode. Without the
                    // key, info.bytes is left unassigned.
                    if (StaticDatas.DicInitParams != null&&StaticDatas.DicInitParams.ContainsKey("QRCODE_FORWARDER_URL"))
                    {
                        code.Size = new System.Drawing.Size(100, 100);
                        code.Text = StaticDatas.DicInitParams["QRCODE_FORWARDER_URL"] + this.cachedConsignmentNoteDTO.UniqueCode;
                       
                        // The control's rendered image is stored as a Base64 PNG string, which is
                        // how the report receives the picture.
                        Image myImage = code.Image;
                        info.bytes = PrintManager.ConvertImageToBase64(myImage, ImageFormat.Png);
                    }
                    // string.Format turns a null DomainName into an empty string rather than null.
                    info.Companyeeid = string.Format("{0}", dto.DomainName);
                    info.StationAddress = dto.ContactAddress;
                    info.StationPhone = dto.ContactPhone;
                    info.CompanyName = dto.CarrierPartnerName;
                    infoList.Add(info);

                    // The note is wrapped in a one-item list, so the three keys supply the
                    // report's three data sources.
                    dataDictionary.Add("ConsignmentNoteDTO", tmpList);
                    dataDictionary.Add("ConsignmentNoteDetail", this.cachedConsignmentNoteDTO.ConsignmentNoteDetailList);
                    dataDictionary.Add("ImageModelCls", infoList);  

                    // The dictionary is assigned before the report loads and before printing is
                    // enabled, because both loadReportViewer and the print click read it.
                    this.dictionary = dataDictionary;
                    this.loadReportViewer();
                    this.btnSetPrint.Enabled = true;
                }

            }
            else
            {
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut, null);
            }
        }
        #endregion
    }
}

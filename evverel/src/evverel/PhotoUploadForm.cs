/*
 * Uploads one chosen image file at a time as a station picture remark on the given consignment
 * note. The click handler reads the whole file and fills the remark from the note and the staff
 * and station in StaticDatas. It then disables the button and posts an AddImage2 request with this
 * form as receiver. HandleRecievedMsg re-enables the button and, on result 200, counts the upload,
 * shows the count and raises OnGetPictureNumber.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 运单图片上传：选图片文件，作为本站的图片备注交给服务器；每传成一张报告运单的图片数
    /// </summary>
    public class PhotoUploadForm : PopupContentForm, IMessageControl
    {
        public delegate void GetPictureNumberHandler(int pictureNumber);

        /// <summary>
        /// 传成一张后的图片数
        /// </summary>
        public event GetPictureNumberHandler OnGetPictureNumber;

        private readonly ConsignmentNoteDTO m_ConsignmentNote;
        /// <summary>
        /// Counts successful uploads through this form instance, starting at 0.
        /// </summary>
        private int m_PictureNumber;
        private Button btnSelect;
        private Label lblPictures;

        public PhotoUploadForm(ConsignmentNoteDTO consignmentNote)
        {
            this.m_ConsignmentNote = consignmentNote;
            this.InitializeComponent();
            this.lblTitle.Text = consignmentNote.ConsignmentNoteNumber;
        }

        /// <summary>
        /// 传过图片
        /// </summary>
        public bool IsChange { get; private set; }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp";
                // Cancel returns before anything is read or sent.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                byte[] content = File.ReadAllBytes(dialog.FileName);
                GoodsRemarkDTO remark = new GoodsRemarkDTO();
                remark.CompanyUserId = StaticDatas.CompanyUserId;
                remark.ConsignmentNoteId = this.m_ConsignmentNote.ConsignmentNoteId;
                remark.ConsignmentNoteNumber = this.m_ConsignmentNote.ConsignmentNoteNumber;
                remark.RemarkType = (short)StateEnum.RemarkType.StationPictureRemark;
                remark.StaffEeid = StaticDatas.StaffEeId;
                remark.StaffId = StaticDatas.StaffId;
                remark.StaffName = StaticDatas.StaffName;
                remark.StationId = StaticDatas.InputStationId;
                remark.StationName = StaticDatas.InputStationName;
                remark.InputTime = StaticDatas.EnvironmentDateTime;
                // Stays disabled until the reply arrives, so at most one upload is outstanding per
                // form.
                this.btnSelect.Enabled = false;
                // Payload order is remark, file bytes, byte count, then the file name without its
                // directory.
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.AddImage2, this, new object[] { remark, content, content.Length, Path.GetFileName(dialog.FileName) }));
            }
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // The reply can arrive after the form was closed and disposed; its controls are not
            // touched then.
            if (base.IsDisposed)
            {
                return;
            }
            this.btnSelect.Enabled = true;
            // Any result other than 200 is shown as an error and leaves the count and IsChange
            // unchanged; the button is already enabled for a retry.
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this);
                return;
            }
            this.IsChange = true;
            this.m_PictureNumber++;
            this.lblPictures.Text = this.m_PictureNumber.ToString();
            if (this.OnGetPictureNumber != null)
            {
                this.OnGetPictureNumber(this.m_PictureNumber);
            }
        }

        private void InitializeComponent()
        {
            this.btnSelect = new Button();
            this.lblPictures = new Label();
            this.SuspendLayout();
            // btnSelect
            this.btnSelect.Location = new Point(20, 50);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(100, 28);
            this.btnSelect.Text = "选择图片";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // lblPictures
            this.lblPictures.Location = new Point(140, 55);
            this.lblPictures.Name = "lblPictures";
            this.lblPictures.Size = new Size(60, 20);
            this.lblPictures.Text = "0";
            // PhotoUploadForm
            this.ClientSize = new Size(300, 110);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblPictures);
            this.Name = "PhotoUploadForm";
            this.ResumeLayout(false);
        }
    }
}

namespace evverel
{
    partial class WorkForm
    {
        private System.Windows.Forms.Label lblStaffInfo;
        private System.Windows.Forms.ListBox lstFunctions;
        private System.Windows.Forms.Panel pnlContent;

        private void InitializeComponent()
        {
            this.lblStaffInfo = new System.Windows.Forms.Label();
            this.lstFunctions = new System.Windows.Forms.ListBox();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblStaffInfo
            // 
            this.lblStaffInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStaffInfo.Name = "lblStaffInfo";
            this.lblStaffInfo.Size = new System.Drawing.Size(1280, 40);
            this.lblStaffInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstFunctions
            // 
            this.lstFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstFunctions.FormattingEnabled = true;
            this.lstFunctions.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lstFunctions_Format);
            this.lstFunctions.Name = "lstFunctions";
            this.lstFunctions.Size = new System.Drawing.Size(230, 820);
            this.lstFunctions.SelectedIndexChanged += new System.EventHandler(this.lstFunctions_SelectedIndexChanged);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            // 
            // WorkForm
            // 
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lstFunctions);
            this.Controls.Add(this.lblStaffInfo);
            this.Name = "WorkForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WorkForm";
            this.ResumeLayout(false);
        }
    }
}

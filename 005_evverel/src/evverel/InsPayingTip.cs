namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 投保请求已发出、等保险公司回复时的等待提示；回复到达时由保险单窗体关闭
    /// </summary>
    public class InsPayingTip : Form
    {
        private Label lblPaying;

        public InsPayingTip()
        {
            this.lblPaying = new Label();
            this.lblPaying.Dock = DockStyle.Fill;
            this.lblPaying.Name = "lblPaying";
            this.lblPaying.Text = "正在投保，请稍候……";
            this.lblPaying.TextAlign = ContentAlignment.MiddleCenter;
            base.ClientSize = new Size(260, 80);
            base.Controls.Add(this.lblPaying);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "InsPayingTip";
            base.ShowInTaskbar = false;
        }
    }
}

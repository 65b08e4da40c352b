namespace evverel
{
    /// <summary>
    /// 处理结果提示框：提示文字 tip；isSuccess 为 true 时显示成功图标，否则显示警告图标
    /// </summary>
    public class ArrivalProcessTipForm : PopupFormBase
    {
        public ArrivalProcessTipForm(string tip, bool isSuccess)
        {
            this.lblTip.Text = tip;
            this.pictureBox1.Image = isSuccess ? galdalor.Client.PublicResource.Properties.Resources.ico_right : galdalor.Client.PublicResource.Properties.Resources.ico_warn;
        }
    }
}

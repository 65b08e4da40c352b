namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 数据处理的提示
    /// </summary>
    public static class DataProcessing
    {
        private static Form m_processingForm;
        private static Form m_loadingForm;

        /// <summary>
        /// 显示请求失败的错误提示和返回码；NOTSHOW 的只记日志
        /// </summary>
        public static void ShowErrorTips(string errorTips, EnumUIDataType bussinessType, int errorCode = 0, CMessage contactMsg = null, IWin32Window owner = null)
        {
            StaticDatas.EvveRelLog.ErrorFormat("{0} {1} {2}", bussinessType, errorCode, errorTips);
            if (bussinessType == EnumUIDataType.NOTSHOW)
                return;
            MessageBox.Show(owner, string.Format("{0} ({1})", errorTips, errorCode), bussinessType.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 显示“数据处理中”的提示，直到 CloseDataProcessing
        /// </summary>
        public static void ShowDataProcessing(Form owner)
        {
            ShowTip(ref m_processingForm, owner, "正在处理数据，请稍候……");
        }

        /// <summary>
        /// 关闭“数据处理中”的提示
        /// </summary>
        public static void CloseDataProcessing()
        {
            CloseTip(ref m_processingForm);
        }

        /// <summary>
        /// 显示“数据加载中”的提示文字，直到 CloseDataLoading
        /// </summary>
        public static void ShowDataLoading(Form owner, string text)
        {
            ShowTip(ref m_loadingForm, owner, text);
        }

        /// <summary>
        /// 关闭“数据加载中”的提示
        /// </summary>
        public static void CloseDataLoading()
        {
            CloseTip(ref m_loadingForm);
        }

        /// <summary>
        /// 在 owner 中间显示一个无边框的提示框；已显示时只换文字
        /// </summary>
        private static void ShowTip(ref Form tip, Form owner, string text)
        {
            if (tip == null || tip.IsDisposed)
            {
                tip = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Size = new Size(260, 60),
                    BackColor = Color.White,
                };
                tip.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
            }
            tip.Controls[0].Text = text;
            Rectangle area = (owner != null && !owner.IsDisposed) ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            tip.Location = new Point(area.Left + (area.Width - tip.Width) / 2, area.Top + (area.Height - tip.Height) / 2);
            if (!tip.Visible)
            {
                if (owner != null && !owner.IsDisposed)
                    tip.Show(owner);
                else
                    tip.Show();
            }
            tip.Refresh();
        }

        private static void CloseTip(ref Form tip)
        {
            if (tip != null && !tip.IsDisposed)
                tip.Close();
            tip = null;
        }
    }
}

using System.Drawing;

namespace evverel
{
    /// <summary>
    /// 界面统一使用的颜色
    /// </summary>
    public static class ColorManager
    {
        /// <summary>主题色（开单等界面的边框、按钮、链接）</summary>
        public static readonly Color UcBillingForm_MainColor = Color.FromArgb(0, 151, 146);
        /// <summary>开单界面背景色</summary>
        public static readonly Color UcBillingBackColor = Color.FromArgb(244, 249, 249);
        /// <summary>常用文字颜色</summary>
        public static readonly Color Common_FontColor = Color.FromArgb(51, 51, 51);
        /// <summary>统计与操作的醒目文字颜色</summary>
        public static readonly Color Common_StatisticsAndOperateFontColor = Color.FromArgb(249, 92, 21);
        /// <summary>表格文字颜色</summary>
        public static readonly Color DataGridView_ForeColor = Color.FromArgb(51, 51, 51);
        /// <summary>表格列头悬停背景色</summary>
        public static readonly Color DataGridView_ColumnHeaderMouseHover_BackColor = Color.FromArgb(214, 236, 235);
        /// <summary>支出金额颜色</summary>
        public static readonly Color FeePay_ForeColor = Color.FromArgb(229, 57, 53);
        /// <summary>收入金额颜色</summary>
        public static readonly Color FeeIncom_ForeColor = Color.FromArgb(0, 128, 0);
        /// <summary>水印文字颜色</summary>
        public static readonly Color WaterMarkForeColor = Color.FromArgb(179, 179, 179);
        /// <summary>文本框边框颜色</summary>
        public static readonly Color TextBox_borderColor = Color.FromArgb(220, 220, 210);
        /// <summary>自运业务下拉项选中背景色</summary>
        public static readonly Color SinceTheTransportBusiness_ToolStriptHeaderColor = Color.FromArgb(254, 192, 155);
        /// <summary>中转业务常用边框颜色</summary>
        public static readonly Color ReconsignmentBusiness_CommonBorderColor = Color.FromArgb(211, 214, 219);
        /// <summary>派车信息深色边框颜色</summary>
        public static readonly Color ArrangeCarsInfo_DeepBorderColor = Color.FromArgb(102, 102, 102);
        /// <summary>派车信息选中背景色</summary>
        public static readonly Color ArrangeCarsInfo_SelectedbgColor = Color.FromArgb(226, 243, 242);
        /// <summary>管理界面主要显示文字颜色</summary>
        public static readonly Color Manager_MainDisplayForeColor = Color.FromArgb(64, 64, 64);
        /// <summary>菜单选项卡边框颜色</summary>
        public static readonly Color TabMenu_SubBorderColor = Color.FromArgb(225, 225, 225);
        /// <summary>菜单选项卡选中文字颜色</summary>
        public static readonly Color TabMenuSelectFontColor = Color.FromArgb(64, 37, 37);
    }
}

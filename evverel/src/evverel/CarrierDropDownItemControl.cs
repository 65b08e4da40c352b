namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 托运方式下拉中的一项：合作的承运商
    /// </summary>
    public class CarrierDropDownItemControl : DropDownItemControl
    {
        /// <summary>状态："1" 合作成员，"0" 非成员（置灰），"4" 待定</summary>
        public string AccessValue { get; set; }

        /// <summary>承运商类型</summary>
        public string CustomerType { get; set; }

        /// <summary>是否合作成员</summary>
        public bool IsMember { get; set; }

        /// <summary>所在的滚动面板</summary>
        public Panel FatherScrollPanel { get; set; }

        /// <summary>所在的容器</summary>
        public Control FatherControl { get; set; }

        /// <summary>是否可以删除这一项</summary>
        public bool OperateVisible
        {
            get { return this.CanRemove; }
            set { this.CanRemove = value; }
        }
    }
}

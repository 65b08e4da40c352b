/*
 * One entry in a customer drop-down list. It works in two ways: a carrier entry set through
 * CompanyCarrierDto, and a customer entry filled from separate properties. The shown text lives in
 * the base ItemText. The carrier setter and the name and mobile setters each overwrite it, so
 * whichever was set last decides what is shown. OperateVisible maps to the base CanRemove flag.
 */
namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 客户下拉列表中的一项：承运商（受托方）名称、联系人和电话
    /// </summary>
    public class CustomerInfoDropDownItemControl : DropDownItemControl
    {
        /// <summary>
        /// Backing fields for the three setters that rebuild the displayed text.
        /// </summary>
        private CompanyCarrierDTO m_CompanyCarrierDto;
        private string m_ShipperName;
        private string m_MobileNumber;

        /// <summary>
        /// 承运商；设置时显示其名称、联系人和电话
        /// </summary>
        public CompanyCarrierDTO CompanyCarrierDto
        {
            get { return this.m_CompanyCarrierDto; }
            set
            {
                this.m_CompanyCarrierDto = value;
                // Example: name "Carrier A", contact "Li", phone "123" shows "Carrier A Li 123". A
                // null carrier clears the text, and null parts inside a carrier leave blank gaps
                // between the spaces.
                this.ItemText = value == null ? string.Empty : string.Format("{0} {1} {2}", value.CarrierPartnerName, value.ContactName, value.ContactPhone);
            }
        }

        #region 客户（开单界面）

        /// <summary>客户ID</summary>
        public string CompanyCustomerId { get; set; }

        /// <summary>客户类型（ClientType）</summary>
        public string CustomerType { get; set; }

        /// <summary>客户名称；设置时显示名称和手机</summary>
        public string ShipperName
        {
            get { return this.m_ShipperName; }
            // Both the name and mobile setters rebuild the text from the current values of the
            // two.
            set { this.m_ShipperName = value; this.ShowCustomer(); }
        }

        /// <summary>手机；设置时显示名称和手机</summary>
        public string MobileNumber
        {
            get { return this.m_MobileNumber; }
            set { this.m_MobileNumber = value; this.ShowCustomer(); }
        }

        /// <summary>联系人</summary>
        public string OperatorName { get; set; }

        /// <summary>录入的员工</summary>
        public string OperatorId { get; set; }

        public string Phone { get; set; }

        public string Adress { get; set; }

        public string MailBox { get; set; }

        /// <summary>客户备注</summary>
        public string InformationMemo { get; set; }

        public string PlanPickUpAddress { get; set; }

        public string PlanPickUpContactName { get; set; }

        public string PlanPickUpContactPhone { get; set; }

        /// <summary>查询时随客户一起返回的记录</summary>
        public string AccessValue { get; set; }

        /// <summary>是否可以删除这一项</summary>
        public bool OperateVisible
        {
            // Only a different name for the base CanRemove flag; no state is kept here.
            get { return this.CanRemove; }
            set { this.CanRemove = value; }
        }

        private void ShowCustomer()
        {
            // With no mobile only the name is shown, for example "Shipper A". With mobile "139" it
            // shows "Shipper A 139". When the name is null and there is no mobile, the text is set
            // to null.
            this.ItemText = string.IsNullOrEmpty(this.m_MobileNumber) ? this.m_ShipperName : string.Format("{0} {1}", this.m_ShipperName, this.m_MobileNumber);
        }

        #endregion
    }
}

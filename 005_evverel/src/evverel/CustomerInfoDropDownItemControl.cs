namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 客户下拉列表中的一项：承运商（受托方）名称、联系人和电话
    /// </summary>
    public class CustomerInfoDropDownItemControl : DropDownItemControl
    {
        private CompanyCarrierDTO m_CompanyCarrierDto;

        /// <summary>
        /// 承运商；设置时显示其名称、联系人和电话
        /// </summary>
        public CompanyCarrierDTO CompanyCarrierDto
        {
            get { return this.m_CompanyCarrierDto; }
            set
            {
                this.m_CompanyCarrierDto = value;
                this.ItemText = value == null ? string.Empty : string.Format("{0} {1} {2}", value.CarrierPartnerName, value.ContactName, value.ContactPhone);
            }
        }

        public CustomerInfoDropDownItemControl()
        {
        }

        /// <summary>
        /// 本公司的客户：名称、联系人和手机
        /// </summary>
        public CustomerInfoDropDownItemControl(CompanyCustomerDTO customer)
        {
            this.CompanyCustomerId = customer.CompanyCustomerId;
            this.ShipperName = customer.CustomerName;
            this.OperatorName = customer.ContactName;
            this.MobileNumber = customer.Mobile;
            this.Phone = customer.Phone;
            this.Adress = customer.Address;
            this.ItemText = string.Format("{0} {1} {2}", customer.CustomerName, customer.ContactName, customer.Mobile);
        }

        public long CompanyCustomerId { get; set; }

        public string ShipperName { get; set; }

        public string OperatorName { get; set; }

        public string MobileNumber { get; set; }

        public string Phone { get; set; }

        public string Adress { get; set; }
    }
}

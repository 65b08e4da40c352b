/*
 * Holds the fields of a waybill outsourcing slip as plain get/set properties, with no validation
 * or conversion, so whatever a caller assigns is read back unchanged.
 */
namespace evverel.CustomModel
{
    /// <summary>
    /// 运单外发面单.
    /// </summary>
    public class PrintOutsourcingNoteModel
    {
        /// <summary>
        /// Every property except PackageName is backed by an explicit private field, and the
        /// accessors only pass values through.
        /// </summary>
        private string _consignmentNoteNumber;

        /// <summary>
        /// 运单号.
        /// </summary>
        public string ConsignmentNoteNumber
        {
            get { return _consignmentNoteNumber; }
            set { _consignmentNoteNumber = value; }
        }
        private string _goodsName;
        /// <summary>
        /// 物品名称.
        /// </summary>
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }

        /// <summary>
        /// 包装名称.
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// Nullable so a slip can carry no quantity at all; readers must tell null apart from 0,
        /// which is a real count.
        /// </summary>
        private int? _outsourcingQuantity;

        /// <summary>
        /// 点交数
        /// </summary>
        public int? OutsourcingQuantity
        {
            get { return _outsourcingQuantity; }
            set { _outsourcingQuantity = value; }
        }
        /// <summary>
        /// Weight and volume are nullable decimals for the same reason: null means not given, not
        /// zero.
        /// </summary>
        private decimal? _outsourcingWeight;

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? OutsourcingWeight
        {
            get { return _outsourcingWeight; }
            set { _outsourcingWeight = value; }
        }
        private decimal? _outsourcingVolume;
        /// <summary>
        /// 体积.
        /// </summary>
        public decimal? OutsourcingVolume
        {
            get { return _outsourcingVolume; }
            set { _outsourcingVolume = value; }
        }
        private string _consignmentRemark;

        /// <summary>
        /// 备注
        /// </summary>
        public string ConsignmentRemark
        {
            get { return _consignmentRemark; }
            set { _consignmentRemark = value; }
        }
        /// <summary>
        /// Kept as text rather than a number, so any amount or wording is passed through as
        /// assigned.
        /// </summary>
        private string _goodsInsurance;

        public string GoodsInsurance
        {
            get { return _goodsInsurance; }
            set { _goodsInsurance = value; }
        }

        /// <summary>
        /// 到达部.
        /// </summary>
        public string ArrivalLocation
        {
            get { return _arrivalLocation; }
            set { _arrivalLocation = value; }
        }
        /// <summary>
        /// Declared after the property that uses it, which C# allows because field order within a
        /// class does not matter.
        /// </summary>
        private string _arrivalLocation;

        /// <summary>
        /// 到达网点
        /// </summary>
        public string DestinationStationName
        {
            get { return _destinationStationName; }
            set { _destinationStationName = value; }
        }
        private string _destinationStationName;
    }
}

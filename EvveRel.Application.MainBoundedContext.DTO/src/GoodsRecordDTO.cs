/*
 * Holds one goods record as a flat set of values: what the goods are, how they are packed and
 * measured, their insured value and the order they belong to. Each property reads and writes its
 * own private field with no checks and no derived values. Nothing here keeps related fields
 * consistent, such as the insurance flag and the amounts, so callers must do that themselves.
 */
using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class GoodsRecordDTO

    {
        /// <summary>
        /// ID
        /// </summary>
        private Int64 _Id;
        /// <summary>
        /// Not nullable, so a new instance reports 0 until it is set; the other numeric fields are
        /// nullable, which keeps an unset value distinct from zero.
        /// </summary>
        public Int64 Id
        {
            get { return _Id; }
            set { _Id = value; }

        }
        /// <summary>
        /// 货物种类
        /// </summary>
        private String _Goodsspecies;
        public String Goodsspecies
        {
            get { return this._Goodsspecies; }
            set { this._Goodsspecies = value; }
        }
        /// <summary>
        /// 型号规格
        /// </summary>
        private String _ModelFormat;
        public String ModelFormat
        {
            get { return this._ModelFormat; }
            set { this._ModelFormat = value; }
        }
        /// <summary>
        /// 包装
        /// </summary>
        private String _GoodsPackage;
        public String GoodsPackage
        {
            get { return this._GoodsPackage; }
            set { this._GoodsPackage = value; }
        }
        /// <summary>
        /// 件数
        /// </summary>
        private Decimal? _GoodsNumber;
        /// <summary>
        /// The piece count is a Decimal rather than an integer, so fractional counts pass through
        /// unchecked.
        /// </summary>
        public Decimal? GoodsNumber
        {
            get { return this._GoodsNumber; }
            set { this._GoodsNumber = value; }
        }
        /// <summary>
        /// 重量
        /// </summary>
        private Decimal? _GoodsWeight;
        public Decimal? GoodsWeight
        {
            get { return this._GoodsWeight; }
            set { this._GoodsWeight = value; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        private Decimal? _GoodsVolume;
        public Decimal? GoodsVolume
        {
            get { return this._GoodsVolume; }
            set { this._GoodsVolume = value; }
        }
        /// <summary>
        /// 保价标识
        /// </summary>
        private Int16? _Goodsnsure;
        /// <summary>
        /// Any Int16 or null is accepted, and nothing ties this flag to Affirmingprice or
        /// Suminsured.
        /// </summary>
        public Int16? Goodsnsure
        {
            get { return this._Goodsnsure; }
            set { this._Goodsnsure = value; }
        }
        /// <summary>
        /// 注意事项
        /// </summary>
        private String _Precautions;
        public String Precautions
        {
            get { return this._Precautions; }
            set { this._Precautions = value; }
        }
        /// <summary>
        /// 保价金额
        /// </summary>
        private Decimal? _Affirmingprice;
        public Decimal? Affirmingprice
        {
            get { return this._Affirmingprice; }
            set { this._Affirmingprice = value; }
        }
        /// <summary>
        /// 交易记录ID
        /// </summary>
        private Int64? _OrdersId;
        public Int64? OrdersId
        {
            get { return this._OrdersId; }
            set { this._OrdersId = value; }
        }
        /// <summary>
        /// 保额
        /// </summary>
        private Decimal? _Suminsured;
        public Decimal? Suminsured
        {
            get { return this._Suminsured; }
            set { this._Suminsured = value; }
        }
        /// <summary>
        /// 是否已提交保险0-未提交保险，1-已提交保险
        /// </summary>
        private Int16? _Hasbaoxian;
        /// <summary>
        /// The setter does not limit the value to 0 or 1, and the value is null when it was never
        /// set.
        /// </summary>
        public Int16? Hasbaoxian
        {
            get { return this._Hasbaoxian; }
            set { this._Hasbaoxian = value; }
        }
        /// <summary>
        /// 订单ID
        /// </summary>
        private String _Orderid;
        /// <summary>
        /// Kept apart from OrdersId, which is a nullable number; setting one never updates the
        /// other.
        /// </summary>
        public String Orderid
        {
            get { return this._Orderid; }
            set { this._Orderid = value; }
        }
    }



   
}

/*
 * Holds one record of pricing attributes as plain text: 23 private string fields, each exposed by
 * a public lowercase property whose getter returns the field and whose setter overwrites it. No
 * member parses, validates or derives anything, so whatever text a caller assigns comes back
 * unchanged, and a property never assigned reads as null. The class declares no constructor or
 * methods, so instances start empty and are filled property by property in any order.
 */
namespace evverel
{
    /// <summary>
    /// The class declares no base type, so it derives from object, and since Equals is not
    /// overridden, two instances holding identical text are still unequal.
    /// </summary>
    public class GetBigCustomerPrice
    {
        private string _stationName;

        private string _commonStationId;

        /// <summary>
        /// Weights and fees are kept as strings, so a caller that compares or adds them must
        /// convert them first; empty or non-numeric text is accepted here without error.
        /// </summary>
        private string _minWeight;

        private string _minFee;

        private string _closeDays;

        private string _regionLineId;

        private string _message;

        private string _countPriceWay;

        private string _maxWeight;

        private string _tunnagePriceWay;

        private string _floatingPrice;

        private string _extendPrice;

        /// <summary>
        /// Kept as text rather than a date type, so this class enforces no date format.
        /// </summary>
        private string _expireInDate;

        private string _pdtSort;

        private string _stationCode;

        private string _discount;

        private string _payRoyalty;

        private string _startupWeight;

        private string _startupWeightFee;

        private string _denfenceCost;

        private string _subInfo;

        private string _discountInfo;

        private string _decVolOverCharge;

        /// <summary>
        /// Properties are spelled all lowercase while the private fields use camel case, so code
        /// that finds members by name must use the lowercase property spelling.
        /// </summary>
        public string stationname
        {
            get { return this._stationName; }
            set { this._stationName = value; }
        }

        public string commonstationid
        {
            get { return this._commonStationId; }
            set { this._commonStationId = value; }
        }

        public string minweight
        {
            get { return this._minWeight; }
            set { this._minWeight = value; }
        }

        public string minfee
        {
            get { return this._minFee; }
            set { this._minFee = value; }
        }

        public string closedays
        {
            get { return this._closeDays; }
            set { this._closeDays = value; }
        }

        public string regionlineid
        {
            get { return this._regionLineId; }
            set { this._regionLineId = value; }
        }

        public string message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        public string countpriceway
        {
            get { return this._countPriceWay; }
            set { this._countPriceWay = value; }
        }

        public string maxweight
        {
            get { return this._maxWeight; }
            set { this._maxWeight = value; }
        }

        public string tunnagepriceway
        {
            get { return this._tunnagePriceWay; }
            set { this._tunnagePriceWay = value; }
        }

        public string floatingprice
        {
            get { return this._floatingPrice; }
            set { this._floatingPrice = value; }
        }

        public string extendprice
        {
            get { return this._extendPrice; }
            set { this._extendPrice = value; }
        }

        public string expireindate
        {
            get { return this._expireInDate; }
            set { this._expireInDate = value; }
        }

        public string pdtsort
        {
            get { return this._pdtSort; }
            set { this._pdtSort = value; }
        }

        public string stationcode
        {
            get { return this._stationCode; }
            set { this._stationCode = value; }
        }

        public string discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }

        public string payroyalty
        {
            get { return this._payRoyalty; }
            set { this._payRoyalty = value; }
        }

        public string startupweight
        {
            get { return this._startupWeight; }
            set { this._startupWeight = value; }
        }

        public string startupweightfee
        {
            get { return this._startupWeightFee; }
            set { this._startupWeightFee = value; }
        }

        /// <summary>
        /// The spelling of this property and its field is kept as written, and renaming it changes
        /// the public member name every caller uses.
        /// </summary>
        public string denfencecost
        {
            get { return this._denfenceCost; }
            set { this._denfenceCost = value; }
        }

        public string subinfo
        {
            get { return this._subInfo; }
            set { this._subInfo = value; }
        }

        public string discountinfo
        {
            get { return this._discountInfo; }
            set { this._discountInfo = value; }
        }

        /// <summary>
        /// Like every other pair, setting this twice keeps only the second value, and reading it
        /// has no side effects.
        /// </summary>
        public string decvolovercharge
        {
            get { return this._decVolOverCharge; }
            set { this._decVolOverCharge = value; }
        }
    }
}

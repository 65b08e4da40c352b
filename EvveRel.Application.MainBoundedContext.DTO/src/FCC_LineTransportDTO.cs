/*
 * Carries one route transport record between layers as a plain data holder. Each public property
 * reads and writes its own private field with no validation, conversion or cross-field checks, so
 * any mix of values is accepted. Fields never set keep their type defaults: null for the strings,
 * 0 for CompanyUserId and OrderNumber, and DateTime.MinValue for InputTime. Origin and current
 * position are each held twice, as a free-text location and as a station id plus name, and nothing
 * keeps these pairs in step. ToString hands the whole instance to a shared domain helper for its
 * text form.
 */
using System;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 线路
    /// </summary>
    public class FCC_LineTransportDTO
    {
        /// <summary>
        /// 线路ID
        /// </summary>		
        private string _linetransportid;
        /// <summary>
        /// Stored apart from LineId below even though both carry the same label; setting one leaves
        /// the other untouched.
        /// </summary>
        public string LineTransportId
        {
            get { return _linetransportid; }
            set { _linetransportid = value; }
        }
        /// <summary>
        /// 线路编号
        /// </summary>		
        private string _linetransportnumber;
        public string LineTransportNumber
        {
            get { return _linetransportnumber; }
            set { _linetransportnumber = value; }
        }
        /// <summary>
        /// 公司用户ID
        /// </summary>		
        private int _companyuserid;
        /// <summary>
        /// An int, unlike the string ids around it, so an unset value reads as 0 rather than null.
        /// </summary>
        public int CompanyUserId
        {
            get { return _companyuserid; }
            set { _companyuserid = value; }
        }
        /// <summary>
        /// 装货配获站ID
        /// </summary>		
        private string _stationid;
        public string StationId
        {
            get { return _stationid; }
            set { _stationid = value; }
        }
        /// <summary>
        /// 线路ID
        /// </summary>		
        private string _lineid;
        public string LineId
        {
            get { return _lineid; }
            set { _lineid = value; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>		
        private DateTime _inputtime;
        /// <summary>
        /// Non-nullable, so if never assigned it reads as DateTime.MinValue rather than as no time.
        /// </summary>
        public DateTime InputTime
        {
            get { return _inputtime; }
            set { _inputtime = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>		
        private short _ordernumber;
        /// <summary>
        /// Held as short, so callers must narrow values into -32768 to 32767 before assigning.
        /// </summary>
        public short OrderNumber
        {
            get { return _ordernumber; }
            set { _ordernumber = value; }
        }
        /// <summary>
        /// 批次号
        /// </summary>		
        private string _batchnumber;
        public string BatchNumber
        {
            get { return _batchnumber; }
            set { _batchnumber = value; }
        }
        /// <summary>
        /// 装货单号
        /// </summary>		
        private string _loadingnotenumber;
        public string LoadingNoteNumber
        {
            get { return _loadingnotenumber; }
            set { _loadingnotenumber = value; }
        }
        /// <summary>
        /// 始发地
        /// </summary>		
        private string _startlocation;
        public string StartLocation
        {
            get { return _startlocation; }
            set { _startlocation = value; }
        }
        /// <summary>
        /// 现停场地
        /// </summary>		
        private string _arrivallocation;
        /// <summary>
        /// Set independently of ArrivalStationId and ArrivalStationName, so one can change without
        /// the others.
        /// </summary>
        public string ArrivalLocation
        {
            get { return _arrivallocation; }
            set { _arrivallocation = value; }
        }
        /// <summary>
        /// 始发配送站ID
        /// </summary>		
        private string _startstationid;
        public string StartStationId
        {
            get { return _startstationid; }
            set { _startstationid = value; }
        }
        /// <summary>
        /// 始发配送站名称
        /// </summary>		
        private string _startstationname;
        public string StartStationName
        {
            get { return _startstationname; }
            set { _startstationname = value; }
        }
        /// <summary>
        /// 当前配送站ID
        /// </summary>		
        private string _arrivalstationid;
        public string ArrivalStationId
        {
            get { return _arrivalstationid; }
            set { _arrivalstationid = value; }
        }
        /// <summary>
        /// 当前配送站名称
        /// </summary>		
        private string _arrivalstationname;
        public string ArrivalStationName
        {
            get { return _arrivalstationname; }
            set { _arrivalstationname = value; }
        }
        /// <summary>
        /// All formatting is delegated to RefectionExtensionMethod.GetString with this instance, so
        /// changes to the text output belong there.
        /// </summary>
        public override string ToString()
        {
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString(this);
        }
    }
}

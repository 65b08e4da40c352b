/*
 * Carries one SMS record's data as a flat set of read-write properties. Each property is backed by
 * a private field, with no validation, conversion or change tracking. Callers create it with the
 * parameterless constructor and then assign whichever properties they have. Anything left
 * unassigned keeps its language default. The only behaviour beyond storage is ToString, which
 * hands the whole object to RefectionExtensionMethod.GetString from the seedwork namespace.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
  /// <summary>
  /// The class is public and not sealed, and every property has a public setter, so any holder of
  /// an instance can change any value at any time.
  /// </summary>
  public  class SmsRecordDTO
    {                        
        /// <summary>
        /// Each backing field is touched only by its own property's accessors, so the property is
        /// the single path for reads and writes from outside the class.
        /// </summary>
        private System.String _smsRecordId  ;
        public System.String SmsRecordId
        {
            get { return this._smsRecordId; }
            set { this._smsRecordId = value; }
        }                        
        private System.String _smsBatchNumber  ;
        public System.String SmsBatchNumber
        {
            get { return this._smsBatchNumber; }
            set { this._smsBatchNumber = value; }
        }                        
        private System.String _smsRecordNumber  ;
        public System.String SmsRecordNumber
        {
            get { return this._smsRecordNumber; }
            set { this._smsRecordNumber = value; }
        }                        
        private System.String _receiveName  ;
        public System.String ReceiveName
        {
            get { return this._receiveName; }
            set { this._receiveName = value; }
        }                        
        private System.String _receiveMobile  ;
        public System.String ReceiveMobile
        {
            get { return this._receiveMobile; }
            set { this._receiveMobile = value; }
        }                        
        private System.String _smsContent  ;
        public System.String SmsContent
        {
            get { return this._smsContent; }
            set { this._smsContent = value; }
        }                        
        /// <summary>
        /// SmsContent, SmsContentNotEditable and SmsContentEditable are three independent strings.
        /// Nothing here derives one from the others or keeps them in step, so a caller that changes
        /// one must update the others itself if they are meant to agree.
        /// </summary>
        private System.String _smsContentNotEditable  ;
        public System.String SmsContentNotEditable
        {
            get { return this._smsContentNotEditable; }
            set { this._smsContentNotEditable = value; }
        }                        
        private System.String _smsContentEditable  ;
        public System.String SmsContentEditable
        {
            get { return this._smsContentEditable; }
            set { this._smsContentEditable = value; }
        }                        
        private System.String _smsType  ;
        public System.String SmsType
        {
            get { return this._smsType; }
            set { this._smsType = value; }
        }                        
        /// <summary>
        /// Nullable, so an unset time stays null rather than DateTime.MinValue. Readers should
        /// check HasValue before reading Value, which throws InvalidOperationException when no
        /// value is present.
        /// </summary>
        private System.Nullable<System.DateTime> _inputTime;
        public System.Nullable<System.DateTime> InputTime
        {
            get { return this._inputTime; }
            set { this._inputTime = value; }
        }                        
        /// <summary>
        /// Unlike the other identifiers, this one is a non-nullable Int32. An unassigned record
        /// therefore reports 0, and that cannot be told apart from a real stored 0.
        /// </summary>
        private System.Int32 _companyUserId  ;
        public System.Int32 CompanyUserId
        {
            get { return this._companyUserId; }
            set { this._companyUserId = value; }
        }                        
        private System.String _stationId  ;
        public System.String StationId
        {
            get { return this._stationId; }
            set { this._stationId = value; }
        }                        
        private System.String _stationName  ;
        public System.String StationName
        {
            get { return this._stationName; }
            set { this._stationName = value; }
        }                        
        private System.String _staffId  ;
        public System.String StaffId
        {
            get { return this._staffId; }
            set { this._staffId = value; }
        }                        
        private System.String _staffName  ;
        public System.String StaffName
        {
            get { return this._staffName; }
            set { this._staffName = value; }
        }                        
        /// <summary>
        /// Int16 limits these values to -32768 through 32767. The setters do not check that
        /// SmsSplitOrder stays within SmsSplitCount, or that either value is positive.
        /// </summary>
        private System.Nullable<System.Int16> _smsSplitCount;
        public System.Nullable<System.Int16> SmsSplitCount
        {
            get { return this._smsSplitCount; }
            set { this._smsSplitCount = value; }
        }                        
        private System.Nullable<System.Int16> _smsSplitOrder;
        public System.Nullable<System.Int16> SmsSplitOrder
        {
            get { return this._smsSplitOrder; }
            set { this._smsSplitOrder = value; }
        }                        
        private System.Nullable<System.DateTime> _sendTime  ;
        public System.Nullable<System.DateTime> SendTime
        {
            get { return this._sendTime; }
            set { this._sendTime = value; }
        }                        
        private System.String _sendState  ;
        public System.String SendState
        {
            get { return this._sendState; }
            set { this._sendState = value; }
        }                        
        private System.String _sendRemark  ;
        public System.String SendRemark
        {
            get { return this._sendRemark; }
            set { this._sendRemark = value; }
        }                        
        private System.String _consignmentNoteId  ;
        public System.String ConsignmentNoteId
        {
            get { return this._consignmentNoteId; }
            set { this._consignmentNoteId = value; }
        }                        
        private System.String _consignmentNoteNumber  ;
        public System.String ConsignmentNoteNumber
        {
            get { return this._consignmentNoteNumber; }
            set { this._consignmentNoteNumber = value; }
        }                        
        private System.String _noteId  ;
        public System.String NoteId
        {
            get { return this._noteId; }
            set { this._noteId = value; }
        }                        
        private System.String _noteNumber  ;
        public System.String NoteNumber
        {
            get { return this._noteNumber; }
            set { this._noteNumber = value; }
        }                        
        /// <summary>
        /// Nullable Int16 like the split fields, so null means not assigned while 0 is a stored
        /// value.
        /// </summary>
        private System.Nullable<System.Int16> _deductFeeNumber  ;
        public System.Nullable<System.Int16> DeductFeeNumber
        {
            get { return this._deductFeeNumber; }
            set { this._deductFeeNumber = value; }
        }                        
        /// <summary>
        /// Held as a string, unlike the numeric split fields above; nothing here parses it or
        /// relates it to them.
        /// </summary>
        private System.String _splitNumber  ;
        public System.String SplitNumber
        {
            get { return this._splitNumber; }
            set { this._splitNumber = value; }
        }      
        
         		/// <summary>
         		/// Leaves every field at its default: all strings and nullable values are null, and
         		/// CompanyUserId is 0.
         		/// </summary>
         		public SmsRecordDTO()
        {
            
        }
        
        /// <summary>
        /// Delegates the text form entirely to RefectionExtensionMethod.GetString, passing this
        /// instance, so the output depends on that helper and not on anything defined in this
        /// class.
        /// </summary>
        public override String ToString()  
        {  
            return RefectionExtensionMethod.GetString(this);  
        }  
    }
}

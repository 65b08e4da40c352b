/*
 * Holds one detail row of a reconsignment note as a flat set of 35 nullable values, read and
 * written only through matching public properties. Each property passes straight through to its
 * private backing field, with no checks, conversions or links between fields, so whatever a caller
 * stores is returned unchanged. A new instance has every value null, because each field is a
 * string or a nullable value type and no constructor sets them. ToString passes the whole instance
 * to a helper in the Seedwork namespace instead of building text here.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// The class has only the implicit parameterless constructor, so an instance can be created
    /// empty and filled property by property in any order; no property depends on another having
    /// been set first.
    /// </summary>
    public class ReconsignmentNoteDetailDTO
    {
        #region 属性
        /// <summary>
        /// Each backing field matches one public property below, with the same name minus the
        /// underscore. If a field's type changes, the matching property type must change with it,
        /// or the accessor no longer compiles.
        /// </summary>
        private string _ReconsignmentNoteDetailId;
        private string _ReconsignmentNoteId;
        private string _ConsignmentNoteId;
        private string _ConsignmentNoteNumber;
        private string _GoodsName;
        private string _PackageName;
        private string _ArrivalLocation;
        private string _GoodsDeliveryWay;
        private string _LogisticsLabel;
        /// <summary>
        /// Money amounts use decimal? so that null can mean "not given", separate from 0m. Nothing
        /// here checks that a total agrees with the other fee fields such as BasicFreightFee or
        /// IntermediaryFee.
        /// </summary>
        private decimal? _TotalFreightFee;
        private decimal? _IntermediaryFee;
        /// <summary>
        /// SplitNumber is stored as a string, not a number, so leading zeros or non-digit text are
        /// kept exactly as given.
        /// </summary>
        private string _SplitNumber;
        /// <summary>
        /// Quantities have different widths: this one is int?, while _ReceiptQuantity is Int16?.
        /// Nothing keeps the two consistent.
        /// </summary>
        private int? _ReconsignmentQuantity;
        private decimal? _ReconsignmentWeight;
        private decimal? _ReconsignmentVolume;
        private decimal? _ReconsignmentFee;
        private string _CarrierNumber;
        private string _DetailState;
        private decimal? _PickUpPay;
        private decimal? _CollectionGoodsPayment;
        private decimal? _BasicFreightFee;
        private string _ConsigneeName;
        private string _ContactName;
        private string _ContactMobile;
        private string _ContactPhone;
        /// <summary>
        /// Date-times are DateTime?, so an unset value is null rather than DateTime.MinValue.
        /// Callers must test HasValue before reading .Value, which throws InvalidOperationException
        /// when the value is null.
        /// </summary>
        private DateTime? _ConsignmentInputTime;
        /// <summary>
        /// Int16? holds -32768 to 32767. An int such as 40000 must be cast explicitly to be stored.
        /// The cast wraps it to -25536 in an unchecked context, or throws OverflowException in a
        /// checked one.
        /// </summary>
        private Int16? _ReceiptQuantity;
        private DateTime? _LoadingTime;
        private DateTime? _ConsignmentDate;
        private string _ConsignorName;
        private string _AttnName;
        private string _AttnMobile;
        private string _AttnPhone;
        private decimal? _TotalFreightInsurance;
        private decimal? _TotalValueInsuredTransport;
        #endregion

        #region 公共属性
        /// <summary>
        /// Identifiers are plain strings with no format check. Null and the empty string are both
        /// accepted and kept as distinct values.
        /// </summary>
        public string ReconsignmentNoteDetailId
        {
            get
            {
                return this._ReconsignmentNoteDetailId;
            }
            set
            {
                this._ReconsignmentNoteDetailId = value;
            }
        }

        public string ReconsignmentNoteId
        {
            get
            {
                return this._ReconsignmentNoteId;
            }
            set
            {
                this._ReconsignmentNoteId = value;
            }
        }

        public string ConsignmentNoteId
        {
            get
            {
                return this._ConsignmentNoteId;
            }
            set
            {
                this._ConsignmentNoteId = value;
            }
        }

        public string ConsignmentNoteNumber
        {
            get
            {
                return this._ConsignmentNoteNumber;
            }
            set
            {
                this._ConsignmentNoteNumber = value;
            }
        }

        public string GoodsName
        {
            get
            {
                return this._GoodsName;
            }
            set
            {
                this._GoodsName = value;
            }
        }

        public string PackageName
        {
            get
            {
                return this._PackageName;
            }
            set
            {
                this._PackageName = value;
            }
        }

        public string ArrivalLocation
        {
            get
            {
                return this._ArrivalLocation;
            }
            set
            {
                this._ArrivalLocation = value;
            }
        }

        public string GoodsDeliveryWay
        {
            get
            {
                return this._GoodsDeliveryWay;
            }
            set
            {
                this._GoodsDeliveryWay = value;
            }
        }

        public string LogisticsLabel
        {
            get
            {
                return this._LogisticsLabel;
            }
            set
            {
                this._LogisticsLabel = value;
            }
        }

        /// <summary>
        /// An unset fee reads as null. Arithmetic on decimal?, such as TotalFreightFee +
        /// IntermediaryFee, gives null if either side is null. A sum over these properties
        /// therefore becomes null instead of treating a missing part as 0.
        /// </summary>
        public decimal? TotalFreightFee
        {
            get
            {
                return this._TotalFreightFee;
            }
            set
            {
                this._TotalFreightFee = value;
            }
        }

        public decimal? IntermediaryFee
        {
            get
            {
                return this._IntermediaryFee;
            }
            set
            {
                this._IntermediaryFee = value;
            }
        }

        public string SplitNumber
        {
            get
            {
                return this._SplitNumber;
            }
            set
            {
                this._SplitNumber = value;
            }
        }

        /// <summary>
        /// Zero and negative values are accepted; no range is enforced.
        /// </summary>
        public int? ReconsignmentQuantity
        {
            get
            {
                return this._ReconsignmentQuantity;
            }
            set
            {
                this._ReconsignmentQuantity = value;
            }
        }

        public decimal? ReconsignmentWeight
        {
            get
            {
                return this._ReconsignmentWeight;
            }
            set
            {
                this._ReconsignmentWeight = value;
            }
        }

        public decimal? ReconsignmentVolume
        {
            get
            {
                return this._ReconsignmentVolume;
            }
            set
            {
                this._ReconsignmentVolume = value;
            }
        }

        public decimal? ReconsignmentFee
        {
            get
            {
                return this._ReconsignmentFee;
            }
            set
            {
                this._ReconsignmentFee = value;
            }
        }

        public string CarrierNumber
        {
            get
            {
                return this._CarrierNumber;
            }
            set
            {
                this._CarrierNumber = value;
            }
        }

        /// <summary>
        /// DetailState is a free string; no list of allowed states is checked here, and comparisons
        /// against it are case- and spelling-sensitive as ordinary string comparisons.
        /// </summary>
        public string DetailState
        {
            get
            {
                return this._DetailState;
            }
            set
            {
                this._DetailState = value;
            }
        }

        public decimal? PickUpPay
        {
            get
            {
                return this._PickUpPay;
            }
            set
            {
                this._PickUpPay = value;
            }
        }

        public decimal? CollectionGoodsPayment
        {
            get
            {
                return this._CollectionGoodsPayment;
            }
            set
            {
                this._CollectionGoodsPayment = value;
            }
        }

        public decimal? BasicFreightFee
        {
            get
            {
                return this._BasicFreightFee;
            }
            set
            {
                this._BasicFreightFee = value;
            }
        }

        public string ConsigneeName
        {
            get
            {
                return this._ConsigneeName;
            }
            set
            {
                this._ConsigneeName = value;
            }
        }

        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                this._ContactName = value;
            }
        }

        public string ContactMobile
        {
            get
            {
                return this._ContactMobile;
            }
            set
            {
                this._ContactMobile = value;
            }
        }

        public string ContactPhone
        {
            get
            {
                return this._ContactPhone;
            }
            set
            {
                this._ContactPhone = value;
            }
        }

        /// <summary>
        /// ConsignmentInputTime, LoadingTime and ConsignmentDate are stored independently. No
        /// ordering between them is enforced, and each DateTime keeps the Kind it was assigned
        /// with.
        /// </summary>
        public DateTime? ConsignmentInputTime
        {
            get
            {
                return this._ConsignmentInputTime;
            }
            set
            {
                this._ConsignmentInputTime = value;
            }
        }

        public Int16? ReceiptQuantity
        {
            get
            {
                return this._ReceiptQuantity;
            }
            set
            {
                this._ReceiptQuantity = value;
            }
        }

        public DateTime? LoadingTime
        {
            get
            {
                return this._LoadingTime;
            }
            set
            {
                this._LoadingTime = value;
            }
        }

        public DateTime? ConsignmentDate
        {
            get
            {
                return this._ConsignmentDate;
            }
            set
            {
                this._ConsignmentDate = value;
            }
        }

        public string ConsignorName
        {
            get
            {
                return this._ConsignorName;
            }
            set
            {
                this._ConsignorName = value;
            }
        }

        public string AttnName
        {
            get
            {
                return this._AttnName;
            }
            set
            {
                this._AttnName = value;
            }
        }

        public string AttnMobile
        {
            get
            {
                return this._AttnMobile;
            }
            set
            {
                this._AttnMobile = value;
            }
        }

        public string AttnPhone
        {
            get
            {
                return this._AttnPhone;
            }
            set
            {
                this._AttnPhone = value;
            }
        }

        /// <summary>
        /// Insurance amounts, like the other decimals, may be null, zero or negative. No relation
        /// to TotalValueInsuredTransport is enforced.
        /// </summary>
        public decimal? TotalFreightInsurance
        {
            get
            {
                return this._TotalFreightInsurance;
            }set
            {
                this._TotalFreightInsurance = value;
            }
        }

        public decimal? TotalValueInsuredTransport
        {
            get
            {
                return this._TotalValueInsuredTransport;
            }
            set
            {
                this._TotalValueInsuredTransport = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// The returned text comes entirely from RefectionExtensionMethod.GetString, which receives
        /// this instance. How properties are listed and how null values appear is decided there, so
        /// a change to the output format belongs in that helper, not in this class.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
        #endregion
    }
}

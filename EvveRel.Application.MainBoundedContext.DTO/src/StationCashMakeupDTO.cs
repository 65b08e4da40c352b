/*
 * Holds one station cash makeup record as a plain set of settable properties: string identifiers
 * and names, two optional timestamps, optional decimal amounts (most with a remark string of
 * matching name) and a few text fields. No member checks, derives or links values; every property
 * is an independent auto-property that starts as null, or as 0 for CompanyUserId. The only
 * behaviour is ToString, which passes the whole object to a helper from the imported Seedwork
 * namespace and returns its result unchanged.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO;

/// <summary>
/// Carries data only, so a caller that needs a rule between fields, such as amounts agreeing with
/// each other, must enforce it itself.
/// </summary>
public class StationCashMakeupDTO
{
    public string StationCashMakeupId
    {
        // Every accessor except ExMemo's is marked NoInlining, so the JIT keeps each get and set
        // as a real call; values are stored and read exactly as with an ordinary auto-property.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// A value type, so an object that was never assigned reads 0 here rather than null, and 0
    /// cannot be told apart from a real id of 0.
    /// </summary>
    public int CompanyUserId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string StationId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string StationName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string StaffId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string StaffName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// Nullable, so "no date" is null rather than DateTime.MinValue; callers must check HasValue
    /// before reading Value.
    /// </summary>
    public DateTime? ReportDate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public DateTime? InputTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string MakeupType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string MakeupRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string NoteNumber
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string NoteNumberType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string RelatedNumber
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string MakeupProjectName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// Null means the amount was never set and is distinct from 0m; nothing here adds the other
    /// amounts into this one, so any total must be built by the caller, e.g. (ConsignmentSupplement
    /// ?? 0) + (ServiceSupplement ?? 0).
    /// </summary>
    public decimal? MakeupAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? ConsignmentSupplement
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? ReturnGoodsPayment
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? IntermediaryFeePaid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? PickUpPayReceived
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// Its remark property is CollectionGoodsPaymentRemark, without "Received", so code that pairs
    /// amounts with remarks by name needs this case spelled out.
    /// </summary>
    public decimal? CollectionGoodsPaymentReceived
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? FreightFeePaid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? HandlingFeePaid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string ResponsibleName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string ConsignmentSupplementRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string ReturnGoodsPaymentRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string IntermediaryFeePaidRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string PickUpPayReceivedRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string CollectionGoodsPaymentRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string FreightFeePaidRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string HandlingFeePaidRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string CashReportRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public decimal? ServiceSupplement
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    public string ServiceSupplementRemark
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// Typed as string, not bool, so any text or null is accepted and callers must compare the text
    /// themselves.
    /// </summary>
    public string IsNotInReport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// Unlike most amounts, this one has no matching remark property in the class.
    /// </summary>
    public decimal? CompensationFeePaid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get; 
        [MethodImpl(MethodImplOptions.NoInlining)]
        set; 
    }

    /// <summary>
    /// 扩展备注（自定义收支项目名称）
    /// </summary>
    public string ExMemo { get; set; }

    /// <summary>
    /// Overrides object.ToString, so string interpolation and debugger displays of this object show
    /// the helper's output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        // The text returned depends entirely on GetString; this method adds no formatting of its
        // own and passes the instance as is.
        return RefectionExtensionMethod.GetString(this);
    }
}

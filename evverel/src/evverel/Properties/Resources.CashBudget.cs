/*
 * Adds the label texts to the partial Resources class, whose other part forwards images. These
 * members are static read-only properties with no backing field. Nothing is looked up through a
 * ResourceManager or by UI culture, so every read returns the same literal whatever the language
 * setting. Callers use them as label text, and use the 日报 entry as a format string.
 */
namespace evverel.Properties
{
    /// <summary>
    /// 资金预算（站存资金收支）界面的文字资源。文字资源不在本仓库中：各项取其资源名（与编号的隐藏文字一样，界面显示键）；带参数格式化的一项（日报）带其占位（月、日）
    /// </summary>
    internal static partial class Resources
    {
        /// <summary>
        /// The literal is independent of the identifier. Renaming a property leaves the shown text
        /// unchanged, while editing the literal changes only what is shown. Identical literals are
        /// interned, so repeated reads give the same string instance.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_中介费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_中介费"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日支出 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日支出"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预付 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预付"; } }
        /// <summary>
        /// 代位预收1, 代位预收2 and 代位预收3 are three separate keys. Each returns its own full name including
        /// the digit, so choosing the wrong one shows another label without any error.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收1 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收1"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收2 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收2"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收3 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代位预收3"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预付 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预付"; } }
        /// <summary>
        /// 代提预收 and 代送预收 differ by one character of the name. The key is an identifier, not a
        /// string lookup, so a mistyped name fails to compile rather than showing wrong text.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预收 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代提预收"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预付 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预付"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预收 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_代送预收"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出"; } }
        /// <summary>
        /// 其它支出中 is its own literal and is not built from 其它支出; changing one leaves the other as it
        /// is.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出中 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它支出中"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入中 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入中"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_合计 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_合计"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_回货款 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_回货款"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_备注"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_外发成本 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_外发成本"; } }
        /// <summary>
        /// The digits in 已扣运费30 and 已扣运费50 are literal characters of both the name and the returned
        /// text; no number is formatted into them.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费30 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费30"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费50 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_已扣运费50"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_手续费"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_接收调拨 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_接收调拨"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_提货费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_提货费"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_支出 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_支出"; } }
        /// <summary>
        /// Text differs from the name only here: {0} and {1} sit before the name for string.Format.
        /// For example, Format(text, 3, 15) yields
        /// "3月15日UCCashBudgetSolutionControl_StationCashReportGetCompleted_日报". Passing fewer than
        /// two arguments throws FormatException, and the literal has no other braces that would
        /// need escaping.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_日报 { get { return "{0}月{1}日UCCashBudgetSolutionControl_StationCashReportGetCompleted_日报"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_未扣运费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_未扣运费"; } }
        /// <summary>
        /// Like the 已扣运费 pair, 比落地票差50 and 比落地票差90 carry their digits as plain text.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差50 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差50"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差90 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_比落地票差90"; } }
        /// <summary>
        /// 汇总 and 合计 are distinct keys that return different text.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_汇总 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_汇总"; } }
        /// <summary>
        /// 结存 and 昨日结存 are unrelated literals; neither is derived from the other.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_营业款 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_营业款"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_补回备用金 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_补回备用金"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_补货费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_补货费"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_调拨 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_调拨"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_货款代收 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_货款代收"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_车辆费 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_车辆费"; } }
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_转账 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_转账"; } }
        /// <summary>
        /// Members are ordered by the character codes of their suffixes, and the order has no
        /// effect on lookup.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_项目 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_项目"; } }
        /// <summary>
        /// Callers read 预算 like the other entries; as a plain literal property it cannot fail or
        /// return null.
        /// </summary>
        internal static string UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算 { get { return "UCCashBudgetSolutionControl_StationCashReportGetCompleted_预算"; } }
    }
}

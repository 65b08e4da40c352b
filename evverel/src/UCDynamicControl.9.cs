/*
 * Sets which field panels this content control shows, based on its dynamicType, and has each shown
 * panel set up from a matching grid column. Some types hand the whole job to ApplyReceiptColumns,
 * ApplyCarColumns or ApplySummaryColumns. The rest pair fixed panels with fixed columns: each
 * panel's Visible is set to its column's Displayed, and ApplyColumn runs only for panels that came
 * out visible. One panel, such as fieldPanel07, is paired with a different column depending on the
 * type. Panels that a case does not name are left as they were.
 */
using ee56ControlLib;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evverel
{
	public partial class UCDynamicControl : UCContentControl
	{
		/// <summary>
		/// Runs one switch over dynamicType; each case either calls a shared helper or walks its
		/// own fixed list of panel/column pairs, then returns. The attribute stops the JIT from
		/// inlining this method into its callers. Panels not named by the chosen case are not reset
		/// here, so they keep whatever Visible value and setup an earlier call gave them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyDisplayedColumns()
		{
			// dynamicType is read once into a local, so the switch tests a single value for the
			// whole call.
			UCDynamicType uCDynamicType = this.dynamicType;
			switch (uCDynamicType)
			{
			// Any type without its own case changes nothing: every panel keeps its current
			// visibility and setup.
			default:
				return;
			// Receipt layouts share ApplyReceiptColumns, which gets true here and for
			// ReceiptsForDate. It gets false for OneOutSourcing, TwoOutSourcing and
			// OutSourcingForDate.
			case UCDynamicType.OneReceipt:
				{
					this.ApplyReceiptColumns(true);
					return;
				}
			// Car-style layouts share ApplyCarColumns, which takes no flag. DepartCar, both
			// transport-sourcing types, Car, CarForDate and TransportForDate all route here, so
			// they get the same panel setup.
			case UCDynamicType.DepartCar:
				{
					this.ApplyCarColumns();
					return;
				}
			// Same receipt helper as OneReceipt, but with the flag false, so whatever that flag
			// switches inside the helper is off for this type.
			case UCDynamicType.OneOutSourcing:
				{
					this.ApplyReceiptColumns(false);
					return;
				}
			case UCDynamicType.OneTransportSourcing:
				{
					this.ApplyCarColumns();
					return;
				}
			// Plan layout: fieldPanel01 to fieldPanel12 map one-to-one onto takePlanColumn01 to
			// takePlanColumn12. TakeDelForDate repeats this mapping exactly.
			case UCDynamicType.TakePlan:
				{
					// The condition is the assignment itself: in C# its value is the value
					// assigned, which here is the column's Displayed. The test therefore does not
					// re-read the panel's Visible getter, which in Windows Forms reports false
					// while a parent is hidden. So ApplyColumn still runs even before the control
					// is on screen.
					if (this.fieldPanel01.Visible = this.takePlanColumn01.Displayed)
					{
						// Reached only when the column is displayed. If takePlanColumn01.Displayed
						// is false, fieldPanel01 is hidden and ApplyColumn is skipped, so the
						// panel keeps whatever setup it had before.
						this.ApplyColumn(this.fieldPanel01, this.takePlanColumn01, true);
					}
					if (this.fieldPanel02.Visible = this.takePlanColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.takePlanColumn02, true);
					}
					if (this.fieldPanel03.Visible = this.takePlanColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.takePlanColumn03, true);
					}
					if (this.fieldPanel04.Visible = this.takePlanColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.takePlanColumn04, true);
					}
					if (this.fieldPanel05.Visible = this.takePlanColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel05, this.takePlanColumn05, true);
					}
					if (this.fieldPanel06.Visible = this.takePlanColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel06, this.takePlanColumn06, true);
					}
					if (this.fieldPanel07.Visible = this.takePlanColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.takePlanColumn07, true);
					}
					if (this.fieldPanel08.Visible = this.takePlanColumn08.Displayed)
					{
						this.ApplyColumn(this.fieldPanel08, this.takePlanColumn08, true);
					}
					if (this.fieldPanel09.Visible = this.takePlanColumn09.Displayed)
					{
						this.ApplyColumn(this.fieldPanel09, this.takePlanColumn09, true);
					}
					if (this.fieldPanel10.Visible = this.takePlanColumn10.Displayed)
					{
						this.ApplyColumn(this.fieldPanel10, this.takePlanColumn10, true);
					}
					if (this.fieldPanel11.Visible = this.takePlanColumn11.Displayed)
					{
						this.ApplyColumn(this.fieldPanel11, this.takePlanColumn11, true);
					}
					// Last pair of the case: the return in both branches just ends the case
					// whether or not panel 12 is shown.
					if (this.fieldPanel12.Visible = this.takePlanColumn12.Displayed)
					{
						this.ApplyColumn(this.fieldPanel12, this.takePlanColumn12, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Car shares the car helper with the other car and transport types.
			case UCDynamicType.Car:
				{
					this.ApplyCarColumns();
					return;
				}
			// Same helper and flag as OneOutSourcing.
			case UCDynamicType.TwoOutSourcing:
				{
					this.ApplyReceiptColumns(false);
					return;
				}
			case UCDynamicType.TwoTransportSourcing:
				{
					this.ApplyCarColumns();
					return;
				}
			// Detail layout with four pairs. Note the offset: detailColumn01 goes to fieldPanel02,
			// not fieldPanel01, so fieldPanel01 keeps its earlier state. OneTransfer and OneArrive
			// use this exact mapping.
			case UCDynamicType.TwoReceipt:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					// The fourth detail column skips ahead to fieldPanel13 instead of
					// fieldPanel05. Panels 05 to 12 are left as they were.
					if (this.fieldPanel13.Visible = this.detailColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel13, this.detailColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Identical to TwoReceipt: detailColumn01 to 04 onto panels 02, 03, 04 and 13.
			case UCDynamicType.OneTransfer:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					if (this.fieldPanel13.Visible = this.detailColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel13, this.detailColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Identical to TwoReceipt and OneTransfer.
			case UCDynamicType.OneArrive:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					if (this.fieldPanel13.Visible = this.detailColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel13, this.detailColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Only the first three detail columns (panels 02 to 04). detailColumn04 and
			// fieldPanel13 are not touched for this type.
			case UCDynamicType.TwoTransfer:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					// Last pair here: the case ends after panel 04 whether or not it is shown.
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// First three detail columns, then detailColumn05 and 06 onto fieldPanel14 and
			// fieldPanel15. detailColumn04 and fieldPanel13 are skipped.
			case UCDynamicType.TwoArrive:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					// detailColumn05 lands on fieldPanel14. fieldPanel14 is also used by the
					// arriver columns in other types, so its setup depends on which type ran last.
					if (this.fieldPanel14.Visible = this.detailColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.detailColumn05, true);
					}
					if (this.fieldPanel15.Visible = this.detailColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.detailColumn06, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Same as TwoArrive, with a sixth pair added: detailColumn07 onto fieldPanel16.
			case UCDynamicType.TakeTheir:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					if (this.fieldPanel14.Visible = this.detailColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.detailColumn05, true);
					}
					if (this.fieldPanel15.Visible = this.detailColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.detailColumn06, true);
					}
					// Final pair for this type. fieldPanel16 also takes deliveryColumn03 in the
					// delivery types.
					if (this.fieldPanel16.Visible = this.detailColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel16, this.detailColumn07, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Same receipt helper and flag as OneReceipt, so the per-date receipt view matches the
			// single-receipt view.
			case UCDynamicType.ReceiptsForDate:
				{
					this.ApplyReceiptColumns(true);
					return;
				}
			// Summary layout: the three shared summaryColumn01 to 03 go onto panels 01, 03 and 04,
			// followed by eight receiptSummaryColumns. ReceiptsForYear repeats this list exactly.
			case UCDynamicType.ReceiptsForMonth:
				{
					// summaryColumn01 to 03 sit on panels 01, 03 and 04 in every summary case,
					// leaving fieldPanel02 untouched.
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					// receiptSummaryColumn01 takes fieldPanel07, the same panel that
					// takePlanColumn07, carSummaryColumn01 and takeDelSummaryColumn01 use in other
					// types.
					if (this.fieldPanel07.Visible = this.receiptSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.receiptSummaryColumn01, true);
					}
					if (this.fieldPanel17.Visible = this.receiptSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel17, this.receiptSummaryColumn02, true);
					}
					if (this.fieldPanel18.Visible = this.receiptSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel18, this.receiptSummaryColumn03, true);
					}
					if (this.fieldPanel19.Visible = this.receiptSummaryColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel19, this.receiptSummaryColumn04, true);
					}
					if (this.fieldPanel20.Visible = this.receiptSummaryColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel20, this.receiptSummaryColumn05, true);
					}
					if (this.fieldPanel21.Visible = this.receiptSummaryColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel21, this.receiptSummaryColumn06, true);
					}
					// receiptSummaryColumn07 goes back down to fieldPanel15, between panels 21 and
					// 22. The delivery types reuse this same pair.
					if (this.fieldPanel15.Visible = this.receiptSummaryColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.receiptSummaryColumn07, true);
					}
					if (this.fieldPanel22.Visible = this.receiptSummaryColumn08.Displayed)
					{
						this.ApplyColumn(this.fieldPanel22, this.receiptSummaryColumn08, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Same pairs, in the same order, as ReceiptsForMonth.
			case UCDynamicType.ReceiptsForYear:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel07.Visible = this.receiptSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.receiptSummaryColumn01, true);
					}
					if (this.fieldPanel17.Visible = this.receiptSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel17, this.receiptSummaryColumn02, true);
					}
					if (this.fieldPanel18.Visible = this.receiptSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel18, this.receiptSummaryColumn03, true);
					}
					if (this.fieldPanel19.Visible = this.receiptSummaryColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel19, this.receiptSummaryColumn04, true);
					}
					if (this.fieldPanel20.Visible = this.receiptSummaryColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel20, this.receiptSummaryColumn05, true);
					}
					if (this.fieldPanel21.Visible = this.receiptSummaryColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel21, this.receiptSummaryColumn06, true);
					}
					if (this.fieldPanel15.Visible = this.receiptSummaryColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.receiptSummaryColumn07, true);
					}
					if (this.fieldPanel22.Visible = this.receiptSummaryColumn08.Displayed)
					{
						this.ApplyColumn(this.fieldPanel22, this.receiptSummaryColumn08, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Per-date car view goes through the car helper, like Car and DepartCar.
			case UCDynamicType.CarForDate:
				{
					this.ApplyCarColumns();
					return;
				}
			// Car summary: carSummaryColumn01 on fieldPanel07 is set first, before the shared
			// summary columns. After them come carSummaryColumn02 on fieldPanel13 and
			// carSummaryColumn03 on fieldPanel23.
			case UCDynamicType.CarForMonth:
				{
					// In this case fieldPanel07 is handled before fieldPanel01, unlike the receipt
					// summaries, where panel 07 follows panel 04.
					if (this.fieldPanel07.Visible = this.carSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.carSummaryColumn01, true);
					}
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel13.Visible = this.carSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel13, this.carSummaryColumn02, true);
					}
					// fieldPanel23 is shared with arriverDelColumn06 in ArriverDelForDate.
					if (this.fieldPanel23.Visible = this.carSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel23, this.carSummaryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Same pairs, in the same order, as CarForMonth.
			case UCDynamicType.CarForYear:
				{
					if (this.fieldPanel07.Visible = this.carSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.carSummaryColumn01, true);
					}
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel13.Visible = this.carSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel13, this.carSummaryColumn02, true);
					}
					if (this.fieldPanel23.Visible = this.carSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel23, this.carSummaryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Same receipt helper with flag false, like the other outsourcing types.
			case UCDynamicType.OutSourcingForDate:
				{
					this.ApplyReceiptColumns(false);
					return;
				}
			// Monthly and yearly outsourcing, and monthly and yearly transport, all delegate to
			// ApplySummaryColumns instead of listing pairs inline.
			case UCDynamicType.OutSourcingForMonth:
				{
					this.ApplySummaryColumns();
					return;
				}
			case UCDynamicType.OutSourcingForYear:
				{
					this.ApplySummaryColumns();
					return;
				}
			// Per-date transport goes through the car helper.
			case UCDynamicType.TransportForDate:
				{
					this.ApplyCarColumns();
					return;
				}
			// Same summary helper as the outsourcing month and year views.
			case UCDynamicType.TransportForMonth:
				{
					this.ApplySummaryColumns();
					return;
				}
			case UCDynamicType.TransportForYear:
				{
					this.ApplySummaryColumns();
					return;
				}
			// Same twelve takePlanColumn pairs as TakePlan, so the per-date view shows the same
			// panels.
			case UCDynamicType.TakeDelForDate:
				{
					if (this.fieldPanel01.Visible = this.takePlanColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.takePlanColumn01, true);
					}
					if (this.fieldPanel02.Visible = this.takePlanColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.takePlanColumn02, true);
					}
					if (this.fieldPanel03.Visible = this.takePlanColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.takePlanColumn03, true);
					}
					if (this.fieldPanel04.Visible = this.takePlanColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.takePlanColumn04, true);
					}
					if (this.fieldPanel05.Visible = this.takePlanColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel05, this.takePlanColumn05, true);
					}
					if (this.fieldPanel06.Visible = this.takePlanColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel06, this.takePlanColumn06, true);
					}
					if (this.fieldPanel07.Visible = this.takePlanColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.takePlanColumn07, true);
					}
					if (this.fieldPanel08.Visible = this.takePlanColumn08.Displayed)
					{
						this.ApplyColumn(this.fieldPanel08, this.takePlanColumn08, true);
					}
					if (this.fieldPanel09.Visible = this.takePlanColumn09.Displayed)
					{
						this.ApplyColumn(this.fieldPanel09, this.takePlanColumn09, true);
					}
					if (this.fieldPanel10.Visible = this.takePlanColumn10.Displayed)
					{
						this.ApplyColumn(this.fieldPanel10, this.takePlanColumn10, true);
					}
					if (this.fieldPanel11.Visible = this.takePlanColumn11.Displayed)
					{
						this.ApplyColumn(this.fieldPanel11, this.takePlanColumn11, true);
					}
					if (this.fieldPanel12.Visible = this.takePlanColumn12.Displayed)
					{
						this.ApplyColumn(this.fieldPanel12, this.takePlanColumn12, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Shared summary columns on panels 01, 03 and 04, then three takeDelSummaryColumns on
			// the odd panels 07, 09 and 11. TakeDelForYear repeats this exactly.
			case UCDynamicType.TakeDelForMonth:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					// Panels 08 and 10 are skipped, so any setup from an earlier TakePlan run
					// stays on them.
					if (this.fieldPanel07.Visible = this.takeDelSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.takeDelSummaryColumn01, true);
					}
					if (this.fieldPanel09.Visible = this.takeDelSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel09, this.takeDelSummaryColumn02, true);
					}
					// Last pair: the case ends after fieldPanel11.
					if (this.fieldPanel11.Visible = this.takeDelSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel11, this.takeDelSummaryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Identical to TakeDelForMonth.
			case UCDynamicType.TakeDelForYear:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel07.Visible = this.takeDelSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel07, this.takeDelSummaryColumn01, true);
					}
					if (this.fieldPanel09.Visible = this.takeDelSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel09, this.takeDelSummaryColumn02, true);
					}
					if (this.fieldPanel11.Visible = this.takeDelSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel11, this.takeDelSummaryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// The only case that passes false as the third argument of ApplyColumn, for every one
			// of its nine pairs. arriverDelColumn01 to 09 map onto panels 01, 03, 04, 14, 15, 23,
			// 24, 25 and 26.
			case UCDynamicType.ArriverDelForDate:
				{
					if (this.fieldPanel01.Visible = this.arriverDelColumn01.Displayed)
					{
						// false here, where every other inline pair passes true.
						this.ApplyColumn(this.fieldPanel01, this.arriverDelColumn01, false);
					}
					if (this.fieldPanel03.Visible = this.arriverDelColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.arriverDelColumn02, false);
					}
					if (this.fieldPanel04.Visible = this.arriverDelColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.arriverDelColumn03, false);
					}
					if (this.fieldPanel14.Visible = this.arriverDelColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverDelColumn04, false);
					}
					if (this.fieldPanel15.Visible = this.arriverDelColumn05.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.arriverDelColumn05, false);
					}
					if (this.fieldPanel23.Visible = this.arriverDelColumn06.Displayed)
					{
						this.ApplyColumn(this.fieldPanel23, this.arriverDelColumn06, false);
					}
					if (this.fieldPanel24.Visible = this.arriverDelColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel24, this.arriverDelColumn07, false);
					}
					if (this.fieldPanel25.Visible = this.arriverDelColumn08.Displayed)
					{
						this.ApplyColumn(this.fieldPanel25, this.arriverDelColumn08, false);
					}
					// Final pair: fieldPanel26 is used only by this type.
					if (this.fieldPanel26.Visible = this.arriverDelColumn09.Displayed)
					{
						this.ApplyColumn(this.fieldPanel26, this.arriverDelColumn09, false);
						return;
					}
					else
					{
						return;
					}
				}
			// Shared summary columns, then four arriverSummaryColumns onto panels 14, 15, 24 and
			// 25. ArriverDelForYear repeats this exactly.
			case UCDynamicType.ArriverDelForMonth:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					// arriverSummaryColumn01 on fieldPanel14 is reused by all three delivery
					// types.
					if (this.fieldPanel14.Visible = this.arriverSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverSummaryColumn01, true);
					}
					if (this.fieldPanel15.Visible = this.arriverSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.arriverSummaryColumn02, true);
					}
					if (this.fieldPanel24.Visible = this.arriverSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel24, this.arriverSummaryColumn03, true);
					}
					if (this.fieldPanel25.Visible = this.arriverSummaryColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel25, this.arriverSummaryColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Identical to ArriverDelForMonth.
			case UCDynamicType.ArriverDelForYear:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel14.Visible = this.arriverSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverSummaryColumn01, true);
					}
					if (this.fieldPanel15.Visible = this.arriverSummaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.arriverSummaryColumn02, true);
					}
					if (this.fieldPanel24.Visible = this.arriverSummaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel24, this.arriverSummaryColumn03, true);
					}
					if (this.fieldPanel25.Visible = this.arriverSummaryColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel25, this.arriverSummaryColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Starts with the three detail columns on panels 02 to 04, not the summary columns. It
			// then mixes in arriverSummaryColumn01, receiptSummaryColumn07 and four
			// deliveryColumns.
			case UCDynamicType.DeliveryForDate:
				{
					if (this.fieldPanel02.Visible = this.detailColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel02, this.detailColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.detailColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.detailColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.detailColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.detailColumn03, true);
					}
					// Borrowed from the arriver summary, on the same fieldPanel14 it uses there.
					if (this.fieldPanel14.Visible = this.arriverSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverSummaryColumn01, true);
					}
					if (this.fieldPanel27.Visible = this.deliveryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel27, this.deliveryColumn01, true);
					}
					// Borrowed from the receipt summary, on the same fieldPanel15, placed between
					// the delivery panels 27 and 28.
					if (this.fieldPanel15.Visible = this.receiptSummaryColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.receiptSummaryColumn07, true);
					}
					if (this.fieldPanel28.Visible = this.deliveryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel28, this.deliveryColumn02, true);
					}
					if (this.fieldPanel16.Visible = this.deliveryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel16, this.deliveryColumn03, true);
					}
					// Only the per-date view has deliveryColumn04, on fieldPanel29. The month and
					// year views end at deliveryColumn03.
					if (this.fieldPanel29.Visible = this.deliveryColumn04.Displayed)
					{
						this.ApplyColumn(this.fieldPanel29, this.deliveryColumn04, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Monthly delivery: summary columns on panels 01, 03 and 04 replace the detail columns
			// of the per-date view. It then has the same arriver, delivery and receipt pairs,
			// minus deliveryColumn04.
			case UCDynamicType.DeliveryForMonth:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel14.Visible = this.arriverSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverSummaryColumn01, true);
					}
					if (this.fieldPanel27.Visible = this.deliveryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel27, this.deliveryColumn01, true);
					}
					if (this.fieldPanel15.Visible = this.receiptSummaryColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.receiptSummaryColumn07, true);
					}
					if (this.fieldPanel28.Visible = this.deliveryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel28, this.deliveryColumn02, true);
					}
					// Last pair here: fieldPanel29 is not touched, so it keeps any state left by
					// DeliveryForDate.
					if (this.fieldPanel16.Visible = this.deliveryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel16, this.deliveryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			// Identical to DeliveryForMonth, including leaving fieldPanel29 as it was.
			case UCDynamicType.DeliveryForYear:
				{
					if (this.fieldPanel01.Visible = this.summaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel01, this.summaryColumn01, true);
					}
					if (this.fieldPanel03.Visible = this.summaryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel03, this.summaryColumn02, true);
					}
					if (this.fieldPanel04.Visible = this.summaryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel04, this.summaryColumn03, true);
					}
					if (this.fieldPanel14.Visible = this.arriverSummaryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel14, this.arriverSummaryColumn01, true);
					}
					if (this.fieldPanel27.Visible = this.deliveryColumn01.Displayed)
					{
						this.ApplyColumn(this.fieldPanel27, this.deliveryColumn01, true);
					}
					if (this.fieldPanel15.Visible = this.receiptSummaryColumn07.Displayed)
					{
						this.ApplyColumn(this.fieldPanel15, this.receiptSummaryColumn07, true);
					}
					if (this.fieldPanel28.Visible = this.deliveryColumn02.Displayed)
					{
						this.ApplyColumn(this.fieldPanel28, this.deliveryColumn02, true);
					}
					if (this.fieldPanel16.Visible = this.deliveryColumn03.Displayed)
					{
						this.ApplyColumn(this.fieldPanel16, this.deliveryColumn03, true);
						return;
					}
					else
					{
						return;
					}
				}
			}
		}
	}
}

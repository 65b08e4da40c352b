/*
 * Keeps a row of total labels lined up under grid columns. Three update methods each walk a fixed
 * set of label and column pairs, show a label only while its column is displayed, and pass the
 * visible pairs to PositionLabelUnderColumn. That helper reads the column's display rectangle from
 * either the main grid YwbKAf0MAQk or dgvSecondLevel. Several labels belong to more than one
 * layout, and each label keeps whatever the last update that touched it wrote, so the order in
 * which the three methods are called decides what ends up on screen.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ee56ControlLib;
using DBOperatorLib;
using log4net;

namespace evverel
{
	public partial class UCDynamicControl : UCContentControl
	{
		/// <summary>
		/// Sets the label to the column's width and right-aligns it with the column's display
		/// rectangle, shifted 3 pixels right. useDetailGrid must match the grid that owns the
		/// column, because column.Index is looked up in the chosen grid's column collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void PositionLabelUnderColumn(Label label, DataGridViewColumn column, bool useDetailGrid)
		{
			// This is only a placeholder, because both branches below overwrite it.
			Rectangle rect = Rectangle.Empty;
			// Width is set before Left so that, together with the offset below, the label's right
			// edge lands on the rectangle's right edge.
			label.Width = column.Width;
			if (!useDetailGrid)
			{
				// Passing false for cutOverflow returns the whole column bounds instead of only
				// the part that is visible.
				rect = YwbKAf0MAQk.GetColumnDisplayRectangle(column.Index, false);
			}
			else
			{
				// Same measurement, but against the second-level grid, so column.Index refers to
				// that grid's columns.
				rect = dgvSecondLevel.GetColumnDisplayRectangle(column.Index, false);
			}
			// This works out to X + (rect.Width - column.Width) + 3. For example, X 200 with a
			// width of 80 for both gives Left 203 and a right edge of 283. A rectangle 50 wide
			// would give Left 173 and a right edge of 253, still 3 past the rectangle's right
			// edge. The grid-relative X is applied to Left unchanged.
			label.Left = rect.X - column.Width + rect.Width +  3;
		}
		
		/// <summary>
		/// Main layout of the main grid. Every pair here is measured against YwbKAf0MAQk, which is
		/// why each call passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateMainSummaryLabels(bool skipExtraColumns)
		{
			// Displayed is true only while the column is on screen in the grid, so a column
			// scrolled out of view or made invisible also hides its label.
			lblTotalQuantity.Visible = FN4KN8GFV54.Displayed;
			// Positioning is skipped for hidden labels, so a hidden label keeps its last Left and
			// Width until its column is displayed again.
			if (FN4KN8GFV54.Displayed)
			{
				PositionLabelUnderColumn(lblTotalQuantity, FN4KN8GFV54, false);
			}
			lblTotalWeight.Visible = colTotalWeight.Displayed;
			if (colTotalWeight.Displayed)
			{
				PositionLabelUnderColumn(lblTotalWeight, colTotalWeight, false);
			}
			lblTotalVolume.Visible = colTotalVolume.Displayed;
			if (colTotalVolume.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVolume, colTotalVolume, false);
			}
			lblTotalDeclaredValue.Visible = colTotalDeclaredValue.Displayed;
			if (colTotalDeclaredValue.Displayed)
			{
				PositionLabelUnderColumn(lblTotalDeclaredValue, colTotalDeclaredValue, false);
			}
			lblTotalPayment.Visible = colTotalPayment.Displayed;
			if (colTotalPayment.Displayed)
			{
				PositionLabelUnderColumn(lblTotalPayment, colTotalPayment, false);
			}
			lblBasicFreightFee.Visible = cIBKNjrDG3j.Displayed;
			if (cIBKNjrDG3j.Displayed)
			{
				PositionLabelUnderColumn(lblBasicFreightFee, cIBKNjrDG3j, false);
			}
			lblPickUpFee.Visible = colPickUpFee.Displayed;
			if (colPickUpFee.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpFee, colPickUpFee, false);
			}
			lblDeliveryFee.Visible = colDeliveryFee.Displayed;
			if (colDeliveryFee.Displayed)
			{
				PositionLabelUnderColumn(lblDeliveryFee, colDeliveryFee, false);
			}
			lblOtherFee.Visible = colOtherFee.Displayed;
			if (colOtherFee.Displayed)
			{
				PositionLabelUnderColumn(lblOtherFee, colOtherFee, false);
			}
			lblTotalFreightInsurance.Visible = colTotalFreightInsurance.Displayed;
			if (colTotalFreightInsurance.Displayed)
			{
				PositionLabelUnderColumn(lblTotalFreightInsurance, colTotalFreightInsurance, false);
			}
			lblTotalValueInsuredTransport.Visible = colTotalValueInsuredTransport.Displayed;
			if (colTotalValueInsuredTransport.Displayed)
			{
				PositionLabelUnderColumn(lblTotalValueInsuredTransport, colTotalValueInsuredTransport, false);
			}
			lblPayServiceCharge.Visible = colPayServiceCharge.Displayed;
			if (colPayServiceCharge.Displayed)
			{
				PositionLabelUnderColumn(lblPayServiceCharge, colPayServiceCharge, false);
			}
			lblSpotPay.Visible = colSpotPay.Displayed;
			if (colSpotPay.Displayed)
			{
				PositionLabelUnderColumn(lblSpotPay, colSpotPay, false);
			}
			lblPickUpPay.Visible = colPickUpPay.Displayed;
			if (colPickUpPay.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPay, colPickUpPay, false);
			}
			lblGetReceiptPay.Visible = colGetReceiptPay.Displayed;
			if (colGetReceiptPay.Displayed)
			{
				PositionLabelUnderColumn(lblGetReceiptPay, colGetReceiptPay, false);
			}
			lblMonthlyStatement.Visible = colMonthlyStatement.Displayed;
			if (colMonthlyStatement.Displayed)
			{
				PositionLabelUnderColumn(lblMonthlyStatement, colMonthlyStatement, false);
			}
			lblDebtPay.Visible = colDebtPay.Displayed;
			if (colDebtPay.Displayed)
			{
				PositionLabelUnderColumn(lblDebtPay, colDebtPay, false);
			}
			lblCheckTotal.Visible = colCheckTotal.Displayed;
			if (colCheckTotal.Displayed)
			{
				PositionLabelUnderColumn(lblCheckTotal, colCheckTotal, false);
			}
			lblSpotPayCheck.Visible = colSpotPayCheck.Displayed;
			if (colSpotPayCheck.Displayed)
			{
				PositionLabelUnderColumn(lblSpotPayCheck, colSpotPayCheck, false);
			}
			lblPickUpPayCheck.Visible = colPickUpPayCheck.Displayed;
			if (colPickUpPayCheck.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPayCheck, colPickUpPayCheck, false);
			}
			lblSupplementCheck.Visible = colSupplementCheck.Displayed;
			if (colSupplementCheck.Displayed)
			{
				PositionLabelUnderColumn(lblSupplementCheck, colSupplementCheck, false);
			}
			lblServiceChargeCheck.Visible = colServiceChargeCheck.Displayed;
			if (colServiceChargeCheck.Displayed)
			{
				PositionLabelUnderColumn(lblServiceChargeCheck, colServiceChargeCheck, false);
			}
			lblIntermediaryFee.Visible = colIntermediaryFee.Displayed;
			if (colIntermediaryFee.Displayed)
			{
				PositionLabelUnderColumn(lblIntermediaryFee, colIntermediaryFee, false);
			}
			lblIntermediaryFeePaidCheck.Visible = colIntermediaryFeePaidCheck.Displayed;
			if (colIntermediaryFeePaidCheck.Displayed)
			{
				PositionLabelUnderColumn(lblIntermediaryFeePaidCheck, colIntermediaryFeePaidCheck, false);
			}
			lblCollectionGoodsPayment.Visible = colCollectionGoodsPayment.Displayed;
			if (colCollectionGoodsPayment.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPayment, colCollectionGoodsPayment, false);
			}
			lblAdvanceCollectionGoodsPayment.Visible = colAdvanceCollectionGoodsPayment.Displayed;
			if (colAdvanceCollectionGoodsPayment.Displayed)
			{
				PositionLabelUnderColumn(lblAdvanceCollectionGoodsPayment, colAdvanceCollectionGoodsPayment, false);
			}
			lblCollectionGoodsPaymentCheck.Visible = colCollectionGoodsPaymentCheck.Displayed;
			if (colCollectionGoodsPaymentCheck.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPaymentCheck, colCollectionGoodsPaymentCheck, false);
			}
			lblReturnGoodsPaymentCheck.Visible = colReturnGoodsPaymentCheck.Displayed;
			if (colReturnGoodsPaymentCheck.Displayed)
			{
				PositionLabelUnderColumn(lblReturnGoodsPaymentCheck, colReturnGoodsPaymentCheck, false);
			}
			// When skipExtraColumns is true, hYlKpM99sCU, cnLKrsvj51c and toYKr93OwJt are not
			// hidden but left untouched. Because UpdateDetailSummaryLabels also places
			// cnLKrsvj51c, skipping here keeps its detail-grid placement in effect.
			if (!skipExtraColumns)
			{
				hYlKpM99sCU.Visible = upbKpa1h08C.Displayed;
				if (upbKpa1h08C.Displayed)
				{
					PositionLabelUnderColumn(hYlKpM99sCU, upbKpa1h08C, false);
				}
				cnLKrsvj51c.Visible = DlSKNxNWthF.Displayed;
				if (DlSKNxNWthF.Displayed)
				{
					PositionLabelUnderColumn(cnLKrsvj51c, DlSKNxNWthF, false);
				}
				toYKr93OwJt.Visible = FXuKN0V4PkV.Displayed;
				if (FXuKN0V4PkV.Displayed)
				{
					PositionLabelUnderColumn(toYKr93OwJt, FXuKN0V4PkV, false);
				}
			}
		}
		
		/// <summary>
		/// Second column layout of the main grid. It reuses several labels from the main layout,
		/// such as lblTotalQuantity, lblTotalWeight and lblCollectionGoodsPayment, under different columns. Labels used
		/// only by the main layout are not hidden here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void UpdateAlternateSummaryLabels()
		{
			// lblTotalVotes is shared with the detail layout. Its position depends on which of the
			// two updates ran last.
			lblTotalVotes.Visible = colLoadingTotalVotes.Displayed;
			if (colLoadingTotalVotes.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVotes, colLoadingTotalVotes, false);
			}
			// lblTotalQuantity is never touched by UpdateDetailSummaryLabels, so after a detail
			// update it keeps the state written here or by the main layout.
			lblTotalQuantity.Visible = colLoadingTotalQuantity.Displayed;
			if (colLoadingTotalQuantity.Displayed)
			{
				PositionLabelUnderColumn(lblTotalQuantity, colLoadingTotalQuantity, false);
			}
			// lblTotalWeight, lblTotalVolume, lblPickUpPay and lblCollectionGoodsPayment are
			// written by all three layouts, so their final place depends entirely on the most
			// recent update call.
			lblTotalWeight.Visible = colLoadingTotalWeight.Displayed;
			if (colLoadingTotalWeight.Displayed)
			{
				PositionLabelUnderColumn(lblTotalWeight, colLoadingTotalWeight, false);
			}
			lblTotalVolume.Visible = colLoadingTotalVolume.Displayed;
			if (colLoadingTotalVolume.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVolume, colLoadingTotalVolume, false);
			}
			lblPickUpPay.Visible = colLoadingPickUpPay.Displayed;
			if (colLoadingPickUpPay.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPay, colLoadingPickUpPay, false);
			}
			lblCollectionGoodsPayment.Visible = colLoadingCollectionGoodsPayment.Displayed;
			if (colLoadingCollectionGoodsPayment.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPayment, colLoadingCollectionGoodsPayment, false);
			}
			// mw0KrdUuMF4 is also placed by the detail layout under gTkKEVhvKmq on dgvSecondLevel.
			mw0KrdUuMF4.Visible = colNetFreight.Displayed;
			if (colNetFreight.Displayed)
			{
				PositionLabelUnderColumn(mw0KrdUuMF4, colNetFreight, false);
			}
			lblTotalVehicleFee.Visible = colLoadingTotalVehicleFee.Displayed;
			if (colLoadingTotalVehicleFee.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVehicleFee, colLoadingTotalVehicleFee, false);
			}
			lblDeparturePayVehicleFee.Visible = colLoadingDeparturePayVehicleFee.Displayed;
			if (colLoadingDeparturePayVehicleFee.Displayed)
			{
				PositionLabelUnderColumn(lblDeparturePayVehicleFee, colLoadingDeparturePayVehicleFee, false);
			}
			lblDepartureHandlingFee.Visible = colLoadingDepartureHandlingFee.Displayed;
			if (colLoadingDepartureHandlingFee.Displayed)
			{
				PositionLabelUnderColumn(lblDepartureHandlingFee, colLoadingDepartureHandlingFee, false);
			}
			lblDeparturePayHandlingFee.Visible = colLoadingDeparturePayHandlingFee.Displayed;
			if (colLoadingDeparturePayHandlingFee.Displayed)
			{
				PositionLabelUnderColumn(lblDeparturePayHandlingFee, colLoadingDeparturePayHandlingFee, false);
			}
			lblArrivalPayVehicleFee.Visible = colLoadingArrivalPayVehicleFee.Displayed;
			if (colLoadingArrivalPayVehicleFee.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalPayVehicleFee, colLoadingArrivalPayVehicleFee, false);
			}
			lblArrivalHandlingFee.Visible = colLoadingArrivalHandlingFee.Displayed;
			if (colLoadingArrivalHandlingFee.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalHandlingFee, colLoadingArrivalHandlingFee, false);
			}
			lblArrivalPayHandlingFee.Visible = colLoadingArrivalPayHandlingFee.Displayed;
			if (colLoadingArrivalPayHandlingFee.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalPayHandlingFee, colLoadingArrivalPayHandlingFee, false);
			}
			// EPWKrDw6fgS appears in no other update, so only this method changes it.
			EPWKrDw6fgS.Visible = mMIKpViOYXn.Displayed;
			if (mMIKpViOYXn.Displayed)
			{
				PositionLabelUnderColumn(EPWKrDw6fgS, mMIKpViOYXn, false);
			}
		}
		
		/// <summary>
		/// Detail layout, with seven labels measured against dgvSecondLevel by passing true. Every
		/// label here also belongs to the main or alternate layout, so this call moves them under
		/// second-level columns. Labels it does not list, such as lblTotalQuantity or
		/// lblTotalDeclaredValue, are neither hidden nor moved.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void UpdateDetailSummaryLabels()
		{
			// Passing true selects dgvSecondLevel, so fmEKEYjRs3j and the columns below must
			// belong to that grid for their Index to be correct.
			lblTotalVotes.Visible = fmEKEYjRs3j.Displayed;
			if (fmEKEYjRs3j.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVotes, fmEKEYjRs3j, true);
			}
			lblTotalWeight.Visible = zQSKEjGtlhY.Displayed;
			if (zQSKEjGtlhY.Displayed)
			{
				PositionLabelUnderColumn(lblTotalWeight, zQSKEjGtlhY, true);
			}
			lblTotalVolume.Visible = KbnKEnjg0Sp.Displayed;
			if (KbnKEnjg0Sp.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVolume, KbnKEnjg0Sp, true);
			}
			lblPickUpPay.Visible = W1uKE1c3eEZ.Displayed;
			if (W1uKE1c3eEZ.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPay, W1uKE1c3eEZ, true);
			}
			lblCollectionGoodsPayment.Visible = jWRKEg6t8E3.Displayed;
			if (jWRKEg6t8E3.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPayment, jWRKEg6t8E3, true);
			}
			mw0KrdUuMF4.Visible = gTkKEVhvKmq.Displayed;
			if (gTkKEVhvKmq.Displayed)
			{
				PositionLabelUnderColumn(mw0KrdUuMF4, gTkKEVhvKmq, true);
			}
			// Outside this method, cnLKrsvj51c is placed only by the guarded block of the main
			// layout. A later UpdateMainSummaryLabels(false) moves it back under DlSKNxNWthF on
			// the main grid.
			cnLKrsvj51c.Visible = aQlKErMMUTj.Displayed;
			if (aQlKErMMUTj.Displayed)
			{
				PositionLabelUnderColumn(cnLKrsvj51c, aQlKErMMUTj, true);
			}
		}
	}
}

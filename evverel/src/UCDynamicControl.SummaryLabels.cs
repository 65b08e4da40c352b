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
		/// Sets only the label's width and left edge. Top and visibility are left to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void PositionLabelUnderColumn(Label label, DataGridViewColumn column, bool useDetailGrid)
		{
			Rectangle rect = Rectangle.Empty;
			// The width always follows the column width, even when the rectangle's width differs,
			// so a label can stretch past the visible part of its column.
			label.Width = column.Width;
			// The detail layout reads its column rectangle from a different grid. The column index
			// must belong to that grid, or the rectangle will sit under an unrelated column.
			if (!useDetailGrid)
			{
				rect = YwbKAf0MAQk.GetColumnDisplayRectangle(column.Index, false);
			}
			else
			{
				rect = dgvSecondLevel.GetColumnDisplayRectangle(column.Index, false);
			}
			// With cutOverflow false the rectangle is the whole column, so rect.Width normally
			// equals column.Width and the label starts 3 pixels right of the column's left edge.
			// For example, a column 80 wide at X 120 gives Left 120 - 80 + 80 + 3 = 123. If the
			// two widths differ, the label shifts left by the difference, keeping its right end
			// aligned with the rectangle's right end.
			label.Left = rect.X - column.Width + rect.Width +  3;
		}
		
		/// <summary>
		/// The labels here are shared with the other two layouts. Whichever update runs last
		/// decides their visibility and position. Any label this method does not touch keeps the
		/// state left by the previous layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateMainSummaryLabels(bool skipExtraColumns)
		{
			// A label is hidden while its column is scrolled off or not shown, and its position is
			// left unchanged. The position is refreshed only while the column is displayed.
			lblTotalQuantity.Visible = FN4KN8GFV54.Displayed;
			if (FN4KN8GFV54.Displayed)
			{
				PositionLabelUnderColumn(lblTotalQuantity, FN4KN8GFV54, false);
			}
			lblTotalWeight.Visible = uKNKNy0iBg8.Displayed;
			if (uKNKNy0iBg8.Displayed)
			{
				PositionLabelUnderColumn(lblTotalWeight, uKNKNy0iBg8, false);
			}
			lblTotalVolume.Visible = AXvKNX02vMB.Displayed;
			if (AXvKNX02vMB.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVolume, AXvKNX02vMB, false);
			}
			lblTotalDeclaredValue.Visible = R8GKNeU0WxC.Displayed;
			if (R8GKNeU0WxC.Displayed)
			{
				PositionLabelUnderColumn(lblTotalDeclaredValue, R8GKNeU0WxC, false);
			}
			lblTotalPayment.Visible = gRMKNCdbVvo.Displayed;
			if (gRMKNCdbVvo.Displayed)
			{
				PositionLabelUnderColumn(lblTotalPayment, gRMKNCdbVvo, false);
			}
			lblBasicFreightFee.Visible = cIBKNjrDG3j.Displayed;
			if (cIBKNjrDG3j.Displayed)
			{
				PositionLabelUnderColumn(lblBasicFreightFee, cIBKNjrDG3j, false);
			}
			lblPickUpFee.Visible = AUhKNniqr2g.Displayed;
			if (AUhKNniqr2g.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpFee, AUhKNniqr2g, false);
			}
			lblDeliveryFee.Visible = oERKN110OEk.Displayed;
			if (oERKN110OEk.Displayed)
			{
				PositionLabelUnderColumn(lblDeliveryFee, oERKN110OEk, false);
			}
			lblOtherFee.Visible = Hj7KNgjFk35.Displayed;
			if (Hj7KNgjFk35.Displayed)
			{
				PositionLabelUnderColumn(lblOtherFee, Hj7KNgjFk35, false);
			}
			lblTotalFreightInsurance.Visible = E1iKNVu0w4V.Displayed;
			if (E1iKNVu0w4V.Displayed)
			{
				PositionLabelUnderColumn(lblTotalFreightInsurance, E1iKNVu0w4V, false);
			}
			lblTotalValueInsuredTransport.Visible = KpOKNAkhTfR.Displayed;
			if (KpOKNAkhTfR.Displayed)
			{
				PositionLabelUnderColumn(lblTotalValueInsuredTransport, KpOKNAkhTfR, false);
			}
			lblPayServiceCharge.Visible = vFpKNrf4f4p.Displayed;
			if (vFpKNrf4f4p.Displayed)
			{
				PositionLabelUnderColumn(lblPayServiceCharge, vFpKNrf4f4p, false);
			}
			lblSpotPay.Visible = q0bKNNqu4c7.Displayed;
			if (q0bKNNqu4c7.Displayed)
			{
				PositionLabelUnderColumn(lblSpotPay, q0bKNNqu4c7, false);
			}
			lblPickUpPay.Visible = Uv8KNp4N5xv.Displayed;
			if (Uv8KNp4N5xv.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPay, Uv8KNp4N5xv, false);
			}
			lblGetReceiptPay.Visible = SgkKNEAIEwZ.Displayed;
			if (SgkKNEAIEwZ.Displayed)
			{
				PositionLabelUnderColumn(lblGetReceiptPay, SgkKNEAIEwZ, false);
			}
			lblMonthlyStatement.Visible = hktKNPaqyq9.Displayed;
			if (hktKNPaqyq9.Displayed)
			{
				PositionLabelUnderColumn(lblMonthlyStatement, hktKNPaqyq9, false);
			}
			lblDebtPay.Visible = Q57KNl7u4eM.Displayed;
			if (Q57KNl7u4eM.Displayed)
			{
				PositionLabelUnderColumn(lblDebtPay, Q57KNl7u4eM, false);
			}
			lblCheckTotal.Visible = IEUKNacybKF.Displayed;
			if (IEUKNacybKF.Displayed)
			{
				PositionLabelUnderColumn(lblCheckTotal, IEUKNacybKF, false);
			}
			lblSpotPayCheck.Visible = kAMKNMowOvi.Displayed;
			if (kAMKNMowOvi.Displayed)
			{
				PositionLabelUnderColumn(lblSpotPayCheck, kAMKNMowOvi, false);
			}
			lblPickUpPayCheck.Visible = XqUKNZb3OxH.Displayed;
			if (XqUKNZb3OxH.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPayCheck, XqUKNZb3OxH, false);
			}
			lblSupplementCheck.Visible = RnxKN7ONRlJ.Displayed;
			if (RnxKN7ONRlJ.Displayed)
			{
				PositionLabelUnderColumn(lblSupplementCheck, RnxKN7ONRlJ, false);
			}
			lblServiceChargeCheck.Visible = kyDKNHY93eA.Displayed;
			if (kyDKNHY93eA.Displayed)
			{
				PositionLabelUnderColumn(lblServiceChargeCheck, kyDKNHY93eA, false);
			}
			lblIntermediaryFee.Visible = qxVKNmM8PXZ.Displayed;
			if (qxVKNmM8PXZ.Displayed)
			{
				PositionLabelUnderColumn(lblIntermediaryFee, qxVKNmM8PXZ, false);
			}
			lblIntermediaryFeePaidCheck.Visible = EF4KN3XMLFW.Displayed;
			if (EF4KN3XMLFW.Displayed)
			{
				PositionLabelUnderColumn(lblIntermediaryFeePaidCheck, EF4KN3XMLFW, false);
			}
			lblCollectionGoodsPayment.Visible = vr6KNWFg1t5.Displayed;
			if (vr6KNWFg1t5.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPayment, vr6KNWFg1t5, false);
			}
			lblAdvanceCollectionGoodsPayment.Visible = QLjKNffY7bw.Displayed;
			if (QLjKNffY7bw.Displayed)
			{
				PositionLabelUnderColumn(lblAdvanceCollectionGoodsPayment, QLjKNffY7bw, false);
			}
			lblCollectionGoodsPaymentCheck.Visible = HUoKNir2s5i.Displayed;
			if (HUoKNir2s5i.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPaymentCheck, HUoKNir2s5i, false);
			}
			lblReturnGoodsPaymentCheck.Visible = R73KN4b55qY.Displayed;
			if (R73KN4b55qY.Displayed)
			{
				PositionLabelUnderColumn(lblReturnGoodsPaymentCheck, R73KN4b55qY, false);
			}
			// When skipExtraColumns is true, these three labels keep their previous visibility and
			// position rather than being hidden. Callers that set this flag must already have
			// hidden or placed them.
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
			lblTotalVotes.Visible = yCqKpq3vrQl.Displayed;
			if (yCqKpq3vrQl.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVotes, yCqKpq3vrQl, false);
			}
			lblTotalQuantity.Visible = kXNKpkl7nZw.Displayed;
			if (kXNKpkl7nZw.Displayed)
			{
				PositionLabelUnderColumn(lblTotalQuantity, kXNKpkl7nZw, false);
			}
			lblTotalWeight.Visible = dM7KpRHEc2J.Displayed;
			if (dM7KpRHEc2J.Displayed)
			{
				PositionLabelUnderColumn(lblTotalWeight, dM7KpRHEc2J, false);
			}
			lblTotalVolume.Visible = gXIKpQ6jkdZ.Displayed;
			if (gXIKpQ6jkdZ.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVolume, gXIKpQ6jkdZ, false);
			}
			lblPickUpPay.Visible = xwbKpJHIff4.Displayed;
			if (xwbKpJHIff4.Displayed)
			{
				PositionLabelUnderColumn(lblPickUpPay, xwbKpJHIff4, false);
			}
			lblCollectionGoodsPayment.Visible = agcKpLPbacW.Displayed;
			if (agcKpLPbacW.Displayed)
			{
				PositionLabelUnderColumn(lblCollectionGoodsPayment, agcKpLPbacW, false);
			}
			mw0KrdUuMF4.Visible = p2kKp6JiuJ3.Displayed;
			if (p2kKp6JiuJ3.Displayed)
			{
				PositionLabelUnderColumn(mw0KrdUuMF4, p2kKp6JiuJ3, false);
			}
			lblTotalVehicleFee.Visible = BEYKphBxYmA.Displayed;
			if (BEYKphBxYmA.Displayed)
			{
				PositionLabelUnderColumn(lblTotalVehicleFee, BEYKphBxYmA, false);
			}
			lblDeparturePayVehicleFee.Visible = cInKpYMReT4.Displayed;
			if (cInKpYMReT4.Displayed)
			{
				PositionLabelUnderColumn(lblDeparturePayVehicleFee, cInKpYMReT4, false);
			}
			lblDepartureHandlingFee.Visible = r0EKpCh83WY.Displayed;
			if (r0EKpCh83WY.Displayed)
			{
				PositionLabelUnderColumn(lblDepartureHandlingFee, r0EKpCh83WY, false);
			}
			lblDeparturePayHandlingFee.Visible = IhRKpjvRYtg.Displayed;
			if (IhRKpjvRYtg.Displayed)
			{
				PositionLabelUnderColumn(lblDeparturePayHandlingFee, IhRKpjvRYtg, false);
			}
			lblArrivalPayVehicleFee.Visible = zYvKpnUd9Af.Displayed;
			if (zYvKpnUd9Af.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalPayVehicleFee, zYvKpnUd9Af, false);
			}
			lblArrivalHandlingFee.Visible = vFoKp1qnPDO.Displayed;
			if (vFoKp1qnPDO.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalHandlingFee, vFoKp1qnPDO, false);
			}
			lblArrivalPayHandlingFee.Visible = qXpKpgADcXv.Displayed;
			if (qXpKpgADcXv.Displayed)
			{
				PositionLabelUnderColumn(lblArrivalPayHandlingFee, qXpKpgADcXv, false);
			}
			EPWKrDw6fgS.Visible = mMIKpViOYXn.Displayed;
			if (mMIKpViOYXn.Displayed)
			{
				PositionLabelUnderColumn(EPWKrDw6fgS, mMIKpViOYXn, false);
			}
		}
		
		/// <summary>
		/// Every call passes true, so rectangles come from the detail grid while the labels are the
		/// same ones used for the main grid. Main-only labels not listed here keep whatever state
		/// they had.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void UpdateDetailSummaryLabels()
		{
			// Visibility follows the detail grid's column. A label that was visible under a
			// main-grid column is hidden once its detail column is not displayed.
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
			// cnLKrsvj51c is otherwise set only when the main update runs with skipExtraColumns
			// false. The detail layout can therefore override it independently.
			cnLKrsvj51c.Visible = aQlKErMMUTj.Displayed;
			if (aQlKErMMUTj.Displayed)
			{
				PositionLabelUnderColumn(cnLKrsvj51c, aQlKErMMUTj, true);
			}
		}
	}
}

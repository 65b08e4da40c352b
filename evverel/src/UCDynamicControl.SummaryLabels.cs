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
			euDKrZnlCfq.Visible = FN4KN8GFV54.Displayed;
			if (FN4KN8GFV54.Displayed)
			{
				PositionLabelUnderColumn(euDKrZnlCfq, FN4KN8GFV54, false);
			}
			VDcKrMZ7ukQ.Visible = uKNKNy0iBg8.Displayed;
			if (uKNKNy0iBg8.Displayed)
			{
				PositionLabelUnderColumn(VDcKrMZ7ukQ, uKNKNy0iBg8, false);
			}
			QBqKraY4jFE.Visible = AXvKNX02vMB.Displayed;
			if (AXvKNX02vMB.Displayed)
			{
				PositionLabelUnderColumn(QBqKraY4jFE, AXvKNX02vMB, false);
			}
			PbsKrlENB3o.Visible = R8GKNeU0WxC.Displayed;
			if (R8GKNeU0WxC.Displayed)
			{
				PositionLabelUnderColumn(PbsKrlENB3o, R8GKNeU0WxC, false);
			}
			ONtKrPpY4aS.Visible = gRMKNCdbVvo.Displayed;
			if (gRMKNCdbVvo.Displayed)
			{
				PositionLabelUnderColumn(ONtKrPpY4aS, gRMKNCdbVvo, false);
			}
			G9UKrE7h1Nl.Visible = cIBKNjrDG3j.Displayed;
			if (cIBKNjrDG3j.Displayed)
			{
				PositionLabelUnderColumn(G9UKrE7h1Nl, cIBKNjrDG3j, false);
			}
			A6mKrpgLvHv.Visible = AUhKNniqr2g.Displayed;
			if (AUhKNniqr2g.Displayed)
			{
				PositionLabelUnderColumn(A6mKrpgLvHv, AUhKNniqr2g, false);
			}
			FwdKrNu4GGR.Visible = oERKN110OEk.Displayed;
			if (oERKN110OEk.Displayed)
			{
				PositionLabelUnderColumn(FwdKrNu4GGR, oERKN110OEk, false);
			}
			D8LKrr1ssy2.Visible = Hj7KNgjFk35.Displayed;
			if (Hj7KNgjFk35.Displayed)
			{
				PositionLabelUnderColumn(D8LKrr1ssy2, Hj7KNgjFk35, false);
			}
			S38KrAEdGhs.Visible = E1iKNVu0w4V.Displayed;
			if (E1iKNVu0w4V.Displayed)
			{
				PositionLabelUnderColumn(S38KrAEdGhs, E1iKNVu0w4V, false);
			}
			fV5KrVQb1GK.Visible = KpOKNAkhTfR.Displayed;
			if (KpOKNAkhTfR.Displayed)
			{
				PositionLabelUnderColumn(fV5KrVQb1GK, KpOKNAkhTfR, false);
			}
			AvTKrgk6eUA.Visible = vFpKNrf4f4p.Displayed;
			if (vFpKNrf4f4p.Displayed)
			{
				PositionLabelUnderColumn(AvTKrgk6eUA, vFpKNrf4f4p, false);
			}
			FelKr142ky4.Visible = q0bKNNqu4c7.Displayed;
			if (q0bKNNqu4c7.Displayed)
			{
				PositionLabelUnderColumn(FelKr142ky4, q0bKNNqu4c7, false);
			}
			FVmKrnFp2Y9.Visible = Uv8KNp4N5xv.Displayed;
			if (Uv8KNp4N5xv.Displayed)
			{
				PositionLabelUnderColumn(FVmKrnFp2Y9, Uv8KNp4N5xv, false);
			}
			m4NKrjNTFaj.Visible = SgkKNEAIEwZ.Displayed;
			if (SgkKNEAIEwZ.Displayed)
			{
				PositionLabelUnderColumn(m4NKrjNTFaj, SgkKNEAIEwZ, false);
			}
			zhAKrCnbLOS.Visible = hktKNPaqyq9.Displayed;
			if (hktKNPaqyq9.Displayed)
			{
				PositionLabelUnderColumn(zhAKrCnbLOS, hktKNPaqyq9, false);
			}
			R15KrY52JN3.Visible = Q57KNl7u4eM.Displayed;
			if (Q57KNl7u4eM.Displayed)
			{
				PositionLabelUnderColumn(R15KrY52JN3, Q57KNl7u4eM, false);
			}
			mTFKrh2TiQU.Visible = IEUKNacybKF.Displayed;
			if (IEUKNacybKF.Displayed)
			{
				PositionLabelUnderColumn(mTFKrh2TiQU, IEUKNacybKF, false);
			}
			OwiKr617uP9.Visible = kAMKNMowOvi.Displayed;
			if (kAMKNMowOvi.Displayed)
			{
				PositionLabelUnderColumn(OwiKr617uP9, kAMKNMowOvi, false);
			}
			BKwKrL8y6LC.Visible = XqUKNZb3OxH.Displayed;
			if (XqUKNZb3OxH.Displayed)
			{
				PositionLabelUnderColumn(BKwKrL8y6LC, XqUKNZb3OxH, false);
			}
			rEuKrJxsFWH.Visible = RnxKN7ONRlJ.Displayed;
			if (RnxKN7ONRlJ.Displayed)
			{
				PositionLabelUnderColumn(rEuKrJxsFWH, RnxKN7ONRlJ, false);
			}
			UdHKroXkgPI.Visible = kyDKNHY93eA.Displayed;
			if (kyDKNHY93eA.Displayed)
			{
				PositionLabelUnderColumn(UdHKroXkgPI, kyDKNHY93eA, false);
			}
			Gy3KrQV6bMc.Visible = qxVKNmM8PXZ.Displayed;
			if (qxVKNmM8PXZ.Displayed)
			{
				PositionLabelUnderColumn(Gy3KrQV6bMc, qxVKNmM8PXZ, false);
			}
			MAMKrRdU7Bj.Visible = EF4KN3XMLFW.Displayed;
			if (EF4KN3XMLFW.Displayed)
			{
				PositionLabelUnderColumn(MAMKrRdU7Bj, EF4KN3XMLFW, false);
			}
			g8fKrkOVJvb.Visible = vr6KNWFg1t5.Displayed;
			if (vr6KNWFg1t5.Displayed)
			{
				PositionLabelUnderColumn(g8fKrkOVJvb, vr6KNWFg1t5, false);
			}
			RElKrq1cdnS.Visible = QLjKNffY7bw.Displayed;
			if (QLjKNffY7bw.Displayed)
			{
				PositionLabelUnderColumn(RElKrq1cdnS, QLjKNffY7bw, false);
			}
			KKiKrewxJTW.Visible = HUoKNir2s5i.Displayed;
			if (HUoKNir2s5i.Displayed)
			{
				PositionLabelUnderColumn(KKiKrewxJTW, HUoKNir2s5i, false);
			}
			EmHKrbHN7Rs.Visible = R73KN4b55qY.Displayed;
			if (R73KN4b55qY.Displayed)
			{
				PositionLabelUnderColumn(EmHKrbHN7Rs, R73KN4b55qY, false);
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
		/// such as euDKrZnlCfq, VDcKrMZ7ukQ and g8fKrkOVJvb, under different columns. Labels used
		/// only by the main layout are not hidden here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] 
		private void UpdateAlternateSummaryLabels()
		{
			// iMpKrvEBGEk is shared with the detail layout. Its position depends on which of the
			// two updates ran last.
			iMpKrvEBGEk.Visible = yCqKpq3vrQl.Displayed;
			if (yCqKpq3vrQl.Displayed)
			{
				PositionLabelUnderColumn(iMpKrvEBGEk, yCqKpq3vrQl, false);
			}
			euDKrZnlCfq.Visible = kXNKpkl7nZw.Displayed;
			if (kXNKpkl7nZw.Displayed)
			{
				PositionLabelUnderColumn(euDKrZnlCfq, kXNKpkl7nZw, false);
			}
			VDcKrMZ7ukQ.Visible = dM7KpRHEc2J.Displayed;
			if (dM7KpRHEc2J.Displayed)
			{
				PositionLabelUnderColumn(VDcKrMZ7ukQ, dM7KpRHEc2J, false);
			}
			QBqKraY4jFE.Visible = gXIKpQ6jkdZ.Displayed;
			if (gXIKpQ6jkdZ.Displayed)
			{
				PositionLabelUnderColumn(QBqKraY4jFE, gXIKpQ6jkdZ, false);
			}
			FVmKrnFp2Y9.Visible = xwbKpJHIff4.Displayed;
			if (xwbKpJHIff4.Displayed)
			{
				PositionLabelUnderColumn(FVmKrnFp2Y9, xwbKpJHIff4, false);
			}
			g8fKrkOVJvb.Visible = agcKpLPbacW.Displayed;
			if (agcKpLPbacW.Displayed)
			{
				PositionLabelUnderColumn(g8fKrkOVJvb, agcKpLPbacW, false);
			}
			mw0KrdUuMF4.Visible = p2kKp6JiuJ3.Displayed;
			if (p2kKp6JiuJ3.Displayed)
			{
				PositionLabelUnderColumn(mw0KrdUuMF4, p2kKp6JiuJ3, false);
			}
			E6bKr5FABls.Visible = BEYKphBxYmA.Displayed;
			if (BEYKphBxYmA.Displayed)
			{
				PositionLabelUnderColumn(E6bKr5FABls, BEYKphBxYmA, false);
			}
			VTfKrBu7rAS.Visible = cInKpYMReT4.Displayed;
			if (cInKpYMReT4.Displayed)
			{
				PositionLabelUnderColumn(VTfKrBu7rAS, cInKpYMReT4, false);
			}
			MePKrU3XKRg.Visible = r0EKpCh83WY.Displayed;
			if (r0EKpCh83WY.Displayed)
			{
				PositionLabelUnderColumn(MePKrU3XKRg, r0EKpCh83WY, false);
			}
			mp1KrT9qi6Q.Visible = IhRKpjvRYtg.Displayed;
			if (IhRKpjvRYtg.Displayed)
			{
				PositionLabelUnderColumn(mp1KrT9qi6Q, IhRKpjvRYtg, false);
			}
			MfxKrGvkRHR.Visible = zYvKpnUd9Af.Displayed;
			if (zYvKpnUd9Af.Displayed)
			{
				PositionLabelUnderColumn(MfxKrGvkRHR, zYvKpnUd9Af, false);
			}
			aV1KrF3wrwI.Visible = vFoKp1qnPDO.Displayed;
			if (vFoKp1qnPDO.Displayed)
			{
				PositionLabelUnderColumn(aV1KrF3wrwI, vFoKp1qnPDO, false);
			}
			IHFKrKpfwqM.Visible = qXpKpgADcXv.Displayed;
			if (qXpKpgADcXv.Displayed)
			{
				PositionLabelUnderColumn(IHFKrKpfwqM, qXpKpgADcXv, false);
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
			iMpKrvEBGEk.Visible = fmEKEYjRs3j.Displayed;
			if (fmEKEYjRs3j.Displayed)
			{
				PositionLabelUnderColumn(iMpKrvEBGEk, fmEKEYjRs3j, true);
			}
			VDcKrMZ7ukQ.Visible = zQSKEjGtlhY.Displayed;
			if (zQSKEjGtlhY.Displayed)
			{
				PositionLabelUnderColumn(VDcKrMZ7ukQ, zQSKEjGtlhY, true);
			}
			QBqKraY4jFE.Visible = KbnKEnjg0Sp.Displayed;
			if (KbnKEnjg0Sp.Displayed)
			{
				PositionLabelUnderColumn(QBqKraY4jFE, KbnKEnjg0Sp, true);
			}
			FVmKrnFp2Y9.Visible = W1uKE1c3eEZ.Displayed;
			if (W1uKE1c3eEZ.Displayed)
			{
				PositionLabelUnderColumn(FVmKrnFp2Y9, W1uKE1c3eEZ, true);
			}
			g8fKrkOVJvb.Visible = jWRKEg6t8E3.Displayed;
			if (jWRKEg6t8E3.Displayed)
			{
				PositionLabelUnderColumn(g8fKrkOVJvb, jWRKEg6t8E3, true);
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

/*
 * Fills a summary grid (hrHFF5ofGjp) with rows built from note objects held in fields of this
 * partial class, and formats a note's payment amounts as text. Notice picks one of four layouts by
 * the flag aFgFKMhEIxt and by whether yt0FKWLNpZS is selected. Each layout sets the title of
 * GrYFF2QOItj and adds one row per non-null source field, in a fixed order. GetPaymentTermString
 * turns a note's PaymentTerm flags into a fee summary used for row details and for the Xv6FFWOYp4Y
 * label.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using galdalor.Client.Model;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel {
	public partial class UCOutsoucingOnLine : UserControl {
		private void Notice() {
			// Hides all three controls up front. Only the branch that shows a payment summary
			// below the grid makes Xv6FFWOYp4Y visible again; no path here shows the other two.
			tslFF3At31x.Visible = cIhFFf1VHSR.Visible = Xv6FFWOYp4Y.Visible = false;
			// Unbinds the old list while the new one is built; the new list is bound at the end of
			// the method.
			hrHFF5ofGjp.DataSource = null;
			// Rows show in the order they are added. Every source is checked for null, so when all
			// are null the grid is bound to an empty list.
			var List = new List<CombineConsignmentNoteModel>();
			// Four layouts: flag true or false, each split by whether yt0FKWLNpZS is selected.
			if (aFgFKMhEIxt) {
				if (yt0FKWLNpZS.IsSelected) {
					GrYFF2QOItj.Text = "运输单总揽";
					if (DOUFKjnGJRP != null) {
						// The `?? default(long?)` keeps a null TotalQuantity as null. The same
						// pattern is used by every note row below.
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "中转新运单",
							NoteNumber = DOUFKjnGJRP.ConsignmentNoteNumber,
							GoodsName = DOUFKjnGJRP.GoodsName,
							PackageName = DOUFKjnGJRP.PackageName,
							TotalQuantity = DOUFKjnGJRP.TotalQuantity ?? default(long?),
							TotalWeight = DOUFKjnGJRP.TotalWeight,
							TotalVolume = DOUFKjnGJRP.TotalVolume,
						});
					}
					if (Wm6FKp43yr7 != null) {
						// The names stay empty when the detail list is null or empty, or when it
						// has no entry with a null ParentId.
						string goodsName = string.Empty, packageName = string.Empty;
						if (Wm6FKp43yr7.ReconsignmentNoteDetailList != null && Wm6FKp43yr7.ReconsignmentNoteDetailList.Count > 0) {
							// Takes the first top-level detail (ParentId null); Find returns null
							// when none matches.
							var reconsignmentNoteDetail = Wm6FKp43yr7.ReconsignmentNoteDetailList.Find(p => p.ParentId == null);
							if (reconsignmentNoteDetail != null) {
								goodsName = reconsignmentNoteDetail.GoodsName;
								packageName = reconsignmentNoteDetail.PackageName;
							}
						}
						// The number is CompanyEeid, a fixed text and ReconsignmentNoteNumber. For
						// example, CompanyEeid "A1" with number 7 gives "A1中转-7".
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "同单号的中转单",
							NoteNumber = string.Format("{0}中转-{1}", StaticDatas.CompanyEeid, Wm6FKp43yr7.ReconsignmentNoteNumber),
							GoodsName = goodsName,
							PackageName = packageName,
							TotalQuantity = Wm6FKp43yr7.TotalQuantity,
							TotalWeight = Wm6FKp43yr7.TotalWeight,
							TotalVolume = Wm6FKp43yr7.TotalVolume,
							NoteDetail = string.Format("中转管理费用为{0}", Wm6FKp43yr7.PlanReconsignmentFee),
						});
					}
					// This row has no NoteNumber. Its detail comes from vCJFKg5UZEU when that
					// field is set and is empty otherwise.
					if (rCEFK1HE1H1 != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "被拆分原单",
							GoodsName = rCEFK1HE1H1.GoodsName,
							PackageName = rCEFK1HE1H1.PackageName,
							TotalQuantity = rCEFK1HE1H1.TotalQuantity ?? default(long?),
							TotalWeight = rCEFK1HE1H1.TotalWeight,
							TotalVolume = rCEFK1HE1H1.TotalVolume,
							NoteDetail = vCJFKg5UZEU != null ? string.Format("送货费{0},已提付现{1}", vCJFKg5UZEU.ReconsignmentFee, vCJFKg5UZEU.ReconsignmentFeePaid) : "",
						});
					}
					// Within this layout, only this row sets ContactConsignment.
					if (lVGFKVSLrTQ != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "中转原单",
							NoteNumber = lVGFKVSLrTQ.ConsignmentNoteNumber,
							GoodsName = lVGFKVSLrTQ.GoodsName,
							PackageName = lVGFKVSLrTQ.PackageName,
							TotalQuantity = lVGFKVSLrTQ.TotalQuantity ?? default(long?),
							TotalWeight = lVGFKVSLrTQ.TotalWeight,
							TotalVolume = lVGFKVSLrTQ.TotalVolume,
							NoteDetail = GetPaymentTermString(lVGFKVSLrTQ),
							ContactConsignment = "关联的合作单"
						});
					}
				} else {
					// This layout shows lVGFKVSLrTQ without ContactConsignment, then QBVFKAsEecZ
					// with no detail text.
					GrYFF2QOItj.Text = "中转单总揽";
					if (lVGFKVSLrTQ != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "中转原单",
							NoteNumber = lVGFKVSLrTQ.ConsignmentNoteNumber,
							GoodsName = lVGFKVSLrTQ.GoodsName,
							PackageName = lVGFKVSLrTQ.PackageName,
							TotalQuantity = lVGFKVSLrTQ.TotalQuantity ?? default(long?),
							TotalWeight = lVGFKVSLrTQ.TotalWeight,
							TotalVolume = lVGFKVSLrTQ.TotalVolume,
							NoteDetail = GetPaymentTermString(lVGFKVSLrTQ),
						});
					}
					if (QBVFKAsEecZ != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "被拆分的中转新运单",
							NoteNumber = QBVFKAsEecZ.ConsignmentNoteNumber,
							GoodsName = QBVFKAsEecZ.GoodsName,
							PackageName = QBVFKAsEecZ.PackageName,
							TotalQuantity = QBVFKAsEecZ.TotalQuantity ?? default(long?),
							TotalWeight = QBVFKAsEecZ.TotalWeight,
							TotalVolume = QBVFKAsEecZ.TotalVolume,
						});
					}
				}
			} else {
				if (yt0FKWLNpZS.IsSelected) {
					GrYFF2QOItj.Text = "派前总揽";
					// ReceiptNumber gets the quantity in parentheses when one is set. For example,
					// "R5" with quantity 3 gives "R5(3)"; a null ReceiptNumber concatenates as an
					// empty string.
					if (lVGFKVSLrTQ != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "中转单",
							NoteNumber = lVGFKVSLrTQ.ConsignmentNoteNumber,
							GoodsName = lVGFKVSLrTQ.GoodsName,
							PackageName = lVGFKVSLrTQ.PackageName,
							TotalQuantity = lVGFKVSLrTQ.TotalQuantity ?? default(long?),
							TotalWeight = lVGFKVSLrTQ.TotalWeight,
							TotalVolume = lVGFKVSLrTQ.TotalVolume,
							ReceiptNumber = lVGFKVSLrTQ.ReceiptNumber + (lVGFKVSLrTQ.ReceiptQuantity.HasValue ? string.Format("({0})", lVGFKVSLrTQ.ReceiptQuantity) : ""),
							PickUpPay = lVGFKVSLrTQ.PickUpPay,
							CollectionGoodsPayment = lVGFKVSLrTQ.CollectionGoodsPayment,
						});
					}
					// The non-empty check guards the [0] reads below. This uses the first detail
					// entry, not the ParentId lookup used in the other layout.
					if (qXtFKEwuluR != null && qXtFKEwuluR.ReconsignmentNoteDetailList != null && qXtFKEwuluR.ReconsignmentNoteDetailList.Count > 0) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "子中转单",
							NoteNumber = string.Format("{0}中转-{1}", StaticDatas.CompanyEeid, qXtFKEwuluR.ReconsignmentNoteNumber),
							GoodsName = qXtFKEwuluR.ReconsignmentNoteDetailList[0].GoodsName,
							PackageName = qXtFKEwuluR.ReconsignmentNoteDetailList[0].PackageName,
							TotalQuantity = qXtFKEwuluR.TotalQuantity,
							TotalWeight = qXtFKEwuluR.TotalWeight,
							TotalVolume = qXtFKEwuluR.TotalVolume,
						});
						// A second row sets only ContactControl and the fee text, so it sits
						// directly under the sub-note row.
						List.Add(new CombineConsignmentNoteModel {
							ContactControl = "→",
							NoteDetail = string.Format("中转管理费用{0}", qXtFKEwuluR.PlanReconsignmentFee),
						});
					}
					// This row has no NoteNumber; its detail shows ServiceCharge.
					if (QBVFKAsEecZ != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "被拆分的原单",
							GoodsName = QBVFKAsEecZ.GoodsName,
							PackageName = QBVFKAsEecZ.PackageName,
							TotalQuantity = QBVFKAsEecZ.TotalQuantity ?? default(long?),
							TotalWeight = QBVFKAsEecZ.TotalWeight,
							TotalVolume = QBVFKAsEecZ.TotalVolume,
							ContactControl = "→",
							NoteDetail = string.Format("业务费{0}", QBVFKAsEecZ.ServiceCharge),
						});
					}
					if (k0jFKrfBRqs != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "原单",
							NoteNumber = k0jFKrfBRqs.ConsignmentNoteNumber,
							GoodsName = k0jFKrfBRqs.GoodsName,
							PackageName = k0jFKrfBRqs.PackageName,
							TotalQuantity = k0jFKrfBRqs.TotalQuantity ?? default(long?),
							TotalWeight = k0jFKrfBRqs.TotalWeight,
							TotalVolume = k0jFKrfBRqs.TotalVolume,
							ReceiptNumber = k0jFKrfBRqs.ReceiptNumber + (k0jFKrfBRqs.ReceiptQuantity.HasValue ? string.Format("({0})", k0jFKrfBRqs.ReceiptQuantity) : ""),
							PickUpPay = k0jFKrfBRqs.PickUpPay,
							CollectionGoodsPayment = k0jFKrfBRqs.CollectionGoodsPayment,
							ContactConsignment = "关联的分单",
						});
						// In this layout the payment summary of k0jFKrfBRqs goes to the label
						// rather than a grid cell. The label sits one pixel below the grid and is
						// brought to front so overlapping controls do not cover it.
						Xv6FFWOYp4Y.Text = GetPaymentTermString(k0jFKrfBRqs);
						Xv6FFWOYp4Y.Visible = true;
						Xv6FFWOYp4Y.Top = hrHFF5ofGjp.Bottom + 1;
						Xv6FFWOYp4Y.BringToFront();
					}
				} else {
					// This layout lists k0jFKrfBRqs then iePFKNNFenc, both with receipt and pay
					// columns.
					GrYFF2QOItj.Text = "派前中转单总揽";
					if (k0jFKrfBRqs != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "原单",
							NoteNumber = k0jFKrfBRqs.ConsignmentNoteNumber,
							GoodsName = k0jFKrfBRqs.GoodsName,
							PackageName = k0jFKrfBRqs.PackageName,
							TotalQuantity = k0jFKrfBRqs.TotalQuantity ?? default(long?),
							TotalWeight = k0jFKrfBRqs.TotalWeight,
							TotalVolume = k0jFKrfBRqs.TotalVolume,
							ReceiptNumber = k0jFKrfBRqs.ReceiptNumber + (k0jFKrfBRqs.ReceiptQuantity.HasValue ? string.Format("({0})", k0jFKrfBRqs.ReceiptQuantity) : ""),
							PickUpPay = k0jFKrfBRqs.PickUpPay,
							CollectionGoodsPayment = k0jFKrfBRqs.CollectionGoodsPayment,
						});
					}
					if (iePFKNNFenc != null) {
						List.Add(new CombineConsignmentNoteModel {
							NoteType = "拆分中新运单",
							NoteNumber = iePFKNNFenc.ConsignmentNoteNumber,
							GoodsName = iePFKNNFenc.GoodsName,
							PackageName = iePFKNNFenc.PackageName,
							TotalQuantity = iePFKNNFenc.TotalQuantity ?? default(long?),
							TotalWeight = iePFKNNFenc.TotalWeight,
							TotalVolume = iePFKNNFenc.TotalVolume,
							ReceiptNumber = iePFKNNFenc.ReceiptNumber + (iePFKNNFenc.ReceiptQuantity.HasValue ? string.Format("({0})", iePFKNNFenc.ReceiptQuantity) : ""),
							PickUpPay = iePFKNNFenc.PickUpPay,
							CollectionGoodsPayment = iePFKNNFenc.CollectionGoodsPayment,
						});
					}
				}
			}
			// Binds only after the list is complete, so the grid sees every row at once.
			hrHFF5ofGjp.DataSource = List;
		}
		/// <summary>
		/// Returns text that always starts with the freight fee, followed by one entry for each
		/// enabled payment method whose amount is non-null.
		/// </summary>
		private string GetPaymentTermString(ConsignmentNoteDTO note) {
			StringBuilder sbNote = new StringBuilder();
			// Appended even when TotalFreightFee is null, which formats as empty.
			sbNote.Append(string.Format("运费{0},", note.TotalFreightFee));
			if (!string.IsNullOrEmpty(note.PaymentTerm)) {
				// PaymentTerm is read as positional flags: a "1" at index i enables method i.
				// Other characters, and indexes above 4, add nothing. For example, "10010" with
				// SpotPay 40 and PickUpPay 60 adds "现付40元," then "提付60元,".
				for (int i = 0; i < note.PaymentTerm.Length; i++) {
					if (note.PaymentTerm.Substring(i, 1) == "1") {
						switch (i) {
						case 0:
							// A flagged method whose amount is null is skipped. The same holds for
							// each case below.
							if (note.SpotPay != null)
								sbNote.Append(string.Format("现付{0}元,", note.SpotPay));
							break;
						case 1:
							if (note.GetReceiptPay != null)
								sbNote.Append(string.Format("回付{0}元,", note.GetReceiptPay));
							break;
						case 2:
							if (note.MonthlyStatement != null)
								sbNote.Append(string.Format("月结{0}元,", note.MonthlyStatement));
							break;
						case 3:
							if (note.PickUpPay != null)
								sbNote.Append(string.Format("提付{0}元,", note.PickUpPay));
							break;
						case 4:
							if (note.DebtPay != null)
								sbNote.Append(string.Format("欠付{0}元,", note.DebtPay));
							break;
						}
					}
				}
			}
			// Every entry ends with a comma, so the result always has a trailing comma.
			return sbNote.ToString();
		}
	}
}

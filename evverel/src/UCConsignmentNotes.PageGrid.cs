/*
 * Fills in and handles clicks on the consignment note grid kSAw74BTjsi. After each data binding,
 * every row gets a 1-based number, a link copy of its note number, a total-advance sum,
 * entry-state text and a label image. Depending on m_LayoutType, the rXvw7idJPgT tab and the row's
 * state code, the action and select cells may then be swapped for plain text cells. The click
 * handler relies on those swaps: it tests exact cell types, so a swapped cell no longer matches
 * and clicks on it do nothing. Matching clicks either void a note, toggle the selection checkbox,
 * or open a note form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
	public partial class UCConsignmentNotes : UCContentControl
	{
		#region 内部和保护成员和属性

		/// <summary>
		/// Dispatches on the clicked column: the action column voids a note, the select column
		/// toggles its checkbox, and the note-number link opens a view chosen by layout, tab and
		/// state.
		/// </summary>
		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks report index -1, so only real data cells get past here.
			if (e.RowIndex > -1 && e.ColumnIndex > -1)
			{
				if (e.ColumnIndex == this.iBWwHasIRpa.Index)
				{
					// The exact-type comparison means a cell swapped to a DataGridViewTextBoxCell
					// during binding never reaches the void dialog, even if its text matched.
					if (this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewLinkCell) && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "作废单")
					{
						NullifyOperationForm VoidBill = new NullifyOperationForm();
						// Only a Yes result voids the note; any other dialog result leaves the row
						// untouched.
						if (VoidBill.ShowDialog(this) == DialogResult.Yes)
						{
							this.UpdateStateByID((string)this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryNoteId.Name].Value, VoidBill.VoidBillRemark);
						}
					}
				}
				else if (e.ColumnIndex == this.colHistorySelect.Index)
				{
					if (this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewDisableCheckBoxCell))
					{
						// Convert.ToBoolean returns false for null, so an unset cell becomes
						// checked on its first click.
						this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !Convert.ToBoolean(this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
						// Runs after the value has flipped, so it sees the new checkbox state.
						DataGridView_CellUpdate();
					}
				}
				else if (e.ColumnIndex == this.colHistoryNoteNumberLink.Index && this.m_LayoutType != EnumFunctionUIType.EnumFunctionUIType_I27)
				{
					if (this.m_LayoutType == EnumFunctionUIType.EnumFunctionUIType_I12)
					{
						// && binds tighter than ||, so this reads (tab selected and plan state
						// FINISH) or (tab not selected and note state COMPLETE).
						if (this.rXvw7idJPgT.IsSelected && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryPlanState.Name].Value != null && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.ConsignmentTerminationState.FINISH).ToString() || !this.rXvw7idJPgT.IsSelected && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryState.Name].Value != null && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.COMPLETE).ToString())
						{
							//查看提货单
							try
							{
								string ConNoteID = this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryNoteId.Name].Value.ToString();
								// An empty id logs and returns before any control is disabled, so
								// the grid stays usable.
								if (string.IsNullOrWhiteSpace(ConNoteID))
								{
									StaticDatas.EvveRelLog.Error("托运单ID不能为空");
									return;
								}
								OperateConsignmentNotes operateConsignmentNotes = new OperateConsignmentNotes();
								// The completion handler is attached before the request is issued,
								// so the result cannot arrive unobserved.
								operateConsignmentNotes.OnGetConsignmentNoteByIdCompelete += new OperateConsignmentNotes.GetConsignmentNoteByIdHandler(this.operateConsignmentNotes_OnGetConsignmentNoteByIdCompelete);
								// The grid and two other controls are disabled while the lookup
								// runs, so further clicks cannot start a second request.
								this.XRawHbBnt2e.Enabled = this.oaew7OLnnAu.Enabled = this.kSAw74BTjsi.Enabled = false;
								operateConsignmentNotes.GetConsignmentNoteById(ConNoteID);
							}
							catch (Exception ex)
							{
								StaticDatas.EvveRelLog.Error("查看提货单，关联查询出错", ex);
							}

						}
						else
						{
							// Again && binds first: (action text "查看托运单" and a non-null note id)
							// or the rXvw7idJPgT tab is selected.
							if ((this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.iBWwHasIRpa.Name].Value != null && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.iBWwHasIRpa.Name].Value.ToString() == "查看托运单") && this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryNoteId.Name].Value != null || this.rXvw7idJPgT.IsSelected)
							{
								// Opens the form by note id; the other branch passes true plus the
								// clicked cell's note-number text instead.
								ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryNoteId.Name].Value.ToString());
								this.RequestShowPopupForm(consignmentNoteForm, true);
								// The form is disposed as soon as RequestShowPopupForm returns.
								consignmentNoteForm.Dispose();
							}
							else
							{
								ConsignmentNoteForm ConsignmentNoteForm = new ConsignmentNoteForm(true, this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
								this.RequestShowPopupForm(ConsignmentNoteForm, true);
								ConsignmentNoteForm.Dispose();

							}
						}
					}
					else if (this.m_LayoutType == EnumFunctionUIType.EnumFunctionUIType_I13)
					{
						//业务单列表
						if (this.rXvw7idJPgT.IsSelected)
						{
							// In the I13 layout the choice depends on the tab alone: by id when
							// the tab is selected, by note number otherwise.
							ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(this.kSAw74BTjsi.Rows[e.RowIndex].Cells[this.colHistoryNoteId.Name].Value.ToString());
							this.RequestShowPopupForm(consignmentNoteForm, true);
							consignmentNoteForm.Dispose();
						}
						else
						{
							//否则显示订单详情
							ConsignmentNoteForm taskForm = new ConsignmentNoteForm(true, this.kSAw74BTjsi.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
							this.RequestShowPopupForm(taskForm, true);
							taskForm.Dispose();
						}

					}
				}
			}
		}

		/// <summary>
		/// Runs once per binding and rewrites every row; the cell types it leaves behind decide
		/// which clicks the click handler will honour.
		/// </summary>
		private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewRow row in this.kSAw74BTjsi.Rows)
			{
				// Row numbers are 1-based: the first row, index 0, shows 1.
				row.Cells[this.colHistoryRowNo.Name].Value = row.Index + 1;

				if (row.Cells[this.colHistoryNoteNumber.Name].Value != null)
				{
					// The link column mirrors the note number, with an empty string instead of
					// null, so later ToString calls on it do not fail.
					row.Cells[this.colHistoryNoteNumberLink.Name].Value = row.Cells[this.colHistoryNoteNumber.Name].Value;
				}
				else
				{
					row.Cells[this.colHistoryNoteNumberLink.Name].Value = "";
				}
				if (this.m_LayoutType == EnumFunctionUIType.EnumFunctionUIType_I27)
				{
					// In the I27 layout the link cell becomes plain text with the same value,
					// matching the click handler's exclusion of I27.
					DataGridViewTextBoxCell yheader = new DataGridViewTextBoxCell();
					yheader.Value = row.Cells[this.colHistoryNoteNumberLink.Name].Value;
					row.Cells[this.colHistoryNoteNumberLink.Name] = yheader;
				}

				// The total advance starts at 0, and each of the two fee columns is added only
				// when its cell is non-null.
				decimal? count = new decimal?(0);
				row.Cells[this.colHistorySpotPay.Name].Value = SetControlStyle.ConvertToDecimal(this.colHistorySpotPay.Name, this.Name, row.Cells[this.colHistorySpotPay.Name].Value, decimal.Zero);
				if (row.Cells[this.colHistoryIntermediaryFeePaid.Name].Value != null)
				{
					count = count + SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(this.colHistoryIntermediaryFeePaid.Name, this.Name, row.Cells[this.colHistoryIntermediaryFeePaid.Name].Value, default(decimal?)), count);
				}
				if (row.Cells[this.colHistoryAdvanceGoodsPayment.Name].Value != null)
				{
					count = count + SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(this.colHistoryAdvanceGoodsPayment.Name, this.Name, row.Cells[this.colHistoryAdvanceGoodsPayment.Name].Value, default(decimal?)), count);
				}

				// If both fee cells are null, the total is still 0, not null.
				row.Cells[this.colHistoryTotalAdvance.Name].Value = count;
				if (row.Cells[this.colHistoryCreateType.Name].Value != null)
				{
					// GetHashCode of an int returns the int itself, so this compares against the
					// code's plain decimal text; a code of 2 matches the text "2".
					if (string.Format("{0}", row.Cells[this.colHistoryCreateType.Name].Value) == ((int)StateEnum.CreateType.CreateByYL).GetHashCode().ToString())
					{
						row.Cells[this.colHistoryEntryState.Name].Value = "已预录";
					}
					else if (string.Format("{0}", row.Cells[this.colHistoryCreateType.Name].Value) == ((int)StateEnum.CreateType.CreateByYS).GetHashCode().ToString())
					{
						if (row.Cells[this.colHistoryBusinessType.Name].Value != null)
						{
							if (row.Cells[this.colHistoryBusinessType.Name].Value.ToString() == ((int)StateEnum.BusinessType.DropAndPull).GetHashCode().ToString())
							{
								row.Cells[this.colHistoryEntryState.Name].Value = "已录入(卸)";
							}
							else if (row.Cells[this.colHistoryBusinessType.Name].Value.ToString() == ((int)StateEnum.BusinessType.Irregular).GetHashCode().ToString() || row.Cells[this.colHistoryBusinessType.Name].Value.ToString() == ((int)StateEnum.BusinessType.Todoor).GetHashCode().ToString())
							{
								row.Cells[this.colHistoryEntryState.Name].Value = "已录入(提)";
							}
						}
					}
				}
				if (row.Cells[this.colHistoryLabelFlags.Name].Value != null)
				{
					// Takes the first five characters of the flags string, one per slot, and
					// checks each position against its own letter. Substring throws if the string
					// is shorter than five. For example, "YNJNN" yields true, false, true, false,
					// false.
					string[] order = new string[5];
					for (int i = 0; i < 5; i++)
					{
						order.SetValue(row.Cells[this.colHistoryLabelFlags.Name].Value.ToString().Substring(i, 1), i);
					}
					((DataGridViewImageCell)row.Cells[this.colHistoryLabelImage.Name]).Value = DrawManager.GetLabelSet(order[0] == "Y", order[1] == "Z", order[2] == "J", order[3] == "S", order[4] == "D", 0);
				}
				// Assumes the state cell read below is non-null; calling ToString on a null value
				// throws.
				if (this.m_LayoutType == EnumFunctionUIType.EnumFunctionUIType_I12)
				{
					if (this.rXvw7idJPgT.IsSelected)
					{
						// Plan-state codes are compared without padding, unlike the two-digit
						// note-state comparisons further down.
						if (row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.YL).GetHashCode().ToString())
						{
							// Replacing both the action and select cells with plain text removes
							// the link and checkbox, so the click handler ignores this row.
							DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
							backCell.Value = "生成托运单";
							row.Cells[this.iBWwHasIRpa.Name] = backCell;

							DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
							checkCell.Value = "";
							row.Cells[this.colHistorySelect.Name] = checkCell;
						}
						else if (row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.YZB).GetHashCode().ToString() || row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.WZL).GetHashCode().ToString() || row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.YTC).GetHashCode().ToString() || row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.BFZ).GetHashCode().ToString())
						{
							DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
							backCell.Value = "被终止";
							row.Cells[this.iBWwHasIRpa.Name] = backCell;
							DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
							checkCell.Value = "";
							row.Cells[this.colHistorySelect.Name] = checkCell;
						}
						else if (row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.YJD).GetHashCode().ToString())
						{
							DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
							backCell.Value = "已接单";
							row.Cells[this.iBWwHasIRpa.Name] = backCell;
							DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
							checkCell.Value = "";
							row.Cells[this.colHistorySelect.Name] = checkCell;
						}
						else if (row.Cells[this.colHistoryPlanState.Name].Value.ToString() == ((int)StateEnum.PlanConsignmentState.YHD).GetHashCode().ToString() && row.Cells[this.colHistoryLabelFlags.Name].Value != null && row.Cells[this.colHistoryLabelFlags.Name].Value.ToString().Substring(0, 1) == "Y")
						{
							// Only the value changes here, so the cell keeps its existing type and
							// stays clickable if it was a link.
							row.Cells[this.iBWwHasIRpa.Name].Value = "生成托运单";
						}

					}
					else
					{
						// The "00" format pads codes to two digits: code 3 compares as "03", so a
						// state cell holding "3" would match none of these branches.
						if (row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.WDHCTZD).GetHashCode().ToString("00"))
						{
							DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
							backCell.Value = "生成提转单";
							row.Cells[this.iBWwHasIRpa.Name] = backCell;
							DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
							checkCell.Value = "";
							row.Cells[this.colHistorySelect.Name] = checkCell;
						}
						else if (row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.DJD).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YCLQR).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.GZQCA).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.GZQDQR).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.ZZCQR).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YHG).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YDC).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YRK).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YFQRTZ).GetHashCode().ToString("00"))
						{
							DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
							backCell.Value = "不可终止";
							row.Cells[this.iBWwHasIRpa.Name] = backCell;
							DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
							checkCell.Value = "";
							row.Cells[this.colHistorySelect.Name] = checkCell;
						}
						else
						{
							// Terminable rows show "可終止"-style text and also get a recomputed
							// freight fee from the matching loaded note.
							if (row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YYJ).GetHashCode().ToString("00") || row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.YZDKH).GetHashCode().ToString("00"))
							{
								DataGridViewTextBoxCell backCell = new DataGridViewTextBoxCell();
								backCell.Value = "可终止";
								row.Cells[this.iBWwHasIRpa.Name] = backCell;
								DataGridViewTextBoxCell checkCell = new DataGridViewTextBoxCell();
								checkCell.Value = "";
								row.Cells[this.colHistorySelect.Name] = checkCell;

								// Linear scan of m_ShownNotes by note id; if several notes share
								// an id, the last match wins.
								foreach (ConsignmentNoteDTO consignmentNoteDTO in this.m_ShownNotes)
								{
									if (consignmentNoteDTO.ConsignmentNoteId == row.Cells[this.colHistoryNoteId.Name].Value.ToString())
									{
										// Freight is the termination other fee plus the pickup
										// fee, each defaulting to zero; for example, 20 and null
										// give 20.
										decimal? totalCost = new decimal?(SetControlStyle.ConvertToDecimal("TerminationOtherFee", this.Name, consignmentNoteDTO.TerminationOtherFee, decimal.Zero) + SetControlStyle.ConvertToDecimal("TerminationPickUpFee", this.Name, consignmentNoteDTO.TerminationPickUpFee, decimal.Zero));
										row.Cells[this.colHistoryFreightFee.Name].Value = totalCost;
									}
								}
							}
							else if (row.Cells[this.colHistoryState.Name].Value.ToString() == ((int)StateEnum.ConsignmentState.DSCTZD).GetHashCode().ToString("00") && row.Cells[this.colHistoryLabelFlags.Name].Value != null && row.Cells[this.colHistoryLabelFlags.Name].Value.ToString().Substring(0, 1) == "Y")
							{
								// Like the plan-state case above, only the value is set, and only
								// when the first flag character is Y.
								row.Cells[this.iBWwHasIRpa.Name].Value = "生成提转单";
							}
						}
					}
				}
			}
		}

		#endregion 内部和保护成员和属性
	}
}

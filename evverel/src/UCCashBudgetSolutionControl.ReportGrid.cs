/*
 * Wires the statistical report grid of the cash budget solution control to the mouse and binding
 * events it raises. After each binding, dgvData_DataBindingComplete replaces every data cell with
 * a new text cell: editable-extent cells for marked rows, plain cells otherwise. It also sets
 * icons and colours. The click handlers later tell the two cell kinds apart by type. Double clicks
 * either add an amount through OtherExpensesForm or load cash details for the dates that dateDic
 * maps to the column header. Single clicks add or delete custom project rows in cashBudgetTable,
 * and checkbox header clicks decide whether rbtn_Submit is enabled.
 */
using galdalor.Client.BLL;
using galdalor.Client.BLL.Util;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evverel
{
	/// <summary>
	/// 预算方案控件
	/// </summary>
	public partial class UCCashBudgetSolutionControl : UCContentControl
	{
		/// <summary>
		/// Handles a double click on a data cell. An editable-extent cell opens OtherExpensesForm
		/// beside it. Any other cell loads station cash details through
		/// GetStationCashDetailListForReport for the dates its column header maps to in dateDic.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// An index of -1 means the header row or the row header was hit, and nothing is done.
			if (e.ColumnIndex == -1 || e.RowIndex == -1)
			{
				return;
			}
			if (dgvStatisticalReports.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCellEditableExtent))
			{
				OtherExpensesForm otherForm;
				Rectangle rectangle = dgvStatisticalReports.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// The node code and item name come from the station-name and budget cells of the
				// clicked row, passed through string.Format so the cell value ends up as text.
				string nodeCode = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196624), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value);
				string c = dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText;
				DateTime? theDate = null;
				// The column header text is the key into dateDic, and the first entry's ReportDate
				// becomes the form's date. A header with no entry leaves the date null.
				if (this.dateDic.Keys.Contains(c))
				{
					theDate = this.dateDic[c][0].ReportDate;
				}
				string itemName = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196634), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.Col_Budget.Name].Value);
				// A row without a budget item name gets no form.
				if (string.IsNullOrEmpty(itemName))
				{
					return;
				}
				// The form opens to the left of the cell when less than the cell width plus 338
				// pixels remains from the cell's left edge to the grid's right edge. For example,
				// with a grid 1000 wide and a cell at Left 700 with Width 80, 418 > 300, so it
				// opens on the left. The vertical position centres the form on the cell, 2 pixels
				// lower.
				if (rectangle.Width + 338 > dgvStatisticalReports.Width - rectangle.Left)
				{
					otherForm = new OtherExpensesForm(true, nodeCode, itemName, theDate);
					otherForm.Location = dgvStatisticalReports.PointToScreen(new Point(rectangle.X - otherForm.Width, rectangle.Y - otherForm.Height / 2 + rectangle.Height / 2 + 2));
				}
				else
				{
					otherForm = new OtherExpensesForm(false, nodeCode, itemName, theDate);
					otherForm.Location = dgvStatisticalReports.PointToScreen(new Point(rectangle.X + rectangle.Width, rectangle.Y - otherForm.Height / 2 + rectangle.Height / 2 + 2));
				}
				// No dialog opens while the isOccupiedSourece flag is set, so the double click does
				// nothing then.
				if (otherForm != null && !this.isOccupiedSourece)
				{
					otherForm.ShowDialog(this);
					if (otherForm.DialogResult == DialogResult.OK)
					{
						// The form's OtherAmount is added to the current cell value, which is read
						// as a decimal with 0 as the fallback. For example, 120 plus 30 gives 150.
						// QueryData is called afterwards.
						dgvStatisticalReports.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = SetControlStyle.ConvertToDecimal(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196644), base.Name, dgvStatisticalReports.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, 0m) + otherForm.OtherAmount;
						QueryData();
						return;
					}
				}
			}
			else
			{
				// A header without one fixed text means a single day. The range runs from the
				// first ReportDate in the header's dateDic list to one day later, so a list
				// starting on 5 March gives 5 March to 6 March. A header missing from dateDic, or
				// an empty list, does nothing.
				if (!dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText.Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196674)))
				{
					DateTime? theDate2 = null;
					DateTime? theEndDate = null;
					string key2 = dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText;
					if (this.dateDic.Keys.Contains(key2))
					{
						List<StationCashReportDTO> list2 = this.dateDic[key2];
						if (list2 != null && list2.Count > 0)
						{
							theDate2 = list2[0].ReportDate;
							theEndDate = new DateTime?(theDate2.Value.AddDays(1.0));
							GetStationCashDetailListForReport(theDate2, theEndDate, null, true);
							return;
						}
					}
					return;
				}
				// A header containing another fixed text spans several dates. The loop looks for
				// the earliest and latest ReportDate in the list, starting from its first and last
				// entries.
				if (dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText.Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196682)))
				{
					DateTime? d = null;
					DateTime? dateTime = null;
					string key = dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText;
					if (this.dateDic.Keys.Contains(key))
					{
						List<StationCashReportDTO> list = this.dateDic[key];
						if (list != null && list.Count > 0)
						{
							d = list[0].ReportDate;
							dateTime = list[list.Count - 1].ReportDate;
							foreach (StationCashReportDTO scr in list)
							{
								DateTime? reportDate = scr.ReportDate;
								DateTime? dateTime2 = d;
								// The lifted comparison is false when either date is null, so
								// entries without a ReportDate never move a bound.
								if ((reportDate != null & dateTime2 != null) ? (reportDate.GetValueOrDefault() < dateTime2.GetValueOrDefault()) : false)
								{
									d = scr.ReportDate;
								}
								DateTime? reportDate2 = scr.ReportDate;
								DateTime? dateTime3 = dateTime;
								if ((reportDate2 != null & dateTime3 != null) ? (reportDate2.GetValueOrDefault() > dateTime3.GetValueOrDefault()) : false)
								{
									dateTime = scr.ReportDate;
								}
							}
							// The end passed on lies one day after the latest date, matching the
							// single-day branch above.
							dateTime = new DateTime?(dateTime.Value.AddDays(1.0));
							GetStationCashDetailListForReport(d, dateTime, null, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles the pointer leaving a cell. Columns whose header lacks a fixed text get the hand
		/// cursor. A visible header tip is hidden and the method stops there; otherwise the row tip
		/// is hidden once the pointer is outside m_CurRowRec.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex != -1 && !dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText.Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196690)))
			{
				dgvStatisticalReports.Cursor = Cursors.Hand;
			}
			if (pnlHeaderTip.Visible)
			{
				pnlHeaderTip.Visible = false;
				return;
			}
			// m_CurRowRec is filled by dgvData_CellClick when it shows the row tip and emptied on
			// every click, so an empty rectangle leaves the row tip as it is.
			if (lblRowTip.Visible && this.m_CurRowRec != Rectangle.Empty)
			{
				Point clientPoint = PointToClient(Control.MousePosition);
				if (!this.m_CurRowRec.Contains(clientPoint))
				{
					lblRowTip.Visible = false;
				}
			}
		}

		/// <summary>
		/// Handles the pointer entering a cell. It focuses the grid, selects the hovered row and
		/// then picks the cursor. Cells that match none of the cases below keep whatever cursor was
		/// set before.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				dgvStatisticalReports.Focus();
				dgvStatisticalReports.Rows[e.RowIndex].Selected = true;
				if (e.ColumnIndex != this.NCStationName.Index)
				{
					// Outside the station column, the two marked rows (compared by their station
					// cell text) get the default cursor, since their data cells do nothing on
					// click.
					if (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196698), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196708)) || string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196726), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196736)))
					{
						dgvStatisticalReports.Cursor = Cursors.Default;
						return;
					}
					// The hand cursor marks clickable cells: columns whose header contains a fixed
					// text, or the hand-state cell of a row whose remark equals one of two fixed
					// values.
					if (dgvStatisticalReports.Columns[e.ColumnIndex].HeaderText.Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196754)) || (e.ColumnIndex == this.ciHandState.Index && (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196762), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.Col_Remark.Name].Value) == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196772) || string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196778), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.Col_Remark.Name].Value) == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196788))))
					{
						dgvStatisticalReports.Cursor = Cursors.Hand;
						return;
					}
				}
				else if (e.ColumnIndex == this.NCStationName.Index)
				{
					// In the station column itself, two fixed station values show the hand cursor,
					// pointing at the add-row action in dgvData_CellClick.
					if (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196794), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196804)) || string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196820), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196830)))
					{
						dgvStatisticalReports.Cursor = Cursors.Hand;
					}
				}
			}
		}

		/// <summary>
		/// Does no custom drawing, so the grid paints every cell itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		/// <summary>
		/// Handles a single click on a data cell. It either adds a custom project row, shows the
		/// row tip, or deletes a custom project for the selected month.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				// Every click first clears m_CurRowRec, so a row tip from an earlier click is no
				// longer hidden by dgvData_CellMouseLeave until the tip is set again.
				this.m_CurRowRec = Rectangle.Empty;
				if (e.ColumnIndex == this.NCStationName.Index || e.ColumnIndex == this.ciHandState.Index)
				{
					// A click on the station or hand-state column of either marked row adds a
					// custom row. It is skipped when HasBudgetState returns true, when
					// cashBudgetTable is null, or while isOccupiedSourece is set.
					if (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196846), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196856)) || string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196872), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196882)))
					{
						if (HasBudgetState())
						{
							return;
						}
						if (this.cashBudgetTable != null && !this.isOccupiedSourece)
						{
							// isSuccessClick is true for one of the two marked rows. It picks
							// which custom name list the form receives and which list the new name
							// is added to. Each list is created on first use.
							bool isSuccessClick = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196898), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196908));
							AddCashCustomForm customForm = new AddCashCustomForm(isSuccessClick, isSuccessClick ? this.dailyRevenueCustomNameLIst0 : this.dailyExpenditureCustomNameList0);
							Rectangle rectangle = dgvStatisticalReports.GetCellDisplayRectangle(this.ciHandState.Index, e.RowIndex, false);
							// The rectangle is relative to the grid, so dgvStatisticalReports.Left
							// is added before converting through this control. The form sits right
							// of the hand-state cell, 18 pixels above its top.
							Point location = new Point(rectangle.Left + dgvStatisticalReports.Left + rectangle.Width, rectangle.Y - 18);
							customForm.Location = this.PointToScreen(location);
							customForm.ShowDialog(this);
							if (customForm.DialogResult == DialogResult.OK)
							{
								if (isSuccessClick)
								{
									if (this.dailyRevenueCustomNameLIst0 == null)
									{
										this.dailyRevenueCustomNameLIst0 = new List<string>();
									}
									this.dailyRevenueCustomNameLIst0.Add(customForm.CashCustomName);
								}
								else
								{
									if (this.dailyExpenditureCustomNameList0 == null)
									{
										this.dailyExpenditureCustomNameList0 = new List<string>();
									}
									this.dailyExpenditureCustomNameList0.Add(customForm.CashCustomName);
								}
								// The new row takes the entered name and two fixed values. Every
								// dateDic key is also written as a column, so cashBudgetTable must
								// contain a column for each key, or the DataRow indexer throws.
								DataRow row = this.cashBudgetTable.NewRow();
								row[tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196924)] = customForm.CashCustomName;
								row[tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196942)] = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196966);
								row[tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(196972)] = (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197002), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197012)) ? tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197034) : tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197028));
								foreach (string dicKey in this.dateDic.Keys)
								{
									row[dicKey] = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197040);
								}
								// For one marked row the new row is inserted just above the
								// clicked row, otherwise at the clicked index. For example, a
								// click on row 5 inserts at 4 or at 5. Grid and table rows are
								// assumed to share indexes.
								if (string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197046), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value).Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197056)))
								{
									this.cashBudgetTable.Rows.InsertAt(row, e.RowIndex - 1);
								}
								else
								{
									this.cashBudgetTable.Rows.InsertAt(row, e.RowIndex);
								}
								// Assigning DataSource rebinds the grid, which raises
								// DataBindingComplete, so the cell replacement and styling run
								// again for the new row.
								dgvStatisticalReports.DataSource = this.cashBudgetTable;
								return;
							}
						}
						return;
					}
				}
				// A hand-state click on a row whose remark equals a fixed value deletes that
				// custom project, unless HasBudgetState returns true.
				if (e.ColumnIndex == this.ciHandState.Index && string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197072), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.Col_Remark.Name].Value) == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197082))
				{
					if (HasBudgetState())
					{
						return;
					}
					bool isSuccessClick2 = false;
					foreach (object obj in dgvStatisticalReports.Rows[e.RowIndex].Cells)
					{
						DataGridViewCell cell = (DataGridViewCell)obj;
						// Any visible cell outside the station and hand-state columns counts when
						// its header contains a fixed text and its amount is above 0. One such
						// cell blocks the deletion.
						if (cell.ColumnIndex != this.NCStationName.Index && cell.ColumnIndex != this.ciHandState.Index && string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197088), dgvStatisticalReports.Columns[cell.ColumnIndex].HeaderCell.Value).Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197098)) && cell.Visible && SetControlStyle.ConvertToDecimal(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197106), base.Name, cell.Value, 0m) > 0m)
						{
							isSuccessClick2 = true;
						}
					}
					if (isSuccessClick2)
					{
						// Instead of deleting, the row tip is shown right of the clicked cell, and
						// the cell's rectangle is kept so that leaving it hides the tip.
						this.m_CurRowRec = dgvStatisticalReports.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
						lblRowTip.Visible = true;
						lblRowTip.Location = new Point(this.m_CurRowRec.Left + this.m_CurRowRec.Width, this.m_CurRowRec.Y + 3);
						return;
					}
					// The budget cell picks the makeup type: one fixed code gives
					// UnpaidRowLossMakeupFee and anything else gives RowFeeMakeupFee, passed on as
					// the enum's integer in text form.
					string tradeCode = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197146), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.Col_Budget.Name].Value);
					string makeupType = string.Empty;
					if (tradeCode == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197156))
					{
						makeupType = ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.MakeupType.UnpaidRowLossMakeupFee).GetHashCode().ToString();
					}
					else
					{
						makeupType = ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.MakeupType.RowFeeMakeupFee).GetHashCode().ToString();
					}
					// The deletion covers the whole month of DtpStatisticalTime.SelectDate, from
					// its first to its last time.
					DateTime? theBeginDate = new DateTime?(DateTimeOperate.GetFirstTimeOfMonth(this.DtpStatisticalTime.SelectDate));
					DateTime? theEndDate2 = new DateTime?(DateTimeOperate.GetLastTimeOfMonth(this.DtpStatisticalTime.SelectDate));
					this.DeleteStationCashCustomProject(theBeginDate, theEndDate2, string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197162), dgvStatisticalReports.Rows[e.RowIndex].Cells[this.NCStationName.Name].Value), makeupType, e.RowIndex);
				}
			}
		}

		/// <summary>
		/// Toggles a checkbox header cell. Clicks on other headers, or while the header tip is
		/// shown, are ignored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (dgvStatisticalReports.Columns[e.ColumnIndex].HeaderCell.GetType() != typeof(DataGridViewCheckboxHeaderCell) || pnlHeaderTip.Visible)
			{
				return;
			}
			DataGridViewCheckboxHeaderCell hearder = dgvStatisticalReports.Columns[e.ColumnIndex].HeaderCell as DataGridViewCheckboxHeaderCell;
			hearder.Checked = !hearder.Checked;
			Rectangle rectangle = Rectangle.Empty;
			// The header value plus the selected year is compared with today's date from
			// StaticDatas.EnvironmentDateTime. Outside test versions, a match undoes the check and
			// shows the header tip instead. In test versions, rbtn_Submit is disabled and the
			// method goes on.
			string date = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197172), hearder.Value, this.DtpStatisticalTime.SelectDate.Year);
			string todate = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197190), StaticDatas.EnvironmentDateTime.Month, StaticDatas.EnvironmentDateTime.Day, StaticDatas.EnvironmentDateTime.Year);
			if (date != null && date.Equals(todate))
			{
				if (!StaticDatas.isTestVersions)
				{
					rectangle = dgvStatisticalReports.GetColumnDisplayRectangle(e.ColumnIndex, false);
					if (!pnlHeaderTip.Visible)
					{
						pnlHeaderTip.Visible = true;
						hearder.Checked = false;
						// A column past the middle of the grid gets the tip on its left, pointing
						// right, 214 pixels before the column. For example, in an 800-wide grid a
						// column at Left 500 exceeds 400, so the tip goes on the left.
						if (rectangle.Left > dgvStatisticalReports.Width / 2)
						{
							pnlHeaderTip.ShowDirection = ChatPanel.Direction.Right;
							pnlHeaderTip.Location = new Point(rectangle.X - 214, dgvStatisticalReports.Top);
							this.lblHeaderTip.Location = new Point(8, 7);
						}
						else
						{
							pnlHeaderTip.ShowDirection = ChatPanel.Direction.Left;
							pnlHeaderTip.Location = new Point(rectangle.X + rectangle.Width - 10, dgvStatisticalReports.Top);
							this.lblHeaderTip.Location = new Point(21, 7);
						}
						pnlHeaderTip.BringToFront();
						return;
					}
				}
				else
				{
					this.rbtn_Submit.Enabled = false;
				}
			}
			else if (StaticDatas.isTestVersions)
			{
				this.rbtn_Submit.Enabled = true;
			}
			// Checked columns are kept as an unbroken run from the left. Checkbox columns before
			// the clicked one become checked and those after it unchecked, while the clicked
			// column keeps its toggled state. With five date columns, checking the third checks
			// columns 1–3; clicking it again leaves 1–2 checked.
			int columnIndex = e.ColumnIndex;
			for (int i = 0; i < columnIndex; i++)
			{
				if (dgvStatisticalReports.Columns[i].HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell) && !(dgvStatisticalReports.Columns[i].HeaderCell as DataGridViewCheckboxHeaderCell).Checked)
				{
					(dgvStatisticalReports.Columns[i].HeaderCell as DataGridViewCheckboxHeaderCell).Checked = true;
				}
			}
			for (int i = columnIndex + 1; i < dgvStatisticalReports.ColumnCount; i++)
			{
				if (dgvStatisticalReports.Columns[i].HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell) && (dgvStatisticalReports.Columns[i].HeaderCell as DataGridViewCheckboxHeaderCell).Checked)
				{
					(dgvStatisticalReports.Columns[i].HeaderCell as DataGridViewCheckboxHeaderCell).Checked = false;
				}
			}
			// rbtn_Submit ends up enabled exactly when at least one checkbox header is checked
			// after the changes above.
			bool isEnabled = false;
			for (int i = 0; i < dgvStatisticalReports.ColumnCount; i++)
			{
				if (dgvStatisticalReports.Columns[i].HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell) && (dgvStatisticalReports.Columns[i].HeaderCell as DataGridViewCheckboxHeaderCell).Checked)
				{
					isEnabled = true;
				}
			}
			dgvStatisticalReports.Refresh();
			this.rbtn_Submit.Enabled = isEnabled;
		}

		/// <summary>
		/// Runs after each binding. It puts a blank 1×1 bitmap in every hand-state cell and
		/// replaces every other data cell with a new text cell holding the formatted value. Rows
		/// matching one of three fixed station values, rows with any budget text, and rows with a
		/// fixed remark get read-only editable-extent cells with a white background and 3D border.
		/// Columns whose header contains a fixed text always get plain cells.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (object obj in ((IEnumerable)dgvStatisticalReports.Rows))
			{
				DataGridViewRow row = (DataGridViewRow)obj;
				row.Cells[this.ciHandState.Name].Value = new Bitmap(1, 1);
				// Each replacement removes and inserts at the same index, so row.Cells.Count and
				// the loop index stay aligned.
				for (int i = 0; i < row.Cells.Count; i++)
				{
					DataGridViewCell cell = row.Cells[i];
					if (cell.ColumnIndex != this.NCStationName.Index && cell.ColumnIndex != this.ciHandState.Index)
					{
						if ((row.Cells[this.NCStationName.Name].Value.Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197220)) || row.Cells[this.NCStationName.Name].Value.Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197232)) || row.Cells[this.NCStationName.Name].Value.Equals(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197244)) || !string.IsNullOrEmpty(string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197256), row.Cells[this.Col_Budget.Name].Value)) || string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197266), row.Cells[this.Col_Remark.Name].Value) == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197276)) && !dgvStatisticalReports.Columns[cell.ColumnIndex].HeaderText.Contains(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197282)))
						{
							DataGridViewTextBoxCellEditableExtent c = new DataGridViewTextBoxCellEditableExtent();
							c.Value = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197290), cell.Value);
							c.Style.BackColor = Color.White;
							c.BorderStyle = BorderStyle.Fixed3D;
							// Mono's cell setter inserts instead of replacing, so the old cell is removed first.
							int index = cell.ColumnIndex;
							row.Cells.RemoveAt(index);
							row.Cells.Insert(index, c);
							// ReadonlyStyle takes the same true value as ReadOnly.
							c.ReadOnly = (c.ReadonlyStyle = true);
						}
						else
						{
							DataGridViewTextBoxCell textCell = new DataGridViewTextBoxCell();
							textCell.Value = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197300), cell.Value);
							int index = cell.ColumnIndex;
							row.Cells.RemoveAt(index);
							row.Cells.Insert(index, textCell);
						}
					}
				}
				// Two station values colour the whole row light blue-grey, selected or not. Two
				// others get the add icon and the main colour on the station text, matching the
				// add branch of dgvData_CellClick.
				if (tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197310).Equals(row.Cells[this.NCStationName.Name].Value) || tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197328).Equals(row.Cells[this.NCStationName.Name].Value))
				{
					row.DefaultCellStyle.BackColor = (row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(212, 217, 237));
				}
				else if (tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197346).Equals(row.Cells[this.NCStationName.Name].Value) || tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197362).Equals(row.Cells[this.NCStationName.Name].Value))
				{
					row.Cells[this.ciHandState.Name].Value = galdalor.Client.PublicResource.Properties.Resources.ico_AddCashBlue;
					row.Cells[this.NCStationName.Name].Style.ForeColor = (row.Cells[this.NCStationName.Name].Style.SelectionForeColor = ColorManager.UcBillingForm_MainColor);
				}
				else if (!string.IsNullOrEmpty(string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197378), row.Cells[this.Col_Remark.Name].Value)) && row.Cells[this.Col_Remark.Name].Value.ToString() == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(197388) && !this.isCenter)
				{
					row.Cells[this.ciHandState.Name].Value = galdalor.Client.PublicResource.Properties.Resources.ico_DeleteCashCustom;
				}
			}
		}
	}
}

/*
 * Handles the statement grids of the reconciliation control: it draws the borders and title around
 * pnlTitle and dgvStatement, flags and numbers statement rows after binding, and styles summary
 * rows. A click in the note number column opens a form for that note, chosen by exportRecordType.
 * A click in one of the status count columns builds a list of StatisticType codes, places
 * pnlDetailPopup beside the clicked cell and passes the request to ConsignmentCommission. Load
 * subscribes to global mouse clicks and station changes, and the station handler refreshes only
 * while this control is the front child of its parent. The drop-downs txtCategory and txtSite are
 * closed on grid clicks and when another control comes to the front.
 */
using galdalor.Client.BLL;
using galdalor.Client.Communication;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using DBOperatorLib;
using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace evverel
{
	public partial class UCReconciliationStatement : UCContentControl
	{
		private void UCReconciliationStatement_Load(object sender, EventArgs e)
		{
			GlobalMouseManager.GetInstance().OnMouseClickPerform += EventFormMouseDown;
			// PerformClick raises the tab button's Click event as a user click would, so the
			// control starts in the state that handler sets up; it runs after the mouse
			// subscription and before the station subscription.
			tabBtnConsignmentNote.PerformClick();
			StaticEventManager.OnStationDispatch += RefreshDataOnStartionChanged;
		}

		/// <summary>
		/// 场站切换时
		/// </summary>
		void RefreshDataOnStartionChanged()
		{
			// Child index 0 is the front of the parent's z-order, so an instance hidden behind
			// another page ignores station changes; a null, empty or whitespace InputStationId
			// also skips the refresh.
			if (!string.IsNullOrWhiteSpace(StaticDatas.InputStationId) && this.Parent != null && this.Parent.Controls.GetChildIndex(this) == 0)
			{
				RefreshData();
			}
		}
		void UCReconciliationStatement_OnMouseClickPerform(object sender, bool isClickOnStation)
		{
			// When isClickOnStation is false, the popup and both drop-downs are left as they are.
			if (isClickOnStation)
			{
				if (pnlDetailPopup.Visible)
				{
					pnlDetailPopup.Visible = false;
				}
				txtCategory.DropDownClose();
				txtSite.DropDownClose();
			}
		}
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent != null)
			{
				// The handler runs on every layout pass of the parent and closes the drop-downs
				// once another control is in front of this one, so their lists do not stay open
				// over another page.
				Parent.Layout += (q, w) =>
				{
					// Parent is read again because it can change or become null after the handler
					// was attached; the exact type comparison does not match subclasses of
					// XColorPanel.
					if (Parent != null && Parent.GetType() == typeof(XColorPanel) && (Parent as XColorPanel).Controls.GetChildIndex(this) != 0)
					{
						txtCategory.DropDownClose();
						txtSite.DropDownClose();
					}
				};
			}
		}

		private void UCReconciliationStatement_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			using (Pen p = new Pen(gridLineColor))
			{
				// These borders are drawn one pixel outside pnlTitle and dgvStatement, so the
				// lines sit just around the controls and do not cover them.
				g.DrawRectangle(p, pnlTitle.Left - 1, 5, pnlTitle.Width + 1, Height - 6);
				g.DrawRectangle(p, dgvStatement.Left - 1, 5, dgvStatement.Width + 2, Height - 6);
				g.DrawLine(p, dgvStatement.Left - 1, pnlTitle.Top - 1, dgvStatement.Right + 1, pnlTitle.Top - 1);
				g.DrawLine(p, dgvStatement.Left - 1, dgvStatement.Top - 1, dgvStatement.Right + 1, dgvStatement.Top - 1);
				g.DrawLine(p, dgvStatement.Left - 1, dgvStatement.Bottom + 1, dgvStatement.Right + 1, dgvStatement.Bottom + 1);
			}

			// A 3-on, 3-off dashed line separates the title strip from pnlTitle.
			using (var p = new Pen(gridLineColor) { DashStyle = DashStyle.Dash, DashPattern = new float[] { 3f, 3f } })
			{
				g.DrawLine(p, pnlTitle.Left - 1, pnlTitle.Top - 1, pnlTitle.Right + 1, pnlTitle.Top - 1);
			}
			using (Brush b = new SolidBrush(Color.Black))
			{
				// The title text is centred in the strip from y = 5 down to the top of pnlTitle,
				// across pnlTitle's width.
				g.DrawString(801.TR(), FontManager.GetDefineFont(13f), b, new Rectangle(pnlTitle.Left, 5, pnlTitle.Width, pnlTitle.Top - 5), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
			}
			// The image is centred vertically in the strip above pnlTitle; (Top+5-height)/2
			// uses integer division.
			using (var img = Resources.ico_logo_exportStatement)
			{
				g.DrawImage(img, pnlTitle.Left + 5, (pnlTitle.Top + 5 - img.Height) / 2, img.Width, img.Height);
			}
		}

		private void PnlQuery_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Pen p = new Pen(gridLineColor))
			{
				g.DrawLine(p, 0, 0, pnlQuery.Width, 0);
				// The bottom line sits at Height - 1 so it falls inside the panel's drawable area.
				g.DrawLine(p, 0, pnlQuery.Height - 1, pnlQuery.Width, pnlQuery.Height - 1);
			}
		}

		private void PnlFooter_Paint(object sender, PaintEventArgs e)
		{
			using (Pen p = new Pen(gridLineColor))
			{
				e.Graphics.DrawLine(p, 0, 0, pnlFooter.Width, 0);
			}
		}

		private void DgvStatement_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int index = 1;
			foreach (DataGridViewRow row in dgvStatement.Rows)
			{
				// Rows of the 1971 type get flag "1" and rows of the 1973 type get flag "3". Only
				// these rows copy the id into the note column and receive a running number. For
				// 1971 rows this happens only while chkStatistics is unchecked, so numbering stays
				// consecutive over the rows that are numbered.
				if ($"{1971.TR()}".Equals(row.Cells[colNoteDataType.Name].Value))
				{
					row.Cells[WmqwUdC0X9t.Name].Value = "1";
					if (!chkStatistics.Checked)
					{
						row.Cells[colNoteNumberLink.Name].Value = row.Cells[colNoteNumberSource.Name].Value;
						row.Cells[colRowNumber.Name].Value = index++;
					}
				}
				else if ($"{1973.TR()}".Equals(row.Cells[colNoteDataType.Name].Value))
				{
					row.Cells[WmqwUdC0X9t.Name].Value = "3";
					row.Cells[colNoteNumberLink.Name].Value = row.Cells[colNoteNumberSource.Name].Value;
					row.Cells[colRowNumber.Name].Value = index++;
				}
				else
				{
					// Any other row gets a white selection background, so selecting it does not
					// show the usual selection colour.
					row.DefaultCellStyle.SelectionBackColor = Color.White;
				}
			}
		}

		private void DgvStatement_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			txtCategory.DropDownClose();
			txtSite.DropDownClose();
			// A click on a header cell reports -1 for the row or column, and such clicks only
			// close the drop-downs.
			if (e.ColumnIndex != -1 && e.RowIndex != -1)
			{
				string url;
				Form popupForm;
				List<string> ltType = new List<string>();

				#region 单据点击
				// A click on the note number column opens that note's form, chosen by exportRecordType.
				// The three transport fee types open nothing.
				if (e.ColumnIndex == colNoteNumberLink.Index)
				{
					// The Id is the row's colNoteNumberLink value, which
					// DgvStatement_DataBindingComplete fills only for numbered rows; an empty cell
					// leaves nothing after "Id=".
					url = $"page=Legion&action=loadBillInfo&Id={dgvStatement.Rows[e.RowIndex].Cells[colNoteNumberLink.Name].Value}";
					popupForm = null;
					switch (this.exportRecordType)
					{
						case EnumExportRecordType.ReceiveTransportFee:
							break;
						case EnumExportRecordType.SendTransportFee:
							break;
						case EnumExportRecordType.TransportFee:
							break;
						case EnumExportRecordType.ReceiveStationConsignmentNote:
						case EnumExportRecordType.SendStationConsignmentNote:
							popupForm = new ConsignmentNoteForm(true, url);
							RequestShowPopupForm(popupForm, true);
							break;
						case EnumExportRecordType.DispatchVehicleNote:
							// The first flag is true when the row's R6Zwvbf1XGf cell has a value;
							// the extra argument passes the row's rOGwveu02SO value as Id.
							popupForm = new ConsignmentNoteForm(dgvStatement.Rows[e.RowIndex].Cells[R6Zwvbf1XGf.Name].Value != null, url, $" autoshow=message&Id={dgvStatement.Rows[e.RowIndex].Cells[rOGwveu02SO.Name].Value}");
							RequestShowPopupForm(popupForm, true);
							break;
						case EnumExportRecordType.ReceiveStationConfirmationNote:
						case EnumExportRecordType.SendStationConfirmationNote:
							// The last ExportNoteForm flag is false only when selectedTemplateButton.Tag
							// holds a StaticExportCfg.
							if (this.selectedTemplateButton != null && selectedTemplateButton.Tag != null && selectedTemplateButton.Tag is StaticExportCfg)
							{
								popupForm = new ExportNoteForm(url, exportRecordType == EnumExportRecordType.SendStationConfirmationNote, false);
							}
							else
							{
								popupForm = new ExportNoteForm(url, exportRecordType == EnumExportRecordType.SendStationConfirmationNote, true);
							}
							// Confirmation-note forms are the only ones shown with false as the
							// second RequestShowPopupForm argument.
							RequestShowPopupForm(popupForm, false);
							break;
						case EnumExportRecordType.StationSettlement:
							// The settlement form also receives the current
							// StaticDatas.InputStationId.
							popupForm = new VehicleSettlementForm(url, StaticDatas.InputStationId);
							RequestShowPopupForm(popupForm, true);
							break;
					}
				}
				#endregion

				#region 明细点击
				else
				{
					// Each status column maps to one or more StatisticType codes; a column not
					// listed below leaves ltType empty, and the click then does nothing more.
					ltType.Clear();
					#region 匹配状态类型
					if (e.ColumnIndex == f6Jw2B0MKn5.Index)
					{
						// Casting to int and calling GetHashCode returns that same int, so each
						// entry is the enum's numeric value as text; a member with value 4 would
						// add "4".
						ltType.Add(((int)StateEnum.StatisticType.已发运).GetHashCode().ToString());
						ltType.Add(((int)StateEnum.StatisticType.已装货).GetHashCode().ToString());
						// Only rows of the 1971 type also add 已完成, so this column asks for three
						// statuses on those rows and two on all others.
						if ($"{1971.TR()}".Equals(dgvStatement.Rows[e.RowIndex].Cells[colNoteDataType.Name].Value))
						{
							ltType.Add(((int)StateEnum.StatisticType.已完成).GetHashCode().ToString());
						}
					}
					else if (e.ColumnIndex == jL6w2DsVNiE.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == c63w25bThrw.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已接单).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == P14w2G5Tk5O.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == L6yw2b7M3lE.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == Glpw2qukUJ3.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == V6Lw2ojcduy.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已接单).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == fIdw2dcNEO7.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已发运但未装货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == ru4w2UkudCX.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已发运或已装货未中转).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == eD2w22EX2h7.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货未完成).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == wTKw2vL8ZO4.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货未卸货).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == QKQw2RoCmIB.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货未完成).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == OoXw2lPuZKP.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货未中转).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == Q0Ow2MhokhV.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已中转).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == FGpw2ZbbMYo.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货未卸货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == dBmwvKFMHaZ.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已中转未发运).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == cdBwvT4Mctk.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已中转).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == m7twv9kVYYo.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货未卸货).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == QbAwv2rKKnK.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已卸货未中转).GetHashCode().ToString());
					}
					else if (e.ColumnIndex == OfFwvueJwoE.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已中转).GetHashCode().ToString());
					}

					else if (e.ColumnIndex == z0Fwv8DFAAN.Index)
					{
						ltType.Add(((int)StateEnum.StatisticType.已装货未卸货).GetHashCode().ToString());
					}

					#endregion
					if (ltType.Count > 0)
					{
						// url defaults to the reconciliation address keyed by colNoteNumberSource;
						// only the DispatchVehicleNote case below replaces it with an address
						// keyed by the row's rOGwveu02SO value.
						url = $"legion?EP=Reconciliation&Id={dgvStatement.Rows[e.RowIndex].Cells[colNoteNumberSource.Name].Value}";
						// The type cell is compared with the literal text 承运, not with a TR()
						// value; a match selects 2071.TR(), and anything else, null included,
						// selects 2077.TR().
						string strReconciliationObjectType = "承运" == $"{dgvStatement.Rows[e.RowIndex].Cells[colNoteDataType.Name].Value}" ? $"{2071.TR()}" : $"{2077.TR()}";
						var stationConcludeType = StateEnum.StationConcludeType.发货场;
						// expireDays receives a NoteNumberType value as numeric text in the
						// switch; the three transport fee types keep the empty string and the 发货场
						// default.
						string expireDays = string.Empty;
						switch (this.exportRecordType)
						{
							case EnumExportRecordType.ReceiveStationConsignmentNote:
								// Both consignment-note types use the same 收货场装车单号 code and 发货场
								// type.
								expireDays = ((int)StateEnum.NoteNumberType.收货场装车单号).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.发货场;
								break;
							case EnumExportRecordType.SendStationConsignmentNote:
								expireDays = ((int)StateEnum.NoteNumberType.收货场装车单号).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.发货场;
								break;
							case EnumExportRecordType.DispatchVehicleNote:
								expireDays = ((int)StateEnum.NoteNumberType.派车单号).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.车辆;
								url = $"legion?EP=VehicleReconciliation&VehiclePlateNo={dgvStatement.Rows[e.RowIndex].Cells[rOGwveu02SO.Name].Value}";
								break;
							case EnumExportRecordType.SendStationConfirmationNote:
								expireDays = ((int)StateEnum.NoteNumberType.场站收货确认单).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.收货场;
								break;
							case EnumExportRecordType.ReceiveStationConfirmationNote:
								expireDays = ((int)StateEnum.NoteNumberType.场站发货确认单).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.场站发货确认;
								break;
							case EnumExportRecordType.StationSettlement:
								expireDays = ((int)StateEnum.NoteNumberType.场站结算单).GetHashCode().ToString();
								stationConcludeType = StateEnum.StationConcludeType.场站结算;
								break;
							case EnumExportRecordType.ReceiveTransportFee:
							case EnumExportRecordType.SendTransportFee:
							case EnumExportRecordType.TransportFee:
							default:
								break;
						}
						// The rectangle is relative to dgvStatement, and passing true trims it to
						// the part of the cell that is visible.
						var cellRec = dgvStatement.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
						// If the panel would run past the right edge (5 px margin), it is
						// right-aligned to the cell's right side; otherwise it starts at the
						// cell's left. Cell coordinates are grid-relative, so dgvStatement.Left is
						// added to place it in this control.
						if (cellRec.Left + this.pnlDetailPopup.Width + dgvStatement.Left > Width - 5)
						{
							pnlDetailPopup.Left = cellRec.Right - this.pnlDetailPopup.Width + dgvStatement.Left;
						}
						else
						{
							pnlDetailPopup.Left = cellRec.Left + dgvStatement.Left;
						}
						// Example: with Height 600, dgvStatement.Top 40, a panel height of 200 and
						// a cell spanning 460 to 480, the check gives 480 + 200 + 40 = 720 > 595,
						// so Top becomes 460 - 200 + 40 = 300 and the panel opens above the cell.
						if (cellRec.Bottom + this.pnlDetailPopup.Height + dgvStatement.Top > Height - 5)
						{
							pnlDetailPopup.Top = cellRec.Top - this.pnlDetailPopup.Height + dgvStatement.Top;
						}
						else
						{
							pnlDetailPopup.Top = cellRec.Bottom + dgvStatement.Top;
						}
						// The panel is shown and raised above the grid before
						// ConsignmentCommission receives the mapped codes, the selected type
						// values and the clicked column index.
						pnlDetailPopup.Visible = true;
						pnlDetailPopup.BringToFront();
						ConsignmentCommission(url, expireDays, ltType, stationConcludeType, null, strReconciliationObjectType, e.ColumnIndex);
					}
				}
				#endregion
			}
		}

		private void DgvStatement_Scroll(object sender, ScrollEventArgs e)
		{
			// The footer is shifted left by the grid's horizontal scroll offset so it moves with
			// the grid's columns; an offset of 120 puts it at Left = -120.
			pnlFooter.Left = -dgvStatement.HorizontalScrollingOffset;
		}

		private void DgvStatement_Resize(object sender, EventArgs e)
		{
			// On resize the footer keeps the scroll offset and is placed so its bottom edge meets
			// the height of dgvStatement's display rectangle.
			pnlFooter.Location = new Point(-dgvStatement.HorizontalScrollingOffset, dgvStatement.DisplayRectangle.Height - pnlFooter.Height);
		}

		private void DgvSummary_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewRow row in dgvSummary.Rows)
			{
				// Interpolating a null value gives "", so rows whose first cell is null or empty
				// become 3-pixel light-gray separator rows that keep that colour when selected.
				if ($"{row.Cells[0].Value}" == "")
				{
					row.Height = 3;
					row.DefaultCellStyle.BackColor = row.DefaultCellStyle.SelectionBackColor = Color.LightGray;
				}
				else if (!string.IsNullOrEmpty($"{row.Cells[hGdwU5SS9a1.Name].Value}"))
				{
					// Setting both colours keeps the FeePay colour on zarwUDDMr4g when the row is
					// selected; rows with an empty hGdwU5SS9a1 keep the default colours.
					row.Cells[zarwUDDMr4g.Name].Style.SelectionForeColor = row.Cells[zarwUDDMr4g.Name].Style.ForeColor = ColorManager.FeePay_ForeColor;
				}
			}
		}
	}
}

/*
 * Remembers, for each export record type, which field check boxes the user chose for the report
 * grid, and restores those choices later. GetExportRecordType combines _functionType, the selected
 * item and, in some branches, pqaSfM1ONRY.Text or H1TSfTkFoxG.IsClicked into an
 * EnumExportRecordType. The integer value of that type keys a HistoryStaticExport record.
 * SaveHistoryFieldSelection stores the two-character suffixes of visible dG_DataTableStatic
 * columns under that key. LoadHistoryFieldSelection clears the boxes, reads the record, falls back
 * to a default list when the stored one fails a marker test, and passes the list to a Check*Fields
 * method that ticks boxes in the matching panel. SetFieldPanelsVisible and AdjustFieldPanelLayout
 * show, hide and place those panels.
 */
namespace evverel
{
	using System;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using galdalor.Client.Model;
	using DBOperatorLib;
	using galdalor.Client.Communication;
	using galdalor.Client.BLL;
	using galdalor.Client.BLL.Util;
	using ee56ControlLib;

	public partial class UCStaticsExports : UCContentControl
	{
		/// <summary>
		/// Derives the record type that keys both saving and loading, so the two calls must see the
		/// same selection state to reach the same record. Selection checks run in a fixed order and
		/// the first selected item wins. In the static report, my1SfOOh4Ny and QeHSfEJxUL2 refine
		/// the result by matching pqaSfM1ONRY.Text exactly. In the checking report,
		/// H1TSfTkFoxG.IsClicked picks between two variants.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EnumExportRecordType GetExportRecordType()
		{
			// Default result, returned unchanged when _functionType is neither report type, no
			// checked item is selected, or pqaSfM1ONRY.Text is null or matches none of the
			// compared strings.
			EnumExportRecordType enumExportRecordType = EnumExportRecordType.PlanInfo;
			if (this._functionType == EnumFunctionUIType.FrmExportStaticReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					string text = this.pqaSfM1ONRY.Text;
					if (text != null)
					{
						if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905696))
						{
							enumExportRecordType = EnumExportRecordType.PlanInfo;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905704))
						{
							enumExportRecordType = EnumExportRecordType.StandardtimeInfo;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905714))
						{
							enumExportRecordType = EnumExportRecordType.CheckGroupIncharge;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905724))
						{
							enumExportRecordType = EnumExportRecordType.CheckIncharge3;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905734))
						{
							enumExportRecordType = EnumExportRecordType.StandardtimeInfo3;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905744))
						{
							enumExportRecordType = EnumExportRecordType.StandardtimeInfo2;
						}
					}
				}
				else if (this.XY3SfPitRDm.IsSelected)
				{
					// Only an exact match of pqaSfM1ONRY.Text gives CheckIncharge; any other
					// value, null included, gives CheckInchargeCrew.
					enumExportRecordType = ((i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905754).Equals(this.pqaSfM1ONRY.Text)) ? EnumExportRecordType.CheckIncharge : EnumExportRecordType.CheckInchargeCrew);
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					enumExportRecordType = EnumExportRecordType.PlanIncharge;
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					string text = this.pqaSfM1ONRY.Text;
					if (text != null)
					{
						if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905762))
						{
							enumExportRecordType = EnumExportRecordType.IsCheck;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905770))
						{
							enumExportRecordType = EnumExportRecordType.IsCheckGroup;
						}
						else if (text == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905778))
						{
							enumExportRecordType = EnumExportRecordType.IsCheckCrew;
						}
					}
				}
				else if (this.OvvSfsTxM15.IsSelected)
				{
					enumExportRecordType = EnumExportRecordType.WorkList;
				}
			}
			else if (this._functionType == EnumFunctionUIType.FrmExportCheckingReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					enumExportRecordType = EnumExportRecordType.CheckIncharge2;
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					// The same selected item maps to PlanIncharge3 or PlanIncharge5 depending only
					// on whether H1TSfTkFoxG.IsClicked is set.
					if (this.H1TSfTkFoxG.IsClicked)
					{
						enumExportRecordType = EnumExportRecordType.PlanIncharge3;
					}
					else
					{
						enumExportRecordType = EnumExportRecordType.PlanIncharge5;
					}
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					if (this.H1TSfTkFoxG.IsClicked)
					{
						enumExportRecordType = EnumExportRecordType.IsCheck2;
					}
					else
					{
						enumExportRecordType = EnumExportRecordType.IsCheck4;
					}
				}
				else if (this.OvvSfsTxM15.IsSelected)
				{
					enumExportRecordType = EnumExportRecordType.WorkList3;
				}
			}
			return enumExportRecordType;
		}

		/// <summary>
		/// Restores the saved field choice for the current selection, or applies a default list
		/// when none usable is stored. It then ticks boxes by calling one Check*Fields method, so
		/// the boxes reflect that list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadHistoryFieldSelection()
		{
			// The Check*Fields methods only ever set Checked to true, so boxes left over from an
			// earlier selection must be cleared first or they would stay ticked.
			ClearFieldCheckBoxes();
			HistoryStaticExport historyStaticExport = new HistoryStaticExport();
			EnumExportRecordType enumExportRecordType = GetExportRecordType();
			// The key is the enum's integer value as text, because Int32.GetHashCode returns the
			// value itself; for example, a member with value 5 is stored under "5".
			// SaveHistoryFieldSelection builds the same key.
			string text = historyStaticExport.GetRecordByAcountObjectAndCompanyName(((int)enumExportRecordType).GetHashCode().ToString(), string.Empty);
			if (this._functionType == EnumFunctionUIType.FrmExportStaticReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					// The stored list is replaced when it is null or empty, or when it lacks the
					// marker string and is longer than two characters. A stored list of one or two
					// characters, or one containing the marker, is kept as is.
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905786)) && text.Length > 2)))
					{
						// The default list depends on pqaSfM1ONRY.Text. When that text is null or
						// matches none of the branches, text keeps whatever was read, which may be
						// null or the rejected value.
						string text2 = this.pqaSfM1ONRY.Text;
						if (text2 != null)
						{
							if (!(text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905792)))
							{
								if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905800))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905992);
								}
								else if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905810))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906098);
								}
								else if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905820))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906180);
								}
								else if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905830))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906250);
								}
								else if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905840))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906320);
								}
							}
							else
							{
								text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(905850);
							}
						}
					}
					// Ticks boxes in vZXS4Q3SHsQ, the panel that SetFieldPanelsVisible shows for
					// my1SfOOh4Ny.
					this.CheckCommonFields(text);
				}
				else if (this.XY3SfPitRDm.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906390)) && text.Length > 2)))
					{
						// The same exact-text comparison as in GetExportRecordType chooses between
						// the two defaults, so the default matches the record type being loaded.
						if (i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906396).Equals(this.pqaSfM1ONRY.Text))
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906404);
						}
						else
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906492);
						}
					}
					// Ticks boxes in a2uSYQswCjj, the panel shown for XY3SfPitRDm.
					this.CheckCheckInchargeFields(text);
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906574)) && text.Length > 2)))
					{
						text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906580);
					}
					// Passing false routes the ticks to yN2S49RtuDc, the static-report panel for
					// FN4SfGe3LRb.
					this.CheckPlanInchargeFields(text, false);
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906620)) && text.Length > 2)))
					{
						string text2 = this.pqaSfM1ONRY.Text;
						if (text2 != null)
						{
							if (!(text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906626)))
							{
								if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906634))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906702);
								}
								else if (text2 == i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906642))
								{
									text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906754);
								}
							}
							else
							{
								text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906650);
							}
						}
					}
					// Passing false routes the ticks to ST3SYhGjeEm, the static-report panel for
					// QeHSfEJxUL2.
					this.CheckIsCheckFields(text, false);
				}
				else
				{
					// No field selection is loaded for RfsSf0cMBXc or nP7SfiHDXJO; after the boxes
					// have been cleared, the method returns early.
					if (this.RfsSf0cMBXc.IsSelected)
					{
						return;
					}
					if (this.OvvSfsTxM15.IsSelected)
					{
						if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906806)) && text.Length > 2)))
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906812);
						}
						this.CheckCommonFields(text);
					}
					else if (this.nP7SfiHDXJO.IsSelected)
					{
						return;
					}
				}
			}
			else if (this._functionType == EnumFunctionUIType.FrmExportCheckingReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906894)) && text.Length > 2)))
					{
						text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906900);
					}
					this.CheckCommonFields(text);
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906988)) && text.Length > 2)))
					{
						// In the checking report the default depends on H1TSfTkFoxG.IsClicked, in
						// the same way that the record type split into PlanIncharge3 and
						// PlanIncharge5.
						if (this.H1TSfTkFoxG.IsClicked)
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(906994);
						}
						else
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907046);
						}
					}
					// Passing true routes the ticks to BDCSWUjpmcM, the checking-report panel for
					// FN4SfGe3LRb.
					this.CheckPlanInchargeFields(text, true);
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907104)) && text.Length > 2)))
					{
						if (this.H1TSfTkFoxG.IsClicked)
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907110);
						}
						else
						{
							text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907162);
						}
					}
					// Passing true routes the ticks to FGuSY27Tj9n, the checking-report panel for
					// QeHSfEJxUL2.
					this.CheckIsCheckFields(text, true);
				}
				else if (this.OvvSfsTxM15.IsSelected)
				{
					// Unlike the other branches, this test replaces a stored list of one character
					// as well; only a list of exactly two characters, or one containing the
					// marker, is kept.
					if ((string.IsNullOrEmpty(text) || (!text.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907220)) && text.Length != 2)))
					{
						text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907226);
					}
					this.CheckCommonFields(text);
				}
			}
		}

		/// <summary>
		/// Ticks check boxes in vZXS4Q3SHsQ, one for each token in a '*'-separated list. A token
		/// becomes a control name through string.Format. Empty tokens are skipped, so "AB*CD*"
		/// splits into "AB", "CD" and "", giving two lookups. A null fields value makes Split
		/// throw, and the catch logs it with the list, so no box is ticked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckCommonFields(string fields)
		{
			try
			{
				string[] array = fields.Split(new char[]
				{
					'*'
				});
				if (array != null)
				{
					string text = string.Empty;
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						text = array2[i];
						if (!string.IsNullOrEmpty(text))
						{
							string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907302), text);
							// The string indexer of a Controls collection returns null when no
							// child has that name, so tokens without a matching box are skipped
							// silently.
							if (this.vZXS4Q3SHsQ.Controls[key] != null)
							{
								(this.vZXS4Q3SHsQ.Controls[key] as XCheckBox).Checked = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907338), fields, ex);
			}
		}

		/// <summary>
		/// Works like CheckCommonFields. isCheckingReport selects the panel: FGuSY27Tj9n for the
		/// checking report, ST3SYhGjeEm for the static report. Each branch uses its own name
		/// format, so the same token can map to differently named boxes in the two panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckIsCheckFields(string fields, bool isCheckingReport)
		{
			try
			{
				string[] array = fields.Split(new char[]
				{
					'*'
				});
				if (array != null)
				{
					string text = string.Empty;
					if (isCheckingReport)
					{
						string[] array2 = array;
						for (int i = 0; i < array2.Length; i++)
						{
							text = array2[i];
							if (!string.IsNullOrEmpty(text))
							{
								string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907486), text);
								if (this.FGuSY27Tj9n.Controls[key] != null)
								{
									(this.FGuSY27Tj9n.Controls[key] as XCheckBox).Checked = true;
								}
							}
						}
					}
					else
					{
						string[] array3 = array;
						for (int j = 0; j < array3.Length; j++)
						{
							text = array3[j];
							if (!string.IsNullOrEmpty(text))
							{
								string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907516), text);
								if (this.ST3SYhGjeEm.Controls[key] != null)
								{
									(this.ST3SYhGjeEm.Controls[key] as XCheckBox).Checked = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907546), fields, ex);
			}
		}

		/// <summary>
		/// Works like CheckCommonFields, but looks boxes up only in a2uSYQswCjj, using its own name
		/// format.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckCheckInchargeFields(string fields)
		{
			try
			{
				string[] array = fields.Split(new char[]
				{
					'*'
				});
				if (array != null)
				{
					string text = string.Empty;
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						text = array2[i];
						if (!string.IsNullOrEmpty(text))
						{
							string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907694), text);
							if (this.a2uSYQswCjj.Controls[key] != null)
							{
								(this.a2uSYQswCjj.Controls[key] as XCheckBox).Checked = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907734), fields, ex);
			}
		}

		/// <summary>
		/// Works like CheckIsCheckFields, with BDCSWUjpmcM for the checking report and yN2S49RtuDc
		/// for the static report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckPlanInchargeFields(string fields, bool isCheckingReport)
		{
			try
			{
				string[] array = fields.Split(new char[]
				{
					'*'
				});
				if (array != null)
				{
					string text = string.Empty;
					if (isCheckingReport)
					{
						string[] array2 = array;
						for (int i = 0; i < array2.Length; i++)
						{
							text = array2[i];
							if (!string.IsNullOrEmpty(text))
							{
								string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907894), text);
								if (this.BDCSWUjpmcM.Controls[key] != null)
								{
									(this.BDCSWUjpmcM.Controls[key] as XCheckBox).Checked = true;
								}
							}
						}
					}
					else
					{
						string[] array3 = array;
						for (int j = 0; j < array3.Length; j++)
						{
							text = array3[j];
							if (!string.IsNullOrEmpty(text))
							{
								string key = string.Format(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907932), text);
								if (this.yN2S49RtuDc.Controls[key] != null)
								{
									(this.yN2S49RtuDc.Controls[key] as XCheckBox).Checked = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(907970), fields, ex);
			}
		}
		/// <summary>
		/// 取消所有字段复选框的勾选
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearFieldCheckBoxes()
		{
			// Only goes one level deep: boxes directly inside TableLayoutPanel children of
			// hsnSfIjsL4o. The exact type comparisons also skip subclasses of TableLayoutPanel or
			// XCheckBox.
			foreach (Control control in this.hsnSfIjsL4o.Controls)
			{
				if (control.GetType() == typeof(TableLayoutPanel))
				{
					foreach (Control control2 in (control as TableLayoutPanel).Controls)
					{
						if (control2.GetType() == typeof(XCheckBox))
						{
							(control2 as XCheckBox).Checked = false;
						}
					}
				}
			}
		}
		/// <summary>
		/// Saves the current field choice for the current selection under the same key that
		/// LoadHistoryFieldSelection reads. The list comes from the visible grid columns, not from
		/// the check boxes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveHistoryFieldSelection()
		{
			string text = string.Empty;
			EnumExportRecordType enumExportRecordType = GetExportRecordType();
			if (this._functionType == EnumFunctionUIType.FrmExportStaticReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					text = this.GetCommonVisibleFields();
				}
				else if (this.XY3SfPitRDm.IsSelected)
				{
					text = this.GetCheckInchargeVisibleFields();
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					text = this.GetPlanInchargeVisibleFields(false);
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					text = this.GetIsCheckVisibleFields(false);
				}
				else
				{
					// As in loading, nothing is saved for RfsSf0cMBXc or nP7SfiHDXJO.
					if (this.RfsSf0cMBXc.IsSelected)
					{
						return;
					}
					if (this.OvvSfsTxM15.IsSelected)
					{
						text = this.GetCommonVisibleFields();
					}
					else if (this.nP7SfiHDXJO.IsSelected)
					{
						return;
					}
				}
			}
			else if (this._functionType == EnumFunctionUIType.FrmExportCheckingReport)
			{
				if (this.my1SfOOh4Ny.IsSelected)
				{
					text = this.GetCommonVisibleFields();
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					text = this.GetPlanInchargeVisibleFields(true);
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					text = this.GetIsCheckVisibleFields(true);
				}
				else if (this.OvvSfsTxM15.IsSelected)
				{
					text = this.GetCommonVisibleFields();
				}
			}
			// An empty list is never written, so when no visible column yields a suffix, any
			// earlier record for this key stays in place.
			if (!string.IsNullOrEmpty(text))
			{
				new HistoryStaticExport().AddOrUpateRecord(((int)enumExportRecordType).GetHashCode().ToString(), string.Empty, text);
			}
		}
		/// <summary>
		/// 显示字段
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetCommonVisibleFields()
		{
			// Walks the visible columns in display order. For each column whose name contains the
			// marker, it takes the last two characters of the name. When the name also ends with a
			// second marker and the column is not at index 0, it takes them from the previous
			// column instead. Each suffix is appended once, followed by the separator string.
			string text = string.Empty;
			try
			{
				DataGridViewColumn dataGridViewColumn = this.dG_DataTableStatic.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				while (dataGridViewColumn != null)
				{
					string text2 = string.Empty;
					if (dataGridViewColumn.Name.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908126)))
					{
						// The Index > 0 test keeps Columns[Index - 1] in range. A first column
						// that ends with the marker falls back to its own suffix.
						if (dataGridViewColumn.Name.EndsWith(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908152)) && dataGridViewColumn.Index > 0)
						{
							string name = this.dG_DataTableStatic.Columns[dataGridViewColumn.Index - 1].Name;
							// Substring(Length - 2) throws for names shorter than two characters.
							// The catch then logs the exception, and the list built up to that
							// column is returned.
							text2 = name.Substring(name.Length - 2);
						}
						else
						{
							string name = dataGridViewColumn.Name;
							text2 = name.Substring(name.Length - 2);
						}
					}
					// The Contains test on the joined text skips a suffix already collected, so
					// two columns with the same ending add one entry.
					if (!string.IsNullOrEmpty(text2) && !text.Contains(text2))
					{
						text = text + text2 + i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908168);
					}
					// Passing Visible as the included state keeps hidden columns out of the saved
					// list.
					dataGridViewColumn = this.dG_DataTableStatic.Columns.GetNextColumn(dataGridViewColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908174), text, ex);
			}
			return text;
		}
		/// <summary>
		/// 获取字段
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetCheckInchargeVisibleFields()
		{
			// Like GetCommonVisibleFields but without the previous-column rule or the duplicate
			// check, so a repeated suffix is appended once for each matching column.
			string text = string.Empty;
			try
			{
				DataGridViewColumn dataGridViewColumn = this.dG_DataTableStatic.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				while (dataGridViewColumn != null)
				{
					string text2 = string.Empty;
					if (dataGridViewColumn.Name.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908300)))
					{
						string name = dataGridViewColumn.Name;
						text2 = name.Substring(name.Length - 2);
					}
					if (!string.IsNullOrEmpty(text2))
					{
						text = text + text2 + i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908330);
					}
					dataGridViewColumn = this.dG_DataTableStatic.Columns.GetNextColumn(dataGridViewColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908336), text, ex);
			}
			return text;
		}

		/// <summary>
		/// Collects suffixes of visible columns whose names contain the first marker but not the
		/// second. Repeats are not removed. isCheckingReport does not change the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetIsCheckVisibleFields(bool isCheckingReport)
		{
			string text = "";
			try
			{
				DataGridViewColumn dataGridViewColumn = this.dG_DataTableStatic.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				while (dataGridViewColumn != null)
				{
					string text2 = string.Empty;
					if (dataGridViewColumn.Name.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908466)) && !dataGridViewColumn.Name.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908484)))
					{
						string name = dataGridViewColumn.Name;
						text2 = name.Substring(name.Length - 2);
					}
					if (!string.IsNullOrEmpty(text2))
					{
						text = text + text2 + i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908490);
					}
					dataGridViewColumn = this.dG_DataTableStatic.Columns.GetNextColumn(dataGridViewColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908496), text, ex);
			}
			return text;
		}

		/// <summary>
		/// Collects the last two characters of each visible column name that contains the marker,
		/// in display order and including repeats. isCheckingReport does not change the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetPlanInchargeVisibleFields(bool isCheckingReport)
		{
			string text = string.Empty;
			try
			{
				DataGridViewColumn dataGridViewColumn = this.dG_DataTableStatic.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				while (dataGridViewColumn != null)
				{
					string text2 = string.Empty;
					if (dataGridViewColumn.Name.Contains(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908622)))
					{
						string name = dataGridViewColumn.Name;
						text2 = name.Substring(name.Length - 2);
					}
					if (!string.IsNullOrEmpty(text2))
					{
						text = text + text2 + i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908648);
					}
					dataGridViewColumn = this.dG_DataTableStatic.Columns.GetNextColumn(dataGridViewColumn, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				}
			}
			catch (Exception ex)
			{
				StaticDatas.EvveRelLog.ErrorFormat(i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908654), text, ex);
			}
			return text;
		}
		/// <summary>
		/// 设置选择过滤条件的界面是否显示
		/// </summary>
		/// <param name="showFieldPanels">是否显示字段选择面板</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFieldPanelsVisible(bool showFieldPanels)
		{
			// Records the current state in HNKScoyoFy0, then updates agWSfRSBHwG's text and
			// ybeSfyHp966's image to match.
			this.HNKScoyoFy0 = showFieldPanels;
			if (showFieldPanels)
			{
				this.agWSfRSBHwG.Text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908780);
				this.ybeSfyHp966.Image = global::galdalor.Client.PublicResource.Properties.Resources.btn_WaitingCar_up_default;
				// Binding an empty list clears the grid rows while the selection panels are shown.
				// The children of pnlGridHeader are also disposed.
				this.dG_DataTableStatic.DataSource = new List<object>();
				DisposeManager.ClearChildControls(this.pnlGridHeader);
				// The show branch turns on only the one panel that matches the selection and
				// report type. Other panels are hidden only by the false branch, so callers
				// switching selection should hide before showing. The panel mapping matches the
				// one the Check*Fields methods use.
				if (this.my1SfOOh4Ny.IsSelected || this.OvvSfsTxM15.IsSelected)
				{
					this.vZXS4Q3SHsQ.Visible = true;
				}
				else if (this.XY3SfPitRDm.IsSelected)
				{
					this.a2uSYQswCjj.Visible = true;
				}
				else if (this.QeHSfEJxUL2.IsSelected)
				{
					if (this._functionType == EnumFunctionUIType.FrmExportStaticReport)
					{
						this.ST3SYhGjeEm.Visible = true;
					}
					else if (this._functionType == EnumFunctionUIType.FrmExportCheckingReport)
					{
						this.FGuSY27Tj9n.Visible = true;
					}
				}
				else if (this.FN4SfGe3LRb.IsSelected)
				{
					if (this._functionType == EnumFunctionUIType.FrmExportStaticReport)
					{
						this.yN2S49RtuDc.Visible = true;
					}
					else if (this._functionType == EnumFunctionUIType.FrmExportCheckingReport)
					{
						this.BDCSWUjpmcM.Visible = true;
					}
				}
			}
			else
			{
				this.agWSfRSBHwG.Text = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP.aGwVId65Ndo(908788);
				this.ybeSfyHp966.Image = global::galdalor.Client.PublicResource.Properties.Resources.btn_WaitingCar_down_default;
				// The chained assignment sets all six field panels to hidden in one statement,
				// innermost first.
				this.BDCSWUjpmcM.Visible = (this.yN2S49RtuDc.Visible = (this.FGuSY27Tj9n.Visible = (this.ST3SYhGjeEm.Visible = (this.a2uSYQswCjj.Visible = (this.vZXS4Q3SHsQ.Visible = false)))));
			}
			// Keeps eoBSfClm77t's bottom edge (Top + Height) equal to hsnSfIjsL4o.Height. For
			// example, with Top 40 and a height of 500, eoBSfClm77t becomes 460 high.
			this.eoBSfClm77t.Height = this.hsnSfIjsL4o.Height - this.eoBSfClm77t.Top;
		}
		/// <summary>
		/// 调整字段选择区域与切换链接的位置.
		/// </summary>
		/// <param name="moveDown">是否整体下移</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AdjustFieldPanelLayout(bool moveDown)
		{
			// Both branches keep hsnSfIjsL4o's bottom edge 31 pixels above this control's height:
			// 100 + (Height − 131) and 70 + (Height − 101) both equal Height − 31. Moving down
			// shifts hsnSfIjsL4o by 30 and agWSfRSBHwG by 31 pixels, and ybeSfyHp966 always sits 2
			// pixels below agWSfRSBHwG.
			if (moveDown)
			{
				this.hsnSfIjsL4o.Top = 100;
				this.hsnSfIjsL4o.Height = this.Height - 131;
				this.agWSfRSBHwG.Top = 74;
				this.ybeSfyHp966.Top = this.agWSfRSBHwG.Top + 2;
			}
			else
			{
				this.hsnSfIjsL4o.Top = 70;
				this.hsnSfIjsL4o.Height = this.Height - 101;
				this.agWSfRSBHwG.Top = 43;
				this.ybeSfyHp966.Top = this.agWSfRSBHwG.Top + 2;
			}
		}
	}
}

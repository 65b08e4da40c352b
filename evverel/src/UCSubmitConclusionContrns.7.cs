/*
 * Handles clicks on the dgvBaoxiao grid by opening a fee-detail dialog for the clicked cell. The
 * dialog is chosen from the clicked column, the selection button that is selected and the bxCode
 * held in the row just above the click. Each dialog gets deptId, a title built from the row above,
 * the clicked cell's value, a business date and a second value from the row above. When the dialog
 * ends with DialogResult.Yes, the handler calls GetSumFee and then ReGetADataRow. While _giveUpCfm
 * is set, only a tip form is shown.
 */
using System;
using System.Windows.Forms;

using BizTripModel;
using EnvironmentAssistant;
using evverelBrige.Contracts;
using PublicResource.UCBuilder;

namespace evverel
{
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        /// <summary>
        /// Every branch below reads the record one row higher than the clicked row, so each
        /// clickable cell depends on its previous row, and at most one dialog is built per click.
        /// </summary>
        private void dgvBaoxiao_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks report -1 for the row or the column. Row 0 is also rejected because
			// every branch reads row e.RowIndex - 1, which would be -1 for the first row.
			if (e.RowIndex == -1 || e.ColumnIndex == -1 || e.RowIndex == 0)
			{
				return;
			}
			// Stays null when no branch matches, so clicks on other cells do nothing after the
			// chain.
			DetailFeeFormContrns feeDetailForm = null;
			DateTime dt = StaticDatas.EnvironmentDateTime;
			// Clicks before 06:00 are dated to the previous day. For example, 03:30 becomes 03:30
			// on the day before, while 06:00 and later keep the same day; AddDays keeps the time
			// of day.
			if (dt.Hour < 6)
			{
				dt = dt.AddDays(-1);
			}
			// While _giveUpCfm is true, the tip dialog is shown instead and feeDetailForm stays
			// null, so the refresh at the end is skipped.
			if (_giveUpCfm)
			{
				OperateTipForm tip = new OperateTipForm(lblTitle.Text, false, false);
				tip.ShowDialog(this);
			}
			else if (e.ColumnIndex == when_begin.Index && feeChgBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "UTAH_AMAZON_2")
			{
				// Every branch uses the same arguments: the title is the previous row's bxCategory
				// plus a fixed suffix, then two empty strings, the clicked cell's own value, the
				// shifted date, and then a previous-row column that differs per branch.
				// Interpolating a cell's Value turns a null cell into an empty string, so the
				// bxCode comparisons never see null.
				feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[dailyallowancessd.Name].Value}", null);
			}
			else if (e.ColumnIndex == when_end.Index && feeChgBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "UTAH_AMAZON_2")
			{
				feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_end.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[destand.Name].Value}", null);
			}
			else if (e.ColumnIndex == locat_begin.Index && feeChgBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "UTAH_AMAZON_2")
			{
				feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[locat_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[taxiand.Name].Value}", null);
			}
			else if (e.ColumnIndex == locat_end.Index && feeChgBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "UTAH_AMAZON_2")
			{
				// For this column no companion value is passed, only an empty string.
				feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[locat_end.Name].Value}", dt, "", null);
			}
			else
			{
				// Branches are tested top to bottom and the first match wins, so if more than one
				// selection button reports IsSelected, the earlier group takes the click. The
				// conditional index resolves to e.RowIndex - 1 here because row 0 has already
				// returned.
				if (e.ColumnIndex == when_begin.Index && feespdtSelBtn.IsSelected && $"{dgvBaoxiao.Rows[((e.RowIndex == 0) ? e.RowIndex : (e.RowIndex - 1))].Cells[bxCode.Name].Value}" == "交通费(市内)")
				{
						// Only the 交通费(市内) branches pass the previous row's reason cell as the
						// last argument; every other branch passes null.
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[dailyallowancessd.Name].Value}", $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[reason.Name].Value}");
				}
				else if (e.ColumnIndex == pre_end_location.Index && feespdtSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市内)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[pre_end_location.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[destand.Name].Value}", $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[reason.Name].Value}");
				}
				else if (e.ColumnIndex == taxiand.Index && feespdtSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市内)")
				{
						// The same columns get different companions under different fee types.
						// Here a taxiand click pairs with the previous row's when_end, while under
						// feeChgBtn a locat_begin click pairs with taxiand.
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[taxiand.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[when_end.Name].Value}", $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[reason.Name].Value}");
				}
				else if (e.ColumnIndex == locat_end.Index && feespdtSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市内)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[locat_end.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[locat_begin.Name].Value}", $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[reason.Name].Value}");
				}
				else if (e.ColumnIndex == destand.Index && longFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "长途费(市外)")
				{
						// 长途费(市外) and 公杂费(市外) share two pairings: destand pairs with when_begin,
						// and when_end pairs with pre_end_location.
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[destand.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[when_begin.Name].Value}", null);
				}
				else if (e.ColumnIndex == when_end.Index && longFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "长途费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_end.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[pre_end_location.Name].Value}", null);
				}
				else if (e.ColumnIndex == locat_begin.Index && longFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "长途费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[locat_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[taxiand.Name].Value}", null);
				}
				else if (e.ColumnIndex == destand.Index && miscFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "公杂费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[destand.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[when_begin.Name].Value}", null);
				}
				else if (e.ColumnIndex == when_end.Index && miscFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "公杂费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_end.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[pre_end_location.Name].Value}", null);
				}
				else if (e.ColumnIndex == taxiand.Index && miscFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "公杂费(市外)")
				{
						// Like locat_end under feeChgBtn and when_end under trafficFeeSelBtn, this
						// cell opens with an empty companion value.
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[taxiand.Name].Value}", dt, "", null);
				}
				else if (e.ColumnIndex == when_begin.Index && trafficFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[dailyallowancessd.Name].Value}", null);
				}
				else if (e.ColumnIndex == pre_end_location.Index && trafficFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[pre_end_location.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[destand.Name].Value}", null);
				}
				else if (e.ColumnIndex == when_end.Index && trafficFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "交通费(市外)")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_end.Name].Value}", dt, "", null);
				}
				else if (e.ColumnIndex == when_begin.Index && lodgingFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "住宿费")
				{
						// The first two pairings match those of 交通费(市外). The third column here is
						// taxiand rather than when_end, and it passes the previous row's when_end.
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[when_begin.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[dailyallowancessd.Name].Value}", null);
				}
				else if (e.ColumnIndex == pre_end_location.Index && lodgingFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "住宿费")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[pre_end_location.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[destand.Name].Value}", null);
				}
				else if (e.ColumnIndex == taxiand.Index && lodgingFeeSelBtn.IsSelected && $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCode.Name].Value}" == "住宿费")
				{
						feeDetailForm = new DetailFeeFormContrns(deptId, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[bxCategory.Name].Value}费用明细", "", "", $"{dgvBaoxiao.Rows[e.RowIndex].Cells[taxiand.Name].Value}", dt, $"{dgvBaoxiao.Rows[e.RowIndex - 1].Cells[when_end.Name].Value}", null);
				}
			}
			if (feeDetailForm != null)
			{
				// ShowDialog blocks until the form closes, and the result is then read from the
				// form's DialogResult.
				feeDetailForm.ShowDialog(this);
				if (feeDetailForm.DialogResult == DialogResult.Yes)
				{
					// Only a Yes result triggers a refresh: totals are recomputed by GetSumFee
					// first, then ReGetADataRow with rebasLst set reloads the row data. For any
					// other result this handler does no refresh.
					GetSumFee();
					ReGetADataRow(rebasLst: true);
				}
			}
		}
    }
}

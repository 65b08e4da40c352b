/*
 * Handles the filter, search and paging events of the report conclusion-submission screen, as one
 * part of the UCSubmitConclusion class. Each handler that changes the query criteria first calls
 * ClearPageState to empty the three per-page maps, then calls QueryPageData(1), so results restart
 * at the first page. The pager handlers instead look up the requested page in preCurrentPageMap
 * and use checkDataSourceChangedBeforePagerChange to choose between only moving the pager's
 * current page and querying that page again. cmbPrintType_SelectedIndexChanged picks which of
 * three organisation search boxes is shown, and pager_JumpPageFinishCliecked lays the header
 * overlay controls over the grid columns of whichever record kind is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using StringTable = i8GWlXU5OlJR7vGGeX.Gi1QfLGlTZRaRqtjNP;
using ee56ControlLib;
using galdalor.Client.BLL;
using Message;
using evverel.Properties;
using UIProgressProcess = evverel.Common.UIProgressProcess;
using System.Drawing;

using galdalor.Client.Model;
using galdalor.Client.GlobalObject;
using galdalor.Client.BLL.Util;
using galdalor.Client.BLL.Log;
using galdalor.Client.BLL.Communication;
using galdalor.Client.Controls.ControlUtil;
using galdalor.Client.Controls;
using galdalor.Client.DbOperator;
using message = galdalor.Client.GlobalObject.PubMes;
using UISelEvent = galdalor.Client.BLL.UISelEvent;
using uic = galdalor.Client.BLL.UIControlMap;
using BllControlHelp = galdalor.Client.BLL.ControlHelper;

namespace evverel
{
    /// <summary>
    /// 报告录入-提交结论界面
    /// </summary>
    public partial class UCSubmitConclusion : UCContentControl, IMessageControl
    {
		/// <summary>
		/// 单选按钮点击处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdbFilter_Click(object sender, EventArgs e)
        {
			// Page state is cleared before the Checked test, so cached pages are dropped even when
			// the clicked button ends up unchecked and nothing else runs.
			ClearPageState();
            // The sender is cast with as, so this handler is meant only for XRadioButton controls;
            // any other sender yields null here.
            if ((sender as XRadioButton).Checked)
            {
                // Of the two source buttons, only the personal list is remapped, and only while
                // rdbPerson is selected; with rdbGroup selected, neither source button changes any
                // column.
                if (this.rdbSourceOrg.Equals(sender))
                {
                    if (this.rdbGroup.IsSelected)
                    {
                        //团体
                    }
                    else if (this.rdbPerson.IsSelected)
                    {
                        //个人
						// 需求点：319
						this.colAppliedDateForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775326);
						// Setting DataPropertyName changes which field of the bound rows each
						// personal column reads. The org column keeps its header, while the
						// group-name and both applied-date columns also get new headers from the
						// string table.
						this.colOrgForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775366);
						this.colGroupNameForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775422);
						this.colAppliedDateOnlyForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775452);
						this.colGroupNameForPersonal.HeaderText = StringTable.aGwVId65Ndo(775478);
						this.colAppliedDateForPersonal.HeaderText = StringTable.aGwVId65Ndo(775490);
						this.colAppliedDateOnlyForPersonal.HeaderText = StringTable.aGwVId65Ndo(775502);
					}
				}
                else if (this.rdbSourcePubOrg.Equals(sender))
                {
                    // This is the same remapping as the rdbSourceOrg branch, but every entry is
                    // read from a different string table number, so the same four personal columns
                    // read and label this source's fields.
                    if (this.rdbGroup.IsSelected)
                    {
                        //团体
                    }
                    else if (this.rdbPerson.IsSelected)
                    {
                        //个人
						// 需求点：319
						this.colAppliedDateForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775514);
						this.colOrgForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775558);
						this.colGroupNameForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775610);
						this.colAppliedDateOnlyForPersonal.DataPropertyName = StringTable.aGwVId65Ndo(775636);
						this.colGroupNameForPersonal.HeaderText = StringTable.aGwVId65Ndo(775666);
						this.colAppliedDateForPersonal.HeaderText = StringTable.aGwVId65Ndo(775678);
						this.colAppliedDateOnlyForPersonal.HeaderText = StringTable.aGwVId65Ndo(775690);
					}
				}
				// 需求点：317 switch radio reset input
				this.txtOrgForPersonal.Text =
					this.txtOrgForGroup.Text =
					this.txtPubOrgForPersonal.Text =
                    string.Empty;
				// The three organisation boxes are emptied first, so the first page of the new
				// source is queried without a leftover organisation filter from the previous
				// source.
				QueryPageData(1);
            }
        }
		/// <summary>
		/// 查看报告
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ViewReportPDF_Click(object sender, EventArgs e)
		{
			// The Tag is the only argument formatted into the string table entry that builds the
			// address. While it is null, clicking opens nothing.
			if (this.txtReportPDF.Tag != null)
				LinkManager.LinkBrower(string.Format(StringTable.aGwVId65Ndo(775702), this.txtReportPDF.Tag));
		}
		/// <summary>
		/// 切换打印格式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void cmbPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen print type is compared as text against string table entries, and each
            // record-kind branch uses its own entries, so the same visible text can map
            // differently per kind.
            string printType = this.cmbPrintType.Text;
			// This is the fallback box. If no record-kind button is selected, or the text matches
			// none of that branch's entries, the personal organisation box is the one shown.
			SearchTextBoxDropDown newTxtView = this.txtOrgForPersonal;

			if (this.rdbGroup.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775712)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775722)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbPubOrg.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775732)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775742)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbPerson.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775752)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775762)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbOrg.IsSelected)
            {
                // Only the rdbOrg, rdbOrgPersonal and rdbOrgReport branches offer a third option,
                // and only they can select txtPubOrgForPersonal.
                if (printType.Equals(StringTable.aGwVId65Ndo(775776)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775786)))
                {
					newTxtView = this.txtPubOrgForPersonal;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775794)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbOrgPersonal.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775806)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775818)))
                {
					newTxtView = this.txtPubOrgForPersonal;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775826)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbGroupReport.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775838)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775856)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }
            else if (this.rdbOrgReport.IsSelected)
            {
                if (printType.Equals(StringTable.aGwVId65Ndo(775878)))
                {
					newTxtView = this.txtOrgForGroup;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775888)))
                {
					newTxtView = this.txtPubOrgForPersonal;
                }
                else if (printType.Equals(StringTable.aGwVId65Ndo(775898)))
                {
					newTxtView = this.txtOrgForPersonal;
                }
            }

			// Visibility is decided by reference equality with the chosen box, so exactly one of
			// the three boxes is visible after this step.
			this.txtOrgForPersonal.Visible = this.txtOrgForPersonal == newTxtView;
			this.txtPubOrgForPersonal.Visible = this.txtPubOrgForPersonal == newTxtView;
			this.txtOrgForGroup.Visible = this.txtOrgForGroup == newTxtView;
			// 需求点：317
			this.txtOrgForPersonal.Text =
				this.txtPubOrgForPersonal.Text =
				this.txtOrgForGroup.Text = string.Empty;
			// 需求点：308
			newTxtView.Focus();
			// 需求点：317
			// 需求点：308
			if (this.pnlSearchOrg.Visible)
			{
				// The page state is cleared and page 1 requeried only while pnlSearchOrg is
				// visible; the panel is then hidden. Otherwise the cleared box text does not
				// trigger a query from this handler.
				ClearPageState();
				QueryPageData(1); this.pnlSearchOrg.Visible = false;
			}
		}
		/// <summary>
		/// 清除数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnReset_Click(object sender, EventArgs e)
        {
			// 需求点：318
			this.pnlSearchOrg.Visible = false;
			// Reset empties the text of all three organisation boxes, whichever one is currently
			// visible.
			this.txtOrgForPersonal.Text =
				this.txtOrgForGroup.Text =
				this.txtPubOrgForPersonal.Text = string.Empty;
			// ControlList is dropped for all three boxes as well, so none of them keeps the list
			// from the earlier search.
			this.txtOrgForPersonal.ControlList =
				this.txtOrgForGroup.ControlList =
				this.txtPubOrgForPersonal.ControlList = null;
			// As in the other criteria handlers, cached page state must be emptied before querying
			// page 1, or the pager handlers could reuse pages from the old criteria.
			ClearPageState();
			QueryPageData(1);
		}
		/// <summary>
		/// 查询条件改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void txtSearch_WhereChanged(object sender, EventArgs e)
        {
			// A change in the search condition restarts paging the same way the query button does.
			ClearPageState();
			QueryPageData(1);
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnQuery_Click(object sender, EventArgs e)
		{
			ClearPageState();
			QueryPageData(1);
		}
		/// <summary>
		/// 查询条件时的回车
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSearch_WhereKeyDown(object sender, KeyEventArgs e)
        {
            // Enter only runs a query while btnQuery is enabled, so the keyboard cannot start a
            // query the button currently disallows.
            if (btnQuery.Enabled)
            {
                // KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter or
                // Ctrl+Enter does not.
                if (e.KeyData == Keys.Enter)
                {
					ClearPageState();
					QueryPageData(1);
				}
            }
        }
		/// <summary>
		/// 切换当前也是时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void pager_PageSelected(object sender, object e, int pageIndex)
		{
			// preCurrentPageMap is keyed by page index. An entry that is present and non-null
			// means that page was loaded since the last ClearPageState, so the stored entry can be
			// checked instead of always querying.
			if (this.preCurrentPageMap.ContainsKey(pageIndex) && this.preCurrentPageMap[pageIndex] != null)
			{
				// The stored entry and the page index go to
				// checkDataSourceChangedBeforePagerChange, and its result decides between reusing
				// and querying.
				bool isValid = this.checkDataSourceChangedBeforePagerChange(this.preCurrentPageMap[pageIndex], pageIndex);
				if (isValid)
				{
					// When the check passes, only the pager's current page is moved; no query is
					// run for this page.
					this.pagerControl.CurrentPage = pageIndex;
				}
				else
				{
					// When the check fails here, the selected page is queried again, as in the
					// first, back and next handlers, which reload the requested
					// page.
					this.QueryPageData(pageIndex);
				}
			}
			else
			{
				// A page with no stored entry, or a null one, has not been loaded under the
				// current criteria, so it is queried.
				this.QueryPageData(pageIndex);
			}
		}
		/// <summary>
		/// 切换当前也是时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void pager_FirstPageClicked(object sender, object e, int pageIndex)
		{
			// The first-page handler follows the same decision as pager_PageSelected: reuse the
			// page if the check passes, otherwise query it.
			if (this.preCurrentPageMap.ContainsKey(pageIndex) && this.preCurrentPageMap[pageIndex] != null)
			{
				// The page index given by the pager event is both the map key and the page passed
				// to the check.
				bool isValid = this.checkDataSourceChangedBeforePagerChange(this.preCurrentPageMap[pageIndex], pageIndex);
				if (isValid)
				{
					this.pagerControl.CurrentPage = pageIndex;
				}
				else
				{
					this.QueryPageData(pageIndex);
				}
			}
			else
			{
				this.QueryPageData(pageIndex);
			}
		}
		/// <summary>
		/// 切换当前也是时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void pager_BackClicked(object sender, object e, int pageIndex)
		{
			// The back handler uses the same cache-then-check logic, so going back to an already
			// loaded page avoids a query when the check passes.
			if (this.preCurrentPageMap.ContainsKey(pageIndex) && this.preCurrentPageMap[pageIndex] != null)
			{
				bool isValid = this.checkDataSourceChangedBeforePagerChange(this.preCurrentPageMap[pageIndex], pageIndex);
				if (isValid)
				{
					this.pagerControl.CurrentPage = pageIndex;
				}
				else
				{
					// A failed check reloads the requested page rather than the previous current
					// page.
					this.QueryPageData(pageIndex);
				}
			}
			else
			{
				this.QueryPageData(pageIndex);
			}
		}
		/// <summary>
		/// 切换当前也是时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void pager_NextClicked(object sender, object e, int pageIndex)
		{
			// The next handler repeats the same logic for the following page index supplied by the
			// pager.
			if (this.preCurrentPageMap.ContainsKey(pageIndex) && this.preCurrentPageMap[pageIndex] != null)
			{
				bool isValid = this.checkDataSourceChangedBeforePagerChange(this.preCurrentPageMap[pageIndex], pageIndex);
				if (isValid)
				{
					this.pagerControl.CurrentPage = pageIndex;
				}
				else
				{
					this.QueryPageData(pageIndex);
				}
			}
			else
			{
				// The next page has not been loaded under the current criteria, so it is fetched.
				this.QueryPageData(pageIndex);
			}
		}
		//  显示当前页码下的数据
		/// <summary>
		/// 切换当前也是时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void pager_JumpPageCliecked(object sender, object e, int pageIndex)
		{
			// Unlike the other pager handlers, a jump clears all page state first, so every cached
			// page is dropped and the target page is queried fresh.
			this.ClearPageState();
			this.QueryPageData(pageIndex);
		}
		/// <summary>
		/// 切换当前也是时设置公共信息列宽
		/// </summary>
		void pager_JumpPageFinishCliecked()
        {
			//  报告批次数据列宽设定
			Rectangle colRectangle = Rectangle.Empty;
			// For each record kind, overlay controls are placed over the header strip. Each one is
			// set at the column's X + 1 and pnlGridHeader's Y, with the column's width and a fixed
			// height of 17. For example, a column displayed at X = 120 with width 80 gives an
			// overlay at (121, header Y) sized 80 × 17.
			if (this.rdbGroup.IsSelected)
			{
				//团体
				this.lcboper4.Visible = true;
				// All branches measure columns of grdGroupList, including the person, org and
				// report column sets. With cutOverflow true, the rectangle covers only the
				// displayed part, so a column that is not displayed gives an empty rectangle and a
				// zero-width overlay.
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colAppliedDateForGroup.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colAppliedDateOnlyForGroup.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
				this.lcboRegNumOnlyForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colRegNumOnlyForGroup.Index, true);
				this.lcboRegNumOnlyForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboRegNumOnlyForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper1.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonNumOnlyForGroup.Index, true);
				this.lcboper1.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper1.Size = new Size(colRectangle.Width, 17);
				this.lcboOrg.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgForGroup.Index, true);
				this.lcboOrg.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboOrg.Size = new Size(colRectangle.Width, 17);
				this.lcboUsereForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colUsereForGroup.Index, true);
				this.lcboUsereForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboUsereForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboGroupNameForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colGroupNameForGroup.Index, true);
				this.lcboGroupNameForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboGroupNameForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper2.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colParentOrgForGroup.Index, true);
				this.lcboper2.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper2.Size = new Size(colRectangle.Width, 17);
				this.lcboper3.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colGroupGUIDForGroup.Index, true);
				this.lcboper3.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper3.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbPubOrg.IsSelected)
			{
				//公共单位
				this.lcboper4.Visible = true;
				// For the public-organisation kind, the same overlay controls are reused but are
				// aligned to the pub-org columns; lcboper2 and lcboper3 are not placed here.
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPubDateForPersonal.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPubDateOnlyForPersonal.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
				this.lcboRegNumOnlyForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colRegNumOnlyForPersonal.Index, true);
				this.lcboRegNumOnlyForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboRegNumOnlyForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper1.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonNumOnlyForPersonal.Index, true);
				this.lcboper1.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper1.Size = new Size(colRectangle.Width, 17);
				this.lcboOrg.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPubOrgForPersonal.Index, true);
				this.lcboOrg.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboOrg.Size = new Size(colRectangle.Width, 17);
				this.lcboUsereForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colUserForPersonal.Index, true);
				this.lcboUsereForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboUsereForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboGroupNameForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPubOrgNameForPersonal.Index, true);
				this.lcboGroupNameForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboGroupNameForGroup.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbPerson.IsSelected)
			{
				//个人
				this.lcboper4.Visible = true;
				// For the personal kind, six overlays are placed; lcboOrg sits over the
				// customer-name column, and lcboUsereForGroup sits over colOrgForPersonal.
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonDate.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonDateOnly.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
				this.lcboRegNumOnlyForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonRegNum.Index, true);
				this.lcboRegNumOnlyForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboRegNumOnlyForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper1.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colPersonNum.Index, true);
				this.lcboper1.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper1.Size = new Size(colRectangle.Width, 17);
				this.lcboOrg.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colCustomerNameForPersonal.Index, true);
				this.lcboOrg.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboOrg.Size = new Size(colRectangle.Width, 17);
				this.lcboUsereForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgForPersonal.Index, true);
				this.lcboUsereForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboUsereForGroup.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbOrg.IsSelected)
			{
				//机构
				colRectangle = Rectangle.Empty;
				this.lcboper4.Visible = true;
				// For the organisation kind, five overlays are placed; lcboUsereForGroup and
				// lcboGroupNameForGroup are not positioned here.
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgDate.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgDateOnly.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
				this.lcboRegNumOnlyForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgRegNum.Index, true);
				this.lcboRegNumOnlyForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboRegNumOnlyForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper1.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonNum.Index, true);
				this.lcboper1.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper1.Size = new Size(colRectangle.Width, 17);
				this.lcboOrg.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgForPersonal.Index, true);
				this.lcboOrg.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboOrg.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbOrgPersonal.IsSelected)
			{
				// For the org-personal kind, six overlays are placed over that kind's own date,
				// registration, person-count, org and user columns.
				this.lcboper4.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalDate.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalDateOnly.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
				this.lcboRegNumOnlyForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalRegNum.Index, true);
				this.lcboRegNumOnlyForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboRegNumOnlyForGroup.Size = new Size(colRectangle.Width, 17);
				this.lcboper1.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalPersonNum.Index, true);
				this.lcboper1.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper1.Size = new Size(colRectangle.Width, 17);
				this.lcboOrg.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalOrg.Index, true);
				this.lcboOrg.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboOrg.Size = new Size(colRectangle.Width, 17);
				this.lcboUsereForGroup.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgPersonalUser.Index, true);
				this.lcboUsereForGroup.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboUsereForGroup.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbGroupReport.IsSelected)
			{
				// For the two report kinds, only the two date overlays, lcboper4 and lcboper, are
				// positioned.
				this.lcboper4.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colGroupReportDate.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colGroupReportDateOnly.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
			}
			else if (this.rdbOrgReport.IsSelected)
			{
				// The org-report kind mirrors the group-report branch but measures its own date
				// columns.
				this.lcboper4.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgReportDate.Index, true);
				this.lcboper4.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper4.Size = new Size(colRectangle.Width, 17);
				this.lcboper.Visible = true;
				colRectangle = this.grdGroupList.GetColumnDisplayRectangle(this.colOrgReportDateOnly.Index, true);
				this.lcboper.Location = new Point(colRectangle.X + 1, this.pnlGridHeader.Location.Y);
				this.lcboper.Size = new Size(colRectangle.Width, 17);
			}
        }
		/// <summary>
		/// 保存状态数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearPageState()
        {
			// 需求点：318
			this.preCurrentPageMap.Clear();
			// All three maps are emptied together, so the pager handlers find no stored entry
			// afterwards and query any page they are asked for. Every handler that restarts at
			// page 1 calls this first.
			this.hasQueryFirstPageMap.Clear();
			this.currentDataSourceMap.Clear();
		}
    }
}

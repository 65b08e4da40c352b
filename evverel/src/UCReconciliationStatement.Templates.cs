/*
 * Drives the reconciliation statement screen: switching statement tabs, choosing column templates,
 * and starting queries or Excel export. ChangeTab clears the cached lists and resets the filters.
 * It then sets exportRecordType and the grid captions, rebuilds the template buttons through
 * RefreshExportRecordMenu, restores the saved checkbox choices, and queries again.
 * RefreshExportRecordMenu turns exportRecordType into a StaticExportType, loads the saved template
 * configs, makes sure there are enough TabItemButtons, and clicks the selected one. That click
 * runs ChangeTemplate, which shows the grid columns named in the template's '*'-separated field
 * list. exportRecordType is the shared state read by GetStaticExportType and SaveOrLoadUserChoice,
 * so it must be set before either runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DBOperatorLib;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 对账单
    /// </summary>
    public partial class UCReconciliationStatement : UCContentControl
    {
        /// <summary>
        /// Click handler for the statement-kind tabs; sender must be a TabItemButton because it is
        /// cast and used without a null check.
        /// </summary>
        private void ChangeTab(object sender, EventArgs e)
        {
            //隐藏
            pnlDetailPopup.Visible = false;
            // The popup and dropdowns close before the already-selected check, so clicking the
            // active tab again still dismisses them.
            txtCategory.DropDownClose();
            txtSite.DropDownClose();

            //如果已经单击过一次了
            if ((sender as TabItemButton).IsSelected)
                return;

            //Tab被单击
            (sender as TabItemButton).OnItemClick();

            //清空数据
            dgvStatement.DataSource = new List<object>();//清空上一个Tab数据
            // btnQuery_Click passes these fields to the report builders, so nulling them stops the
            // previous tab's rows from being reused under the new statement kind.
            consignmentNoteList = null;
            reconsignmentNoteList = null;
            checkDataDTOList = null;
            reconsignmentInfoList = null;
            loadingNoteList = null;
            outsourcingNoteList = null;
            pickUpSettlementList = null;
            //日期与制单人恢复
            dtpBegin.SelectDate = new DateTime(StaticDatas.EnvironmentDateTime.Year, StaticDatas.EnvironmentDateTime.Month, 1);
            // Taken from StaticDatas.EnvironmentDateTime, like the begin date, so both ends come
            // from the same date.
            dtpEnd.SelectDate = StaticDatas.EnvironmentDateTime;
            // Site items and texts are cleared for every tab; the category items are replaced per
            // branch below, and tabs that hide the category box keep their old items, hidden.
            txtSite.SetItems(null);
            txtCategory.Text = txtSite.Text = string.Empty;

            // Each branch sets exportRecordType, the link column caption, the property the number
            // column binds to, and the filter labels; if sender matches no branch,
            // exportRecordType keeps its previous value.
            if (tabBtnConsignmentNote.Equals(sender))//托运单
            {
                //类型变换
                exportRecordType = EnumExportRecordType.托运单;

                colNoteNumberLink.HeaderText = "托运单号";
                // DataPropertyName must equal a property name on the row objects bound to
                // dgvStatement, or the column shows nothing.
                colNoteNumberSource.DataPropertyName = "ConsignmentNoteNumber";

                // Shows the category box, which narrows txtSite to 141 and moves btnQuery to 749.
                SetDropDownVisible(true);

                this.lblDateCaption.Text = "托运日期";
                this.lblSiteCaption.Text = "同步快递平台";
                this.lblCategoryCaption.Text = "运单类型";
                // Some items carry a leading space exactly as written, so any matching on this
                // text sees those spaces.
                this.txtCategory.SetItems(new List<string>() { " 告知单", " 运单", " 扩展单", "电子面单(隐单号)", "电子面单(明单号)", "无单号运单", " 退货单" });
            }
            //退货单
            else if (tabBtnReturnNote.Equals(sender))
            {
                //类型变换
                exportRecordType = EnumExportRecordType.退货单;

                colNoteNumberLink.HeaderText = "退货单号";
                colNoteNumberSource.DataPropertyName = "ReconsignmentNoteNumber";

                SetDropDownVisible(true);
                this.lblDateCaption.Text = "退货日期";
                this.lblSiteCaption.Text = "接收单位";
                this.lblCategoryCaption.Text = "退货类型";
                this.txtCategory.SetItems(new List<string>() { "正常退货", "VIP退货", "拦截退货", "内单退货", "预约退货", "普通退货", "揽件退" });

                // Only the 退货单 tab calls ModifyMatchList, passing 下级网点 as the reconciliation
                // object and 退货单 as the note type.
                ModifyMatchList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.ReconciliationObject.下级网点, EvveRel.Application.MainBoundedContext.DTO.StateEnum.ReconciliationNoteType.退货单);
            }
            //验货对账单
            else if (tabBtnCheckStatement.Equals(sender))
            {
                //类型变换
                exportRecordType = EnumExportRecordType.验货对账单;

                colNoteNumberLink.HeaderText = "验货单号";
                colNoteNumberSource.DataPropertyName = "CheckDataNumber";

                // The category caption is left unchanged here because SetDropDownVisible(false)
                // hides that label.
                lblDateCaption.Text = "验货日期";

                SetDropDownVisible(false);
                this.lblSiteCaption.Text = "发货单位";
            }
            //退货明细
            else if (tabBtnReturnDetail.Equals(sender))
            {
                //类型变换
                exportRecordType = EnumExportRecordType.退货明细;

                colNoteNumberLink.HeaderText = "退件单号";
                colNoteNumberSource.DataPropertyName = "ReconsignmentInfoNumber";

                // No date caption for 退货明细; the date pickers still hold the values reset above.
                this.lblDateCaption.Text = string.Empty;

                SetDropDownVisible(true);

                // The category box stays visible but is given no items for 退货明细.
                this.txtCategory.SetItems(null);
                this.lblSiteCaption.Text = "接收单位";
                this.lblCategoryCaption.Text = "退件快递";
            }
            //配送单
            else if (tabBtnDeliveryNote.Equals(sender))
            {
                //类型变换
                exportRecordType = EnumExportRecordType.配送单;

                colNoteNumberLink.HeaderText = "配送单号";
                // Binds to LoadingForDistributionNoteNumber, so 配送单 rows need that property.
                colNoteNumberSource.DataPropertyName = "LoadingForDistributionNoteNumber";

                this.lblDateCaption.Text = string.Empty;
                SetDropDownVisible(false);
                this.lblSiteCaption.Text = "配送快递员";
            }
            //外发单
            else if (tabBtnOutsourcingNote.Equals(sender))
            {
                //类型变换
                exportRecordType = EnumExportRecordType.外发单;

                colNoteNumberLink.HeaderText = "外发单号";
                colNoteNumberSource.DataPropertyName = "OutsourcingNoteNumber";

                this.lblDateCaption.Text = string.Empty;
                SetDropDownVisible(false);
                this.lblSiteCaption.Text = "配送快递员";
            }
            // Must follow the branch above: both calls read exportRecordType, and loading the
            // choices before QueryStatementData means the checkboxes already reflect this tab.
            RefreshExportRecordMenu();
            SaveOrLoadUserChoice(false);//记忆用户选择快递单

            QueryStatementData();
        }

        /// <summary>
        /// dgvData_ColumnHeaderMouseClick
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, EventArgs e)
        {
            // Realigns the footer with the grid columns after a header click.
            AlignFooter();
        }

        /// <summary>
        /// 选择行
        /// </summary>
        private void ChangeTemplate(object sender, EventArgs e)
        {
            // Senders that are not TabItemButton are ignored entirely.
            TabItemButton btnSender = sender as TabItemButton;
            if (btnSender != null)
            {
                // Records the clicked template button as the current one.
                selectedTemplateButton = btnSender;

                //全部隐藏
                for (int i = 3; i < dgvStatement.ColumnCount; i++)
                {
                    // The first three columns stay visible in every template; every column from
                    // index 3 on is hidden and then re-shown from the list below.
                    dgvStatement.Columns[i].Visible = false;
                }

                //显示
                string selectRecord = string.Empty;
                // -1 marks the built-in template and is what UpdateSeletedRecord receives for it.
                int exportId = -1;
                //如果是自定义的
                if (btnSender.Tag != null && btnSender.Tag is StaticExportCfg)
                {
                    selectRecord = (btnSender.Tag as StaticExportCfg).SelectRecord;
                    exportId = (btnSender.Tag as StaticExportCfg).ExportId;
                }
                else
                {
                    // Built-in field lists; 配送单 has no case, so selectRecord stays empty and
                    // splits into one empty name.
                    switch (exportRecordType)
                    {
                        case EnumExportRecordType.托运单:
                            selectRecord = "收件人名*联系电话*到货地*派件网点*司机*运达方式*快递单号*托运日期*制单日期*制单人*收件人公司*终端网点*一级网点*二级网点*[公司名]*城市*是否到付*付款方式*包装方式*移动电话*收件人地址*是否等通知放货*寄件人名*寄件人公司*寄件人地址*托运部网点*托运部备注*指定上缴部*指定上缴网点*备注*保险费*到货派费*单据类型*单号*运输费*提货费*送货费*运单总重量*数量*包装费*签回单类型*签回联数*签回联内容*揽件员*揽件网点*揽件一级网点*揽件二级网点*操作人姓名*验视*上架包数";
                            break;
                        case EnumExportRecordType.退货单:
                            selectRecord = "单号*退货单号*热敏单号*市场名称*档口号*固定电话*移动电话*下级网点*终端网点*一级网点*二级网点*[公司名]*城市*所属派件网点*货品*货品重量*货量*收件员*发件人*发件人地址*会员号*会员名称*操作人*退货人*退货单位*退货地址*退件费*货品名称1*货品重量1*货品名称2*货品重量2*货品名称3*货品重量3*退件快递*退件快递单号*备注*备注2*[接收单位]*[接收网点]*[接收网点固定电话]*[接收网点移动电话]*[接收网点地址]*退货页数*制单日期*制单人";
                            break;
                        case EnumExportRecordType.验货对账单:
                            selectRecord = "货品名称*次数*数量*单号*上级网点*操作人*配送网点*终端网点*一级网点*二级网点*配送员";
                            break;
                        case EnumExportRecordType.退货明细:
                            selectRecord = "单号*派单*司机*终端网点*一级网点*二级网点*制单人*接收单位*退件费*付款方式*货品重量*重量记量方式*货品名称*货品名称1*货品数量1*货品名称2*货品数量2*货品名称3*货品数量3";
                            break;
                        case EnumExportRecordType.外发单:
                            selectRecord = "单号*派件员";
                            break;
                        default:
                            break;
                    }
                }

                //更新当前选中的对账单模板
                HistoryStaticExport hisSE = new HistoryStaticExport();
                // Null for 配送单, in which case no selection is stored.
                StaticExportType? staticExportType = GetStaticExportType();
                if (staticExportType.HasValue)
                {
                    hisSE.UpdateSeletedRecord(staticExportType.Value, exportId);
                }

                //选中的显示
                string[] strs = selectRecord.Split('*');
                for (int j = 0; j < strs.Length; j++)
                {
                    string columnName = strs[j];
                    // Only entries with a matching LABEL column are shown; names without one, such
                    // as 收件人公司 or bracketed ones like [公司名], are skipped, so a missing column never
                    // throws here.
                    if (dgvStatement.Columns.Contains(string.Format("LABEL{0}", columnName)))
                    {
                        dgvStatement.Columns[string.Format("LABEL{0}", columnName)].Visible = true;
                        // Display order follows list position after the three fixed columns; for
                        // 外发单, LABEL单号 gets index 3 and LABEL派件员 gets 4, and skipped names still
                        // use up a position.
                        dgvStatement.Columns[string.Format("LABEL{0}", columnName)].DisplayIndex = j + 3;
                    }
                }
                // Column visibility just changed, so the footer is realigned.
                AlignFooter();
            }
        }

        /// <summary>
        /// 点击自定义对账单设置
        /// </summary>
        private void bReconcilationStatementSetting_Click(object sender, EventArgs e)
        {
            // The settings panel is not opened for 配送单.
            if (exportRecordType == EnumExportRecordType.配送单)
                return;

            // Created once and sized to this control; its Anchor on all four sides makes it resize
            // with the control, and the cancel handler is attached only at creation, so it fires
            // once per cancel.
            if (ucReconciliationStatementSettings == null)
            {
                ucReconciliationStatementSettings = new UCReconciliationStatementSettings();
                ucReconciliationStatementSettings.Size = this.Size;
                this.Controls.Add(ucReconciliationStatementSettings);
                ucReconciliationStatementSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.ucReconciliationStatementSettings.OnCancelClick += ucRecStatementSetting_CancelClick;
            }

            // Called on every open so the reused panel reflects the current statement kind.
            ucReconciliationStatementSettings.SwitchExportType(exportRecordType);

            ucReconciliationStatementSettings.Visible = true;
            ucReconciliationStatementSettings.BringToFront();
        }

        /// <summary>
        /// ucRecStatementSetting_CancelClick
        /// </summary>
        private void ucRecStatementSetting_CancelClick(object sender, EventArgs e)
        {
            // Reloads the template configs and reselects the marked template, which reapplies its
            // columns.
            RefreshExportRecordMenu();
        }

        /// <summary>
        /// 下拉框点击事件
        /// </summary>
        private void bExportRecord_Click(object sender, EventArgs e)
        {
            // Re-runs the query for the current tab.
            QueryStatementData();
        }

        /// <summary>
        /// 查看数据
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The report is built only when chkNoteDetail or chkStatistics has focus at click
            // time; otherwise the click does nothing.
            if (chkNoteDetail.Focused || chkStatistics.Focused)
            {
                // The current checkbox states are stored under this tab's config name before the
                // report is built.
                SaveOrLoadUserChoice(true);//记忆用户选择快递单
                switch (exportRecordType)
                {
                    // 托运单 and 退货单 both build from the same three cached lists.
                    case EnumExportRecordType.托运单:
                        {
                            CreateConsignmentReconciliationData(consignmentNoteList, reconsignmentNoteList, checkDataDTOList);
                            break;
                        }
                    case EnumExportRecordType.退货单:
                        {
                            CreateConsignmentReconciliationData(consignmentNoteList, reconsignmentNoteList, checkDataDTOList);
                            break;
                        }
                    case EnumExportRecordType.退货明细:
                        {
                            CreateLoadingReconciliationData(loadingNoteList, checkDataDTOList);
                            break;
                        }
                    case EnumExportRecordType.验货对账单:
                        {
                            CreateReconsignmentReconciliationData(reconsignmentInfoList, checkDataDTOList);
                            break;
                        }
                    case EnumExportRecordType.配送单:
                        {
                            ShowExportDataListOfPickUpSettlement(pickUpSettlementList, checkDataDTOList);
                            break;
                        }
                    case EnumExportRecordType.外发单:
                        {
                            ShowExportDataListOfOutsourcingNote(outsourcingNoteList, checkDataDTOList);
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// btnQuery_KeyDown
        /// </summary>
        private void btnQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // PerformClick goes through btnQuery_Click, so the same focus condition applies to
                // Enter.
                btnQuery.PerformClick();
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// 根据类型获取static类型
        /// </summary>
        /// <returns></returns>
        private StaticExportType? GetStaticExportType()
        {
            // 配送单 has no case and yields null; RefreshExportRecordMenu treats null as the fixed
            // layout, and ChangeTemplate skips storing a selection.
            StaticExportType? staticExportType = null;
            switch (exportRecordType)
            {
                case EnumExportRecordType.托运单:
                    staticExportType = StaticExportType.订单对账单;
                    break;
                case EnumExportRecordType.退货单:
                    staticExportType = StaticExportType.退货对账单;
                    break;
                case EnumExportRecordType.验货对账单:
                    staticExportType = StaticExportType.退货明细对账单;
                    break;
                case EnumExportRecordType.退货明细:
                    staticExportType = StaticExportType.配送对账单;
                    break;
                case EnumExportRecordType.外发单:
                    staticExportType = StaticExportType.外发对账单;
                    break;
                default:
                    break;
            }
            return staticExportType;
        }

        /// <summary>
        /// 更新自定义选项框
        /// </summary>
        private void RefreshExportRecordMenu()
        {
            //清除动态按钮
            StaticExportType? exportType = GetStaticExportType();

            //如果不存才那么说明是斑点狗
            if (exportType == null)
            {
                // Every query-panel control is hidden, including template buttons and the add
                // button.
                foreach (Control ctrl in this.pnlQuery.Controls)
                {
                    ctrl.Visible = false;
                }

                foreach (DataGridViewColumn dgvC in dgvStatement.Columns)
                {
                    // Shows the first three columns plus names of exactly seven characters:
                    // "LABEL" is five, so two more, as in LABEL单号.
                    if (dgvC.Index < 3 || (dgvC.Name.StartsWith("LABEL") && dgvC.Name.Length == 7))
                        dgvC.Visible = true;
                    else
                        dgvC.Visible = false;
                }
                AlignFooter();
            }
                //否则就是相应的对账单
            else
            {
                HistoryStaticExport cfgManager = new HistoryStaticExport();
                // On a nullable with a value, ToString gives the enum member name, which serves as
                // the lookup key.
                List<StaticExportCfg> staticExportCfgs = cfgManager.GetExportCfgs(exportType.ToString());

                //控件不够的时候增加
                int ctrlNum = staticExportCfgs.Count + 1 - this.pnlQuery.Controls.OfType<TabItemButton>().Count();
                for (int i = 0; i < ctrlNum; i++)
                {
                    AddExportRecordButton("");
                }

                TabItemButton selectCtrl = null;
                // The first TabItemButton in panel order is the default; each later one maps to
                // configs[cfgIndex].
                int cfgIndex = -1;//-1表示默认斑点模板
                foreach (Control ctrl in this.pnlQuery.Controls)
                {
                    // The exact type check skips the add ImageButton and any other control type.
                    if (ctrl.GetType() == typeof(TabItemButton))
                    {
                        TabItemButton tbBtn = ctrl as TabItemButton;

                        //第一个为斑点狗模板不需要找Cfg
                        if (cfgIndex == -1)
                        {
                            tbBtn.Visible = true;
                            tbBtn.Text = "斑点对账单";
                            tbBtn.Tag = null;
                            selectCtrl = tbBtn;
                        }
                        else if (staticExportCfgs.Count > cfgIndex)
                        {
                            tbBtn.Visible = true;
                            tbBtn.Text = staticExportCfgs[cfgIndex].ExportStyleName;
                            tbBtn.Tag = staticExportCfgs[cfgIndex];
                            // A saved selected config overrides the default; if several are
                            // marked, the last one in order wins.
                            if (staticExportCfgs[cfgIndex].IsSelected)
                                selectCtrl = tbBtn;
                        }
                        else
                        {
                            // Surplus buttons from a tab with more configs are hidden, and their
                            // Tag is cleared.
                            tbBtn.Tag = null;
                            tbBtn.Visible = false;
                        }
                        cfgIndex++;
                    }
                }

                // The add button is created once and placed after the existing buttons;
                // AddExportRecordButton keeps it last afterwards.
                if (btnAddTemplate == null)
                {
                    btnAddTemplate = new ImageButton();
                    btnAddTemplate.Size = new Size(20, 20);
                    btnAddTemplate.Margin = new Padding(3, 8, 3, 3);
                    btnAddTemplate.Cursor = Cursors.Hand;
                    btnAddTemplate.IsFireClick = false;
                    btnAddTemplate.Image = btnAddTemplate.ImgOrignal = global::galdalor.Client.PublicResource.Properties.Resources.btn_add_gray;
                    btnAddTemplate.ImgMouseon = global::galdalor.Client.PublicResource.Properties.Resources.btn_add_green;

                    btnAddTemplate.Click += bReconcilationStatementSetting_Click;

                    //最后一个是添加按钮
                    pnlQuery.Controls.Add(btnAddTemplate);
                }
                // Re-shown because the null-type branch hides every panel control.
                btnAddTemplate.Visible = true;
                //选中
                if (selectCtrl != null)
                    selectCtrl.PerformClick();
            }
        }

        /// <summary>
        /// 添加配置
        /// </summary>
        private void AddExportRecordButton(string text)
        {
            // New template button; its Click is wired to ChangeTemplate, so clicking it applies
            // that button's Tag config.
            TabItemButton tibtn = new TabItemButton();
            tibtn.Margin = new Padding(0, 0, 0, 0);
            // Each button is 120 wide and takes the panel's full height.
            tibtn.Size = new Size(120, pnlQuery.Height);
            tibtn.Cursor = Cursors.Hand;
            tibtn.Font = FontManager.GetDefineFont(12);
            tibtn.Text = text;
            tibtn.PerformTriangle = true;

            tibtn.SelectedBackgroundColor = System.Drawing.Color.FromArgb(238, 252, 239);
            tibtn.SelectedBorderColor = tibtn.UnSelectedBorderColor = gridLineColor;
            tibtn.UnSelectedBackgroundColor = System.Drawing.Color.White;

            tibtn.Click += ChangeTemplate;

            this.pnlQuery.Controls.Add(tibtn);

            // Moves the add button back to the last child index so it stays after the templates.
            if (btnAddTemplate != null)
                this.pnlQuery.Controls.SetChildIndex(btnAddTemplate, pnlQuery.Controls.Count - 1);
        }

        /// <summary>
        /// 是否显示下拉列表
        /// </summary>
        private void SetDropDownVisible(bool bShow)
        {
            // With the category box shown, the site box narrows to 141 and the query button sits
            // at 749; hidden, they become 200 and 680.
            if (bShow)
            {
                lblCategoryCaption.Visible = txtCategory.Visible = true;
                txtSite.Width = 141;
                btnQuery.Left = 749;
            }
            else
            {
                lblCategoryCaption.Visible = txtCategory.Visible = false;
                txtSite.Width = 200;
                btnQuery.Left = 680;
            }
        }

        /// <summary>
        /// 恢复用户选择
        /// </summary>
        /// <param name="bSave"></param>
        private void SaveOrLoadUserChoice(bool bSave)
        {
            // Also the value kept for any exportRecordType without a case below.
            OtherConfigName selectExport = OtherConfigName.托运单;
            switch (exportRecordType)
            {
                case EnumExportRecordType.托运单:
                    selectExport = OtherConfigName.托运单;
                    break;
                case EnumExportRecordType.退货单:
                    selectExport = OtherConfigName.退货单;
                    break;
                case EnumExportRecordType.验货对账单:
                    selectExport = OtherConfigName.验货对账单;
                    break;
                case EnumExportRecordType.退货明细:
                    selectExport = OtherConfigName.退货明细;
                    break;
                case EnumExportRecordType.配送单:
                    selectExport = OtherConfigName.配送单;
                    break;
                case EnumExportRecordType.外发单:
                    selectExport = OtherConfigName.外发单;
                    break;
                default:
                    break;
            }

            if (bSave)
            {
                ConfigOther cs = new ConfigOther();
                // Saved as two characters, chkStatistics first and chkNoteDetail second, for example
                // "是否"; loading reads them back in the same order.
                cs.AddOrUpdateOtherConfig(selectExport.ToString(), string.Format("{0}{1}", chkStatistics.Checked ? "是" : "否", chkNoteDetail.Checked ? "是" : "否"));
            }
            else
            {
                ConfigOther cs = new ConfigOther();
                DBOperatorLib.OtherCfg ent = cs.GetConfigByName(selectExport.ToString());
                // A missing, blank or wrongly sized value checks both boxes; for example, a stored
                // single 是 has length 1 and falls back to both checked.
                if (ent == null || string.IsNullOrWhiteSpace(ent.configValue) || ent.configValue.Length != 2)
                {
                    chkNoteDetail.Checked = chkStatistics.Checked = true;
                }
                else
                {
                    // Any first character other than 是 reads as unchecked, and the same holds for
                    // the second character below.
                    chkStatistics.Checked = "是".Equals(ent.configValue.Substring(0, 1));
                    chkNoteDetail.Checked = "是".Equals(ent.configValue.Substring(1, 1));
                }
            }
        }
    }
}

/*
 * Partial class of a settlement-submission control: it builds a tab strip, a query bar, a submit
 * bar and a grid of documents, and chooses the starting tab from the function type it is given.
 * Queries route through QueryStationConcludeData, with the number column bound to the current
 * check type, and MergeCell then blocks checking on blank and settled rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

namespace evverel
{
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        /// <summary>
        /// 查询前选中的行
        /// </summary>
        private int selectedRowIndex;

        /// <summary>
        /// 财务中心的结算功能打开对应的选项卡：开单、配转、派送（装卸费）、干线、外协、接货
        /// </summary>
        internal UCSubmitConclusionContrns(EnumFunctionUIType type) : this()
        {
            // Any function type not listed falls back to the first tab.
            TabItemButton tab = type == EnumFunctionUIType.Manager_FinancialCenter_ReConsignmentConcluded ? tabItemButton2
                : type == EnumFunctionUIType.Manager_FinancialCenter_HandlingFeeConcluded ? tabItemButton3
                : type == EnumFunctionUIType.Manager_FinancialCenter_CarConcluded ? tabItemButton4
                : type == EnumFunctionUIType.Manager_FinancialCenter_OutsourcingConcluded ? tabItemButton5
                : type == EnumFunctionUIType.Manager_FinancialCenter_PickUpFeeConcluded ? tabItemButton6 : tabItemButton1;
            // Tabs other than the first raise their Click, which runs OrderTypeTabButtenClick as
            // wired in InitializeComponent.
            if (tab != tabItemButton1)
            {
                tab.PerformClick();
            }
        }

        #region 设计器
        /// <summary>
        /// Tab captions come from resource keys Text5 to Text10, from (i + 5). The grid is added
        /// first so that, docked Fill, it takes the space the top and bottom panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorPanelMain = new XColorPanel();
            this.colorPanelTabs = new XColorPanel();
            this.flowLayoutPanelTabs = new FlowLayoutPanel();
            this.tabItemButton1 = new TabItemButton();
            this.tabItemButton2 = new TabItemButton();
            this.tabItemButton3 = new TabItemButton();
            this.tabItemButton4 = new TabItemButton();
            this.tabItemButton5 = new TabItemButton();
            this.tabItemButton6 = new TabItemButton();
            this.colorPanelQuery = new XColorPanel();
            this.lblSearchType = new Label();
            this.ddlSearchType = new XTextBoxDropDownList();
            this.label3 = new Label();
            this.calendarPicker1 = new CalendarPicker();
            this.label2 = new Label();
            this.calendarPicker2 = new CalendarPicker();
            this.flowLayoutPanelSearch = new FlowLayoutPanel();
            this.btnQuery = new XShadowButton();
            this.colorPanelSearch = new XColorPanel();
            this.label4 = new Label();
            this.btnSubmit = new XShadowButton();
            this.dgvConclusion = new XDataGridViewBase();
            this.column16 = new DataGridViewDisableCheckBoxColumn();
            this.column1 = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 选项卡
            TabItemButton[] tabs = { tabItemButton1, tabItemButton2, tabItemButton3, tabItemButton4, tabItemButton5, tabItemButton6 };
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].Name = "tabItemButton" + (i + 1);
                tabs[i].Size = new Size(110, 32);
                tabs[i].Text = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.Text" + (i + 5));
                tabs[i].TextAlign = ContentAlignment.MiddleCenter;
                tabs[i].Click += new EventHandler(this.OrderTypeTabButtenClick);
            }
            this.flowLayoutPanelTabs.Controls.AddRange(tabs);
            this.flowLayoutPanelTabs.Dock = DockStyle.Fill;
            this.colorPanelTabs.Controls.Add(this.flowLayoutPanelTabs);
            this.colorPanelTabs.Dock = DockStyle.Top;
            this.colorPanelTabs.Height = 36;
            // 查询条件
            this.lblSearchType.Location = new Point(8, 10);
            this.lblSearchType.Size = new Size(90, 20);
            this.ddlSearchType.Location = new Point(100, 8);
            this.ddlSearchType.Size = new Size(150, 22);
            this.label3.Location = new Point(260, 10);
            this.label3.Size = new Size(60, 20);
            this.calendarPicker1.Location = new Point(320, 8);
            this.calendarPicker1.Size = new Size(110, 22);
            this.label2.Location = new Point(432, 10);
            this.label2.Size = new Size(16, 20);
            this.calendarPicker2.Location = new Point(450, 8);
            this.calendarPicker2.Size = new Size(110, 22);
            this.flowLayoutPanelSearch.Location = new Point(570, 6);
            this.flowLayoutPanelSearch.Size = new Size(170, 26);
            this.btnQuery.Location = new Point(750, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(80, 26);
            this.btnQuery.Text = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.btnQuery");
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.colorPanelQuery.Controls.AddRange(new Control[] { this.lblSearchType, this.ddlSearchType, this.label3, this.calendarPicker1, this.label2, this.calendarPicker2, this.flowLayoutPanelSearch, this.btnQuery });
            this.colorPanelQuery.Dock = DockStyle.Top;
            this.colorPanelQuery.Height = 40;
            // 占用提示、结算
            this.label4.Location = new Point(8, 12);
            this.label4.Size = new Size(400, 20);
            this.label4.Visible = false;
            this.btnSubmit.Location = new Point(420, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(100, 30);
            this.btnSubmit.Text = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.btnSubmit");
            this.btnSubmit.Click += new EventHandler(this.BtnSubmit_Click);
            this.colorPanelSearch.Controls.AddRange(new Control[] { this.label4, this.btnSubmit });
            this.colorPanelSearch.Dock = DockStyle.Bottom;
            this.colorPanelSearch.Height = 42;
            // 单据列表：勾选列、单号列，其余列随单据类型生成
            this.column16.Name = "column16";
            this.column16.Width = 40;
            this.column1.Name = "column1";
            this.column1.HeaderText = EepStringUtils.GetResourceString("Operation.UCSubmitConclusionContrns.column1");
            this.column1.ReadOnly = true;
            this.dgvConclusion.AllowUserToAddRows = false;
            this.dgvConclusion.Columns.AddRange(new DataGridViewColumn[] { this.column16, this.column1 });
            this.dgvConclusion.Dock = DockStyle.Fill;
            this.dgvConclusion.Name = "dgvConclusion";
            this.colorPanelMain.Controls.Add(this.dgvConclusion);
            this.colorPanelMain.Controls.Add(this.colorPanelSearch);
            this.colorPanelMain.Controls.Add(this.colorPanelQuery);
            this.colorPanelMain.Controls.Add(this.colorPanelTabs);
            this.colorPanelMain.Dock = DockStyle.Fill;
            this.Controls.Add(this.colorPanelMain);
            this.Name = "UCSubmitConclusionContrns";
            this.Size = new Size(1000, 560);
            this.Load += new EventHandler(this.UCSubmitConclusionContrns_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryStationConcludeData(false);
        }

        /// <summary>
        /// 按当前单据类型查询（单号列取该类单据的单号）
        /// </summary>
        private void StationConcludeShow(CheckType type)
        {
            // Any check type not listed binds to ConsignmentNoteNumber.
            column1.DataPropertyName = type == CheckType.Pickup ? "LoadingNoteNumber"
                : type == CheckType.Outsourcing ? "OutsourcingNoteNumber"
                : type == CheckType.PickUp ? "PickUpSettlementNoteNumber" : "ConsignmentNoteNumber";
            QueryStationConcludeData(false);
        }

        private void Query()
        {
            StationConcludeShow(checkType);
        }

        /// <summary>
        /// 重新查询，并重新锁定本类单据（在解锁之后）
        /// </summary>
        private void InitData(bool isKeepPosition)
        {
            QueryStationConcludeData(isKeepPosition);
            // BeginInvoke queues the lock call until after the current message, so it runs after
            // the query.
            BeginInvoke(new MethodInvoker(() => GetResourcesOccupied(checkType)));
        }

        /// <summary>
        /// 清空查询文字和匹配
        /// </summary>
        private void SelectClear()
        {
            searchTextBoxDropDown.Text = "";
            searchTextBoxDropDown.ControlList = null;
        }

        private void ReSizingUIControl()
        {
            this.PerformLayout();
        }

        /// <summary>
        /// 每张单据两行（单据行和其后的空行）：空行和已结算的单据行不能勾选，已结算的显示结算时间；勾选重置
        /// </summary>
        private void MergeCell()
        {
            foreach (DataGridViewRow row in dgvConclusion.Rows)
            {
                // Row item types differ by document type, so reflection reads ConcludeTime, giving
                // null when the property is missing.
                System.Reflection.PropertyInfo property = row.DataBoundItem == null ? null : row.DataBoundItem.GetType().GetProperty("ConcludeTime");
                object concludeTime = property == null ? null : property.GetValue(row.DataBoundItem, null);
                // Odd rows are the blank rows, e.g. rows 1 and 3 follow documents 0 and 2.
                if (row.Index % 2 == 1 || concludeTime != null)
                {
                    // A text cell replaces the check box, so the row cannot be checked and shows
                    // the time.
                    row.Cells[column16.Index] = new DataGridViewTextBoxCell { Value = concludeTime };
                    // Mono 的单元格集合赋值是插入：去掉挤到后面的原单元格
                    if (row.Cells.Count > dgvConclusion.Columns.Count)
                    {
                        row.Cells.RemoveAt(column16.Index + 1);
                    }
                }
            }
            // 数据显示后：不勾选，结算按钮禁用
            ResetConcludeButton();
        }
    }
}

/*
 * Editor for the saved export styles of the current statement type. SwitchExportType maps the
 * record type to a StaticExportType, rebuilds the column choices from the statement grid, and
 * loads that type's styles through HistoryStaticExport. Selecting a style fills the name box and
 * checks its columns. Save and delete both finish by reloading through LoadTemplates, and Cancel
 * hides the panel before raising OnCancelClick. A style stores its columns as names joined by '*'.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DBOperatorLib;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 自定义对账单设置：当前对账单类型的导出样式（名称与所选的列），新增、修改、删除，取消时收起
    /// </summary>
    public class UCReconciliationStatementSettings : UserControl
    {
        /// <summary>取消（收起设置，对账单重读样式）</summary>
        public event EventHandler OnCancelClick;

        /// <summary>
        /// Null when the record type has no mapping. In that case the style list is empty and
        /// saving is refused.
        /// </summary>
        private StaticExportType? exportType;
        private readonly ListBox lstTemplates = new ListBox();
        private readonly TextBox txtName = new TextBox();
        private readonly CheckedListBox lstColumns = new CheckedListBox();
        private readonly XShadowButton btnSave = new XShadowButton();
        private readonly XShadowButton btnDelete = new XShadowButton();
        private readonly XShadowButton btnCancel = new XShadowButton();

        public UCReconciliationStatementSettings()
        {
            this.BackColor = Color.White;
            this.lstTemplates.SetBounds(20, 20, 200, 300);
            this.txtName.SetBounds(240, 20, 200, 24);
            this.lstColumns.SetBounds(240, 50, 200, 270);
            this.lstColumns.CheckOnClick = true;
            this.btnSave.SetBounds(460, 20, 80, 30);
            this.btnDelete.SetBounds(460, 60, 80, 30);
            this.btnCancel.SetBounds(460, 100, 80, 30);
            this.lstTemplates.DisplayMember = "ExportStyleName";
            // SelectedItem is cast with "as", so a missing selection reaches ShowTemplate as null
            // and clears the editor.
            this.lstTemplates.SelectedIndexChanged += (s, e) => this.ShowTemplate(this.lstTemplates.SelectedItem as StaticExportCfg);
            this.btnSave.Click += (s, e) => this.SaveTemplate();
            this.btnDelete.Click += (s, e) => this.DeleteTemplate();
            this.btnCancel.Click += (s, e) => this.Cancel();
            this.Controls.AddRange(new Control[] { this.lstTemplates, this.txtName, this.lstColumns, this.btnSave, this.btnDelete, this.btnCancel });
        }

        /// <summary>
        /// 切换到某一对账单类型：列出其样式与可选的列（对账表中 LABEL 开头的列）
        /// </summary>
        public void SwitchExportType(EnumExportRecordType type)
        {
            switch (type)
            {
                case EnumExportRecordType.托运单: this.exportType = StaticExportType.订单对账单; break;
                case EnumExportRecordType.退货单: this.exportType = StaticExportType.退货对账单; break;
                case EnumExportRecordType.验货对账单: this.exportType = StaticExportType.退货明细对账单; break;
                case EnumExportRecordType.退货明细: this.exportType = StaticExportType.配送对账单; break;
                case EnumExportRecordType.外发单: this.exportType = StaticExportType.外发对账单; break;
                // Unmapped record types clear the type instead of keeping the previous one.
                default: this.exportType = null; break;
            }
            // Columns are rebuilt before styles are loaded, because ShowTemplate checks items
            // against this list.
            this.lstColumns.Items.Clear();
            // The grid is looked up by name among the parent's controls at any depth. With no
            // parent or no match, the column list stays empty.
            Control[] grids = this.Parent == null ? new Control[0] : this.Parent.Controls.Find("dgvStatement", true);
            if (grids.Length > 0)
            {
                foreach (DataGridViewColumn column in ((DataGridView)grids[0]).Columns)
                {
                    if (column.Name.StartsWith("LABEL"))
                    {
                        // Drops the five-letter LABEL prefix, so a column named LABELAmount is
                        // listed as Amount.
                        this.lstColumns.Items.Add(column.Name.Substring(5));
                    }
                }
            }
            this.LoadTemplates();
        }

        private void LoadTemplates()
        {
            // The nullable's ToString gives the enum member's name, which is passed as the type
            // key. A null type binds an empty list.
            this.lstTemplates.DataSource = this.exportType == null ? new List<StaticExportCfg>() : new HistoryStaticExport().GetExportCfgs(this.exportType.ToString());
            // Called directly so the name box and checks are refreshed even when no
            // selection-change event fires.
            this.ShowTemplate(this.lstTemplates.SelectedItem as StaticExportCfg);
        }

        private void ShowTemplate(StaticExportCfg cfg)
        {
            this.txtName.Text = cfg == null ? string.Empty : cfg.ExportStyleName;
            // Null clears the name and unchecks every column. A style whose record is "A*B" checks
            // only columns A and B.
            List<string> selected = new List<string>(cfg == null ? new string[0] : cfg.SelectRecord.Split('*'));
            for (int i = 0; i < this.lstColumns.Items.Count; i++)
            {
                // Columns not listed in the style are unchecked. Matching is exact, including
                // case.
                this.lstColumns.SetItemChecked(i, selected.Contains(Convert.ToString(this.lstColumns.Items[i])));
            }
        }

        /// <summary>
        /// 保存：名称与所选样式相同时修改它，否则新增一个样式；名称为空或未选列不保存
        /// </summary>
        private void SaveTemplate()
        {
            string name = this.txtName.Text.Trim();
            // Because the name is trimmed, a name made only of spaces counts as empty.
            if (this.exportType == null || name.Length == 0 || this.lstColumns.CheckedItems.Count == 0)
            {
                return;
            }
            List<string> columns = new List<string>();
            foreach (object item in this.lstColumns.CheckedItems)
            {
                columns.Add(Convert.ToString(item));
            }
            HistoryStaticExport history = new HistoryStaticExport();
            StaticExportCfg cfg = this.lstTemplates.SelectedItem as StaticExportCfg;
            // Only an unchanged name updates the selected style. Typing a different name adds a
            // new style and leaves the selected one as it was.
            if (cfg != null && cfg.ExportStyleName == name)
            {
                history.UpdateRecord(cfg.ExportId, name, string.Join("*", columns));
            }
            else
            {
                int exportId;
                history.AddRecord(this.exportType.ToString(), name, string.Join("*", columns), out exportId);
            }
            // Reloading rebinds the list from stored data, so the saved style appears with its
            // stored values.
            this.LoadTemplates();
        }

        private void DeleteTemplate()
        {
            StaticExportCfg cfg = this.lstTemplates.SelectedItem as StaticExportCfg;
            if (cfg != null)
            {
                new HistoryStaticExport().DeleteRecord(cfg.ExportId);
                // Reloading also resets the editor to whatever item is selected after the
                // deletion.
                this.LoadTemplates();
            }
        }

        private void Cancel()
        {
            // The panel is hidden first, so it is already gone when subscribers reread the style.
            this.Visible = false;
            if (this.OnCancelClick != null)
            {
                this.OnCancelClick(this, EventArgs.Empty);
            }
        }
    }
}

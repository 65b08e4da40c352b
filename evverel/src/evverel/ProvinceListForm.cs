/*
 * Shows a borderless popup, hidden from the taskbar, that lists provinces. Clicking one copies its
 * text into CurrentTextBox and closes the popup, and the popup also closes as soon as it loses
 * activation. The caller sets CurrentTextBox before showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 省份选择：列出省份，点一个写入 CurrentTextBox 并关闭；失去焦点即关闭
    /// </summary>
    public class ProvinceListForm : Form
    {
        private ListBox lstProvince;

        public ProvinceListForm()
        {
            this.lstProvince = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            // The province list is loaded once here, so an open popup does not see later changes
            // to it.
            this.lstProvince.Items.AddRange(CityListManager.GetProvinceList().ToArray());
            this.lstProvince.Click += new EventHandler(this.lstProvince_Click);
            this.Controls.Add(this.lstProvince);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Size = new Size(120, 200);
            this.Deactivate += (s, e) => this.Close();
        }

        /// <summary>
        /// 是否在省份后再选区县（本列表只有省份）
        /// </summary>
        public bool IsDisplayDistric { get; set; }

        /// <summary>
        /// 选中的省份写入的输入框
        /// </summary>
        public XTextBox CurrentTextBox { get; set; }

        private void lstProvince_Click(object sender, EventArgs e)
        {
            // A click on the empty area below the items leaves nothing selected and is ignored,
            // which keeps the popup open.
            if (this.lstProvince.SelectedItem == null)
            {
                return;
            }
            if (this.CurrentTextBox != null)
            {
                this.CurrentTextBox.Text = this.lstProvince.SelectedItem.ToString();
            }
            this.Close();
        }
    }
}

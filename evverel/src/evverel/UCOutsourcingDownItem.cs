/*
 * One header row with four labels laid out side by side. SetLabelText fills the labels in argument
 * order: carrier, contact, phone, total.
 */
namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 外包货物列表里一个承运人的表头行：承运人、联系人、电话、合计
    /// </summary>
    public class UCOutsourcingDownItem : UserControl
    {
        private readonly Label[] m_Labels = new Label[4];

        public UCOutsourcingDownItem()
        {
            this.Size = new Size(990, 28);
            for (int i = 0; i < this.m_Labels.Length; i++)
            {
                // Labels start at x=10, 230, 450 and 670. Each is 210 pixels wide, which leaves a
                // 10-pixel gap between them.
                this.m_Labels[i] = new Label { Location = new Point(10 + i * 220, 6), Size = new Size(210, 18) };
                this.Controls.Add(this.m_Labels[i]);
            }
        }

        public void SetLabelText(string carrier, string contact, string phone, string total)
        {
            string[] texts = { carrier, contact, phone, total };
            for (int i = 0; i < texts.Length; i++)
            {
                this.m_Labels[i].Text = texts[i];
            }
        }
    }
}

/*
 * A single button that opens the compensation form as a modal dialog owned by this control.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 理赔申请：打开索赔单（CompensationDocFrom）填写
    /// </summary>
    public class UCCarrierInsuranceApply : UserControl
    {
        private Button btnCompensation;

        public UCCarrierInsuranceApply()
        {
            this.btnCompensation = new Button { Name = "btnCompensation", Location = new Point(10, 10), Size = new Size(140, 30), Text = "填写索赔单" };
            this.btnCompensation.Click += new EventHandler(this.btnCompensation_Click);
            base.Controls.Add(this.btnCompensation);
        }

        private void btnCompensation_Click(object sender, EventArgs e)
        {
            // The using block disposes the form once ShowDialog returns, so each click creates a
            // fresh form.
            using (CompensationDocFrom form = new CompensationDocFrom())
            {
                form.ShowDialog(this);
            }
        }
    }
}

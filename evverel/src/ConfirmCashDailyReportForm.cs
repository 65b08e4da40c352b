/*
 * A two-step confirmation popup built on PopupFormBase: the constructor places two labels and
 * OK/Cancel buttons in the inherited content panel, then sets the first-step texts and hides
 * label1. The clicked field carries state between OK presses: the first press swaps the texts and
 * reveals label1, and the second sets a result and closes. Every displayed text is fetched by
 * number through HEWmhlfouIi.
 */
using YvVqsShqR0U30Bav6q;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
namespace evverel
{
public class ConfirmCashDailyReportForm : PopupFormBase
{
    private IContainer components;
    private ee56ControlLib.XShadowButton btn_pwCancel;
    private ee56ControlLib.XShadowButton btn_pwOk;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// False until the first OK press and never reset, so once it is set, the next OK press always
    /// closes the form.
    /// </summary>
    private bool clicked;


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// Each SetChildIndex(…, 0) moves that control to the front, so btn_pwCancel ends frontmost and
    /// pictureBox1 sits behind the four new controls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        label3 = new System.Windows.Forms.Label();
        label1 = new System.Windows.Forms.Label();
        btn_pwOk = new ee56ControlLib.XShadowButton();
        btn_pwCancel = new ee56ControlLib.XShadowButton();
        ((System.Windows.Forms.Control)panelHeader).SuspendLayout();
        ((System.Windows.Forms.Control)panelTipContent).SuspendLayout();
        ((System.Windows.Forms.Control)panelContent).SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)xCloseBtn1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        base.SuspendLayout();
        lblHeadline.Size = new System.Drawing.Size(53, 12);
        lblHeadline.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436130);
        lblTip.Size = new System.Drawing.Size(59, 12);
        lblTip.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436142);
        ((System.Windows.Forms.Control)panelContent).Controls.Add((System.Windows.Forms.Control)btn_pwCancel);
        ((System.Windows.Forms.Control)panelContent).Controls.Add((System.Windows.Forms.Control)btn_pwOk);
        ((System.Windows.Forms.Control)panelContent).Controls.Add((System.Windows.Forms.Control)label1);
        ((System.Windows.Forms.Control)panelContent).Controls.Add((System.Windows.Forms.Control)label3);
        ((System.Windows.Forms.Control)panelContent).Controls.SetChildIndex((System.Windows.Forms.Control)pictureBox1, 0);
        ((System.Windows.Forms.Control)panelContent).Controls.SetChildIndex((System.Windows.Forms.Control)label3, 0);
        ((System.Windows.Forms.Control)panelContent).Controls.SetChildIndex((System.Windows.Forms.Control)label1, 0);
        ((System.Windows.Forms.Control)panelContent).Controls.SetChildIndex((System.Windows.Forms.Control)btn_pwOk, 0);
        ((System.Windows.Forms.Control)panelContent).Controls.SetChildIndex((System.Windows.Forms.Control)btn_pwCancel, 0);
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(82, 25);
        label3.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436156);
        label3.Size = new System.Drawing.Size(131, 12);
        label3.TabIndex = 2;
        label3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436172);
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(82, 41);
        label1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436198);
        label1.Size = new System.Drawing.Size(77, 12);
        label1.TabIndex = 3;
        label1.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436214);
        btn_pwOk.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
        btn_pwOk.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
        btn_pwOk.ButtonImage = (System.Drawing.Image)null;
        btn_pwOk.EnableBorderColor = System.Drawing.Color.Empty;
        btn_pwOk.EnabledBottomColor = System.Drawing.Color.Empty;
        btn_pwOk.EnabledTopColor = System.Drawing.Color.Empty;
        btn_pwOk.LeftOrRight = false;
        ((System.Windows.Forms.Control)btn_pwOk).Location = new System.Drawing.Point(113, 115);
        ((System.Windows.Forms.Control)btn_pwOk).Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436230);
        btn_pwOk.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
        btn_pwOk.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
        btn_pwOk.SelectFontColor = System.Drawing.Color.Empty;
        btn_pwOk.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
        ((System.Windows.Forms.Control)btn_pwOk).Size = new System.Drawing.Size(45, 19);
        ((System.Windows.Forms.Control)btn_pwOk).TabIndex = 4;
        ((System.Windows.Forms.Control)btn_pwOk).Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436254);
        btn_pwOk.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
        ((System.Windows.Forms.ButtonBase)btn_pwOk).UseVisualStyleBackColor = true;
        ((System.Windows.Forms.Control)btn_pwOk).Click += new System.EventHandler(btn_pwOk_Click);
        btn_pwCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
        btn_pwCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
        btn_pwCancel.ButtonImage = (System.Drawing.Image)null;
        btn_pwCancel.EnableBorderColor = System.Drawing.Color.Empty;
        btn_pwCancel.EnabledBottomColor = System.Drawing.Color.Empty;
        btn_pwCancel.EnabledTopColor = System.Drawing.Color.Empty;
        btn_pwCancel.LeftOrRight = false;
        ((System.Windows.Forms.Control)btn_pwCancel).Location = new System.Drawing.Point(212, 115);
        ((System.Windows.Forms.Control)btn_pwCancel).Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436262);
        btn_pwCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
        btn_pwCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
        btn_pwCancel.SelectFontColor = System.Drawing.Color.Empty;
        btn_pwCancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
        ((System.Windows.Forms.Control)btn_pwCancel).Size = new System.Drawing.Size(45, 19);
        ((System.Windows.Forms.Control)btn_pwCancel).TabIndex = 5;
        ((System.Windows.Forms.Control)btn_pwCancel).Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436284);
        btn_pwCancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
        ((System.Windows.Forms.ButtonBase)btn_pwCancel).UseVisualStyleBackColor = true;
        ((System.Windows.Forms.Control)btn_pwCancel).Click += new System.EventHandler(btn_pwCancel_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(343, 225);
        base.Location = new System.Drawing.Point(0, 0);
        base.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436292);
        this.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436348);
        ((System.Windows.Forms.Control)panelHeader).ResumeLayout(false);
        ((System.Windows.Forms.Control)panelHeader).PerformLayout();
        ((System.Windows.Forms.Control)panelTipContent).ResumeLayout(false);
        ((System.Windows.Forms.Control)panelTipContent).PerformLayout();
        ((System.Windows.Forms.Control)panelContent).ResumeLayout(false);
        ((System.Windows.Forms.Control)panelContent).PerformLayout();
        ((System.ComponentModel.ISupportInitialize)xCloseBtn1).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ConfirmCashDailyReportForm()
    {
        j1wWpdd7HOlbfK2dgd.kNNTLD867dhGsH9lhK.CYxAbGVzOB8gD() ;
        InitializeComponent();
        // Replaces the designer text with the first-step prompt, which the OK handler swaps again
        // on the first press.
        label3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436404);
        // label1 stays hidden until the first OK press.
        label1.Visible = false;
        lblTip.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436424);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btn_pwOk_Click(object sender, EventArgs e)
    {
        // The first OK press only arms the dialog and the second one closes it, so one accidental
        // click never confirms the report.
        if (!clicked)
        {
            label3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436438);
            label1.Visible = true;
            lblTip.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(436484);
            // Set only in this branch, so the press that arms the dialog cannot also close it.
            clicked = true;
        }
        else
        {
            // Yes is the only positive result this form ever returns, and callers should check for
            // it rather than OK.
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btn_pwCancel_Click(object sender, EventArgs e)
    {
        // No result is set here, so a modal caller sees Cancel, the same as closing from the
        // header.
        base.Close();
    }
}
}

/*
 * Holds the state the insurance form's pages share (the consignment note, its goods details, the
 * policy DTOs, the premium figures, and the issued policy id and number) along with small helpers
 * that move the step bar, show input tips and forward replies. The confirmation step reads the
 * note and goods fields and writes the premium and rate. The binding methods and
 * HandOperStateChanged write the policy id and number. A non-empty id then blocks the move to
 * payment and lets the close button finish with OK. The two _InitForm overloads choose a binder by
 * the type of policy DTO passed in.
 */
namespace evverel
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 保险单窗体的字段和步骤切换：投保的运单、货物与保单，以及各页共用的几个小方法
    /// </summary>
    public partial class InsuranceFormBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>投保的运单</summary>
        private ConsignmentNoteDTO YWgcphg2NPL;
        /// <summary>运单的货物明细（声明价值）</summary>
        private ConsignmentNoteDetailDTO consignmentNoteDetail;
        /// <summary>运单的全部货物明细</summary>
        private List<ConsignmentNoteDetailDTO> consignmentNoteDetails;
        /// <summary>预约单投保</summary>
        private bool isAppointmentNote;
        /// <summary>货运险保单、太平洋保险的货运险保单、支付单</summary>
        private FreightInsurancePolicyDTO jiGcp3b1w1Y;
        private FreightInsurancePolicyCPICDTO policyCPIC;
        private PayOrderDTO insurancePayOrder;
        /// <summary>起运地址、目的地址</summary>
        private string startAddress;
        private string endAddress;
        /// <summary>费率最高的货物类别</summary>
        private GoodsClassifyDTO topRateGoodsClassify;
        /// <summary>货物的特殊属性、包装名称</summary>
        private string goodsSpecialAttribute;
        private string goodsPackageName;
        /// <summary>保单即时生效（没有“--”包装或易碎货物）</summary>
        private bool isImmediatelyEffective = true;
        /// <summary>保费、保险金额、费率</summary>
        private decimal totalPremium;
        private decimal insuredAmount;
        /// <summary>
        /// Stored as a fraction of the insured amount and multiplied by 100 wherever it is shown as
        /// a percent.
        /// </summary>
        private decimal premiumRate;
        /// <summary>免赔额描述、特别约定</summary>
        private string deductionAmountDesc;
        private string specialAgreement;
        /// <summary>出单后的保单ID、保单号</summary>
        private string jywcp7bw9Y4;
        /// <summary>
        /// Set from the reply's policy number on success. An empty value hides the number labels on
        /// the success page.
        /// </summary>
        private string ttScpHvcHXj;
        /// <summary>太平洋保险：用太平洋商品超市运输保险条款</summary>
        private bool isTaiping = StaticDatas.selectBx == (int)StateEnum.InsuranceCompany.TaiPing;
        /// <summary>虚线、边框的颜色</summary>
        private Color lineColor = Color.FromArgb(243, 152, 105);
        /// <summary>
        /// Created on the first tip and reused after that.
        /// </summary>
        private XToolTip toolTip;
        /// <summary>投保中的等待提示</summary>
        private InsPayingTip payingTip;

        /// <summary>
        /// 步骤条：第 step 步（1 填写、2 确认、3 付款、4 出单）的按钮标为当前
        /// </summary>
        private void HighlightStep(int step)
        {
            Button[] steps = new Button[] { this.btnStepFill, this.btnStepConfirm, this.btnStepPay, this.btnStepPolicy };
            for (int i = 0; i < steps.Length; i++)
            {
                // Only the button at index step - 1 turns orange. For example, step 2 marks
                // btnStepConfirm, and a step outside 1..4 leaves all four buttons grey.
                steps[i].ForeColor = i + 1 == step ? Color.FromArgb(234, 85, 4) : Color.FromArgb(89, 87, 87);
            }
        }

        /// <summary>
        /// 步骤条和投保状态文字一起换到第 step 步
        /// </summary>
        private void RefreshActionTextView2(int step)
        {
            this.HighlightStep(step);
            // SetLabelMessage ignores steps outside 1..4, so the state text then keeps its old
            // value.
            this.SetLabelMessage(step);
        }

        /// <summary>
        /// 输入不全：在控件上提示并把焦点放过去
        /// </summary>
        private void FocusAndShowTip(Control control, string message)
        {
            control.Focus();
            // ShowTips creates the shared tooltip if none exists yet and places it above the
            // control.
            this.ShowTips(control, message);
        }

        private void textBox3_TextChanged(object sender, System.EventArgs e)
        {
            // VerifyInputChange acts only when the sender is the amount box or the insured-party
            // box. Any other sender changes nothing.
            this.VerifyInputChange(sender, e);
        }

        /// <summary>
        /// 投保结束的回复：info 为保单ID，result 为保单号
        /// </summary>
        private void HandleSuccessMsg(CMessage msg, string info, string result)
        {
            // info goes in as the policy id and result as the policy number. A validation reply,
            // whose result is empty, therefore reaches the success path with no number.
            this.HandOperStateChanged(msg, info, result);
        }

        private void InsuranceFormBase_OnAddFreightInsurancePolicyForCPIC(CMessage msg, string insurancePolicyId, string policyNumber)
        {
            this.HandOperStateChanged(msg, insurancePolicyId, policyNumber);
        }

        /// <summary>
        /// 打开已有保单：异常（未完成）的显示保单内容，已出单的显示保单号
        /// </summary>
        private void _InitForm(bool isException, FreightInsurancePolicyDTO fDto, PayOrderDTO pDto)
        {
            // A null DTO leaves the form unbound. isException becomes queryInfo: true fills the
            // goods list and summary, and false shows the policy number.
            if (fDto != null)
            {
                this.BindFreightInsurancePolicy(isException, fDto, pDto);
            }
        }

        private void _InitForm(bool isException, FreightInsurancePolicyCPICDTO fDto, PayOrderDTO pDto)
        {
            // Same rule as the other overload, for the CPIC policy DTO.
            if (fDto != null)
            {
                this.BindFreightInsurancePolicyCPIC(isException, fDto, pDto);
            }
        }
    }
}

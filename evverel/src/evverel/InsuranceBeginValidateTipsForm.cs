/*
 * Checks cargo insurance input before the policy is requested and shows the result in an
 * OperateTipForm. The public constructor runs Validate first and hands its three strings to the
 * private constructor: the title, the body text, and a problem text that is null only when every
 * check passes. That null test becomes the base constructor's third argument. Every control named
 * btnTrue gets a handler that sets DialogResult to OK. Validate is internal and static, so
 * InsuranceCPICBaseForm reuses it after running its own check.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 投保前的检查（货运险）：每条货物要有货物分类、标准包装和保价；都满足时列出投保的货物和起止地点，确定为 OK，
    /// 否则列出不满足的货物，只能取消
    /// </summary>
    public class InsuranceBeginValidateTipsForm : OperateTipForm
    {
        public InsuranceBeginValidateTipsForm(List<ConsignmentNoteDetailDTO> details, List<string> standardPackName, string startAddress, string endAddress,
            ConsignmentNoteDTO note, bool isModify)
            : this(Validate(details, standardPackName, startAddress, endAddress, isModify))
        {
        }

        private InsuranceBeginValidateTipsForm(string[] titleAndContent)
            : base(titleAndContent[0], titleAndContent[1], titleAndContent[2] == null, true)
        {
            // Controls.Find with searchAllChildren set to true also finds buttons nested inside
            // panels.
            foreach (Control button in this.Controls.Find("btnTrue", true))
            {
                button.Click += delegate { this.DialogResult = DialogResult.OK; };
            }
        }

        /// <summary>
        /// 标题、内容，以及第一处不满足的原因（都满足时为 null）
        /// </summary>
        internal static string[] Validate(List<ConsignmentNoteDetailDTO> details, List<string> standardPackName, string startAddress, string endAddress, bool isModify)
        {
            StringBuilder problems = new StringBuilder();
            StringBuilder goods = new StringBuilder();
            // A null details list is treated as empty, which then produces the no-goods problem.
            foreach (ConsignmentNoteDetailDTO detail in details ?? new List<ConsignmentNoteDetailDTO>())
            {
                // Rows without a goods name are skipped entirely: they are neither checked nor
                // counted as goods.
                if (string.IsNullOrWhiteSpace(detail.GoodsName))
                    continue;
                // Each row reports only its first failing check, tested in this order: goods type,
                // standard package, insured value. The package check is skipped when no standard
                // package names are given, and a null PackageName is compared as empty text.
                if (string.IsNullOrEmpty(detail.GoodsTypeCode))
                    problems.AppendLine(string.Format("{0}：没有货物分类", detail.GoodsName));
                else if (standardPackName != null && standardPackName.Count > 0 && !standardPackName.Contains(detail.PackageName ?? string.Empty))
                    problems.AppendLine(string.Format("{0}：包装“{1}”不是保险公司的标准包装", detail.GoodsName, detail.PackageName));
                else if (!(detail.ValueInsuredTransport > 0))
                    problems.AppendLine(string.Format("{0}：没有保价", detail.GoodsName));
                // Every named row is listed whether or not it failed, so goods.Length is zero only
                // when no row had a name.
                goods.AppendLine(string.Format("{0} {1} {2}件 保价{3}", detail.GoodsName, detail.PackageName, detail.Quantity, detail.ValueInsuredTransport));
            }
            if (goods.Length == 0)
                problems.AppendLine("没有货物");
            if (string.IsNullOrWhiteSpace(startAddress) || string.IsNullOrWhiteSpace(endAddress))
                problems.AppendLine("起运地或目的地不全");
            string title = isModify ? "改单投保" : "投保";
            // Example: one row with a type code and a standard package but insured value 0 yields
            // the single line "…：没有保价", and both the body and the third element carry that text.
            if (problems.Length > 0)
                return new string[] { title, problems.ToString(), problems.ToString() };
            // Each goods line ends in a newline, so the route line follows the last goods line.
            return new string[] { title, string.Format("{0}{1} → {2}", goods, startAddress, endAddress), null };
        }
    }
}

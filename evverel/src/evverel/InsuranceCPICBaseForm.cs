/*
 * Runs a stricter pre-insurance check. Any named goods row whose IsCanInsurance is "0" blocks
 * insurance; otherwise the shared cargo checks in InsuranceBeginValidateTipsForm.Validate decide.
 * The result feeds the private constructor in the same way, and btnTrue buttons set DialogResult
 * to OK.
 */
namespace evverel
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 投保前的检查（太平洋保险）：除货运险的检查外，货物分类标为不能投保（"0"）的货物不能投保；都满足时确定为 OK
    /// </summary>
    public class InsuranceCPICBaseForm : OperateTipForm
    {
        public InsuranceCPICBaseForm(ConsignmentNoteDTO note, bool isModify, List<string> standardPackName, string startAddress, string endAddress)
            : this(Validate(note, isModify, standardPackName, startAddress, endAddress))
        {
        }

        private InsuranceCPICBaseForm(string[] titleAndContent)
            : base(titleAndContent[0], titleAndContent[1], titleAndContent[2] == null, true)
        {
            foreach (Control button in this.Controls.Find("btnTrue", true))
            {
                button.Click += delegate { this.DialogResult = DialogResult.OK; };
            }
        }

        private static string[] Validate(ConsignmentNoteDTO note, bool isModify, List<string> standardPackName, string startAddress, string endAddress)
        {
            // A null note gives null details, which the shared check then treats as having no
            // goods.
            List<ConsignmentNoteDetailDTO> details = note == null ? null : note.ConsignmentNoteDetailList;
            foreach (ConsignmentNoteDetailDTO detail in details ?? new List<ConsignmentNoteDetailDTO>())
            {
                // Unnamed rows are ignored here, as in the shared check. The first flagged row
                // ends the check at once, so only that one problem is shown and the shared checks
                // do not run.
                if (!string.IsNullOrWhiteSpace(detail.GoodsName) && detail.IsCanInsurance == "0")
                {
                    string problem = string.Format("{0}：保险公司不承保这类货物", detail.GoodsName);
                    return new string[] { isModify ? "改单投保" : "投保", problem, problem };
                }
            }
            return InsuranceBeginValidateTipsForm.Validate(details, standardPackName, startAddress, endAddress, isModify);
        }
    }
}

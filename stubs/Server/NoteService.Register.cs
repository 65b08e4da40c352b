// Stands in for the company's server: 单据服务（托盘使用费）
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class NoteService
    {
        /// <summary>
        /// 托盘使用费：已记在该托运单上的托盘沿用其费用和付费状态，其余每个托盘按系统参数 TrayUseFee（种子文件）计费；
        /// 合计为各托盘费用之和。没有托盘号400，参数 TrayUseFee 未设500
        /// </summary>
        public int CalculationTrayUseFee(string consignmentNoteId, string consignmentNoteNumber, string lineId, List<string> trayNumberList, out decimal? totalFee, out List<ConsignmentTrayDetailDTO> consignmentTrayDetailList)
        {
            totalFee = null;
            consignmentTrayDetailList = null;
            if (trayNumberList == null || trayNumberList.Count == 0)
            {
                return 400;
            }
            lock (m_data)
            {
                string text;
                decimal fee;
                if (!m_data.InitParams.TryGetValue("TrayUseFee", out text) || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out fee))
                {
                    return 500;
                }
                ConsignmentNoteDTO note = m_data.ConsignmentNotes.FirstOrDefault(n => !string.IsNullOrEmpty(consignmentNoteId) && n.ConsignmentNoteId == consignmentNoteId);
                List<ConsignmentTrayDetailDTO> recorded = note == null || note.ConsignmentTrayDetailList == null ? new List<ConsignmentTrayDetailDTO>() : note.ConsignmentTrayDetailList;
                consignmentTrayDetailList = trayNumberList.Select(number => recorded.FirstOrDefault(t => t.TrayNumber == number) ?? new ConsignmentTrayDetailDTO
                {
                    ConsignmentNoteId = consignmentNoteId,
                    TrayNumber = number,
                    TrayUseFee = fee,
                    IsPaymentFees = "0"
                }).ToList();
                totalFee = consignmentTrayDetailList.Sum(t => t.TrayUseFee ?? 0);
                return 200;
            }
        }
    }
}

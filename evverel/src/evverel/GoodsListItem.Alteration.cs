/*
 * Builds a change note for an edited consignment by comparing the goods now in the input boxes
 * with the list last assigned to ListConsignmentDetailDTO, one line per changed row.
 */
namespace evverel
{
    using System.Collections.Generic;
    using System.Text;
    using EvveRel.Application.MainBoundedContext.DTO;

    public partial class GoodsListItem
    {
        /// <summary>
        /// 改单的货物修改说明：与填入时的货物明细相比，每条改过的货物一行（名称、包装、件数、重量、体积）
        /// </summary>
        public string ModifyRemark
        {
            get
            {
                // The getter collects fresh values from the boxes on every read.
                List<ConsignmentNoteDetailDTO> now = this.ListConsignmentDetailDTO;
                StringBuilder remark = new StringBuilder();
                for (int i = 0; i < now.Count; i++)
                {
                    // A row beyond the backup, or any row when there is no backup, counts as
                    // changed; rows found only in the backup produce no line.
                    ConsignmentNoteDetailDTO old = m_BackupDetailList != null && i < m_BackupDetailList.Count ? m_BackupDetailList[i] : null;
                    ConsignmentNoteDetailDTO detail = now[i];
                    if (old == null || old.GoodsName != detail.GoodsName || old.PackageName != detail.PackageName || old.Quantity != detail.Quantity || old.Weight != detail.Weight || old.Volume != detail.Volume)
                    {
                        remark.AppendFormat("货物{0}: {1} {2} {3}件 {4} {5}\r\n", i + 1, detail.GoodsName, detail.PackageName, detail.Quantity, detail.Weight, detail.Volume);
                    }
                }
                return remark.ToString();
            }
        }
    }
}

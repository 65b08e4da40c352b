/*
 * Relabels the header tab buttons of the dynamic statistics bar with per-category counts from a
 * statistics DTO. FillData walks every TabItemButton in panelHeadContainer, maps its Tag to a
 * StateEnum.QueryType value, and writes "name(count)" as its text. It does nothing when the
 * control's _useDynamicStatistics flag is off.
 */
using System;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 动态统计栏用户控件
    /// </summary>
    public partial class UCDynamicControl : UCContentControl
    {
        #region 私有方法

        /// <summary>
        /// 将数据填充到动态统计栏.
        /// </summary>
        /// <param name="dynamicStatisticsDataDto">The dynamic statistics data dto.</param>
        private void FillData(DynamicStatisticsDataDTO dynamicStatisticsDataDto)
        {
            // When statistics are disabled the buttons keep whatever text they already had;
            // nothing is reset.
            if (!this._useDynamicStatistics)
            {
                return;
            }

            // A null DTO is replaced with a freshly constructed one so the property reads below
            // cannot throw; a count that is null is shown as 0.
            if (null == dynamicStatisticsDataDto)
            {
                dynamicStatisticsDataDto = new DynamicStatisticsDataDTO();
            }

            // Only TabItemButton children are touched, and only direct children of
            // panelHeadContainer; other control types in the panel are skipped by OfType.
            foreach (TabItemButton button in panelHeadContainer.Controls.OfType<TabItemButton>())
            {
                // This initial value is overwritten by Enum.TryParse and only serves as a default
                // for the out variable.
                StateEnum.QueryType state = StateEnum.QueryType.托运受理;

                // The Tag is matched through its ToString against the enum member names, so a tag
                // such as "库存中转" parses, as do numeric strings. Buttons with no Tag or an
                // unparsable Tag keep their text.
                if (null == button.Tag || false == Enum.TryParse(button.Tag.ToString(), out state))
                {
                    continue;
                }

                // Each case pairs one enum member with one DTO count, e.g. a 库存中转 tab with
                // InventoryTransitCount = 5 gets "库存中转(5)", and with null gets "库存中转(0)".
                switch (state)
                {
                    case StateEnum.QueryType.托运受理:
                        button.Text = string.Format("托运受理({0})", dynamicStatisticsDataDto.ReceiptConsignmentCount ?? 0);
                        break;
                    case StateEnum.QueryType.发车装车:
                        button.Text = string.Format("发车装车({0})", dynamicStatisticsDataDto.DepartureLoadingCount ?? 0);
                        break;
                    case StateEnum.QueryType.发车转运:
                        button.Text = string.Format("发车转运({0})", dynamicStatisticsDataDto.DepartureReconsignmentCount ?? 0);
                        break;
                    case StateEnum.QueryType.发车外协:
                        button.Text = string.Format("发车外协({0})", dynamicStatisticsDataDto.DepartureOutsourcingCount ?? 0);
                        break;
                    case StateEnum.QueryType.发车提货:
                        button.Text = string.Format("发车提货({0})", dynamicStatisticsDataDto.DeparturePickUpCount ?? 0);
                        break;
                    case StateEnum.QueryType.在途装车:
                        button.Text = string.Format("在途装车({0})", dynamicStatisticsDataDto.InTransitLoadingCount ?? 0);
                        break;
                    case StateEnum.QueryType.在途转运:
                        button.Text = string.Format("在途转运({0})", dynamicStatisticsDataDto.InTransitReconsignmentCount ?? 0);
                        break;
                    case StateEnum.QueryType.在途外协:
                        button.Text = string.Format("在途外协({0})", dynamicStatisticsDataDto.InTransitOutsourcingCount ?? 0);
                        break;
                    case StateEnum.QueryType.库存接车:
                        button.Text = string.Format("库存接车({0})", dynamicStatisticsDataDto.InventoryReceiptCount ?? 0);
                        break;
                    case StateEnum.QueryType.库存中转:
                        button.Text = string.Format("库存中转({0})", dynamicStatisticsDataDto.InventoryTransitCount ?? 0);
                        break;
                    case StateEnum.QueryType.库存到达:
                        button.Text = string.Format("库存到达({0})", dynamicStatisticsDataDto.InventoryArrivalCount ?? 0);
                        break;
                    case StateEnum.QueryType.到达转运:
                        button.Text = string.Format("到达转运({0})", dynamicStatisticsDataDto.ArrivalTreatmentTransitCount ?? 0);
                        break;
                    case StateEnum.QueryType.到达派件:
                        button.Text = string.Format("到达派件({0})", dynamicStatisticsDataDto.ArrivalTreatmentDeliveryCount ?? 0);
                        break;
                    case StateEnum.QueryType.到达提货:
                        button.Text = string.Format("到达提货({0})", dynamicStatisticsDataDto.ArrivalTreatmentPickUpCount ?? 0);
                        break;
                    // A parsed value with no case here, such as an undefined numeric tag, leaves
                    // the button text unchanged.
                    default:
                        break;
                }
            }
        }

        #endregion
    }
}

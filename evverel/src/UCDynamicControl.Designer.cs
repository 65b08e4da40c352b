using System;
using System.Windows.Forms;
using EvveRel.Application;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        #region 来料信息
        private void _xDataGridViewBase_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in _xDataGridViewBase.Rows)
            {
                // 序号
                row.Cells[iDNumberColumn.Name].Value = (_uctPagination.CurrentPage - 1) * _pageSize + row.Index + 1;
                switch (_type)
                {
                    case UCDynamicType.TwoReceipt:
                        if (row.Cells[createTimeSecondColumn.Name].Value != null)
                        {
                            SetButtonCell(row, true);
                        }

                        DataGridViewImageCell imgCell = (DataGridViewImageCell)row.Cells[imageColumn1.Name];
                        string[] labelAry = new string[] { "*", "*", "*", "*", "*" };
                        if (row.Cells[customerMatNoColumn.Name].Value != null)
                        {
                            string labelString = row.Cells[customerMatNoColumn.Name].Value.ToString();

                            for (int i = 0; i < 5; i++)
                            {
                                labelAry[i] = labelString.Substring(i, 1);
                            }

                            imgCell.Value = DrawManager.GetLabelSet(labelAry[0] == "*",
                                labelAry[1] == "*",
                                labelAry[2] == "*",
                                labelAry[3] == "*",
                                labelAry[4] == "*");
                        }

                        //diffColumn
                        row.Cells[diffColumn.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        break;
                    case UCDynamicType.OneTransfer:
                        {
                            DataGridViewImageCell imgCell1 = (DataGridViewImageCell)row.Cells[imageColumn1.Name];
                            string[] labelAry1 = new string[] { "*", "*", "*", "*", "*" };
                            if (row.Cells[customerMatNoColumn.Name].Value != null)
                            {
                                string labelString = row.Cells[customerMatNoColumn.Name].Value.ToString();

                                for (int i = 0; i < 5; i++)
                                {
                                    labelAry1[i] = labelString.Substring(i, 1);
                                }

                                imgCell1.Value = DrawManager.GetLabelSet(labelAry1[0] == "*",
                                    labelAry1[1] == "*",
                                    labelAry1[2] == "*",
                                    labelAry1[3] == "*",
                                    labelAry1[4] == "*");
                            }
                            //diffColumn
                            row.Cells[diffColumn.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        }
                        break;
                    case UCDynamicType.OneArrive:
                        if (row.Cells[orderTypeColumn.Name].Value != null)
                        {
                            if (string.Format("{0}", row.Cells[orderTypeColumn.Name].Value) == ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsDeliveryWay.GoodsReceiptOrder).GetHashCode().ToString())
                            {
                                row.Cells[stateColumn1.Name].Value = "制单入库";
                            }
                            else if ((string.Format("{0}", row.Cells[orderTypeColumn.Name].Value) == ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsDeliveryWay.Others).GetHashCode().ToString()))
                            {
                                row.Cells[stateColumn1.Name].Value = "其他入库";
                            }
                        }
                        if (row.Cells[customerMatNoColumn.Name].Value != null)
                        {
                            DataGridViewImageCell imgCell1 = (DataGridViewImageCell)row.Cells[imageColumn1.Name];
                            string[] labelAry1 = new string[] { "*", "*", "*", "*", "*" };

                            string labelString = row.Cells[customerMatNoColumn.Name].Value.ToString();

                            for (int i = 0; i < 5; i++)
                            {
                                labelAry1[i] = labelString.Substring(i, 1);
                            }

                            imgCell1.Value = DrawManager.GetLabelSet(labelAry1[0] == "*",
                                labelAry1[1] == "*",
                                labelAry1[2] == "*",
                                labelAry1[3] == "*",
                                labelAry1[4] == "*");

                        }
                        //diffColumn
                        row.Cells[diffColumn.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        break;
                    case UCDynamicType.TwoTransfer:
                        BingForSecond(row, true);
                        break;
                    case UCDynamicType.TwoArrive:
                        BingForSecond(row, true);
                        break;
                    case UCDynamicType.ReceiptsForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月进料汇总", row.Cells[dateColumn.Name].Value);
                        }
                        break;
                    case UCDynamicType.ReceiptsForYear:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                            }
                        }
                        break;
                    case UCDynamicType.CarForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月出货汇总", row.Cells[dateColumn.Name].Value);
                        }
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        if (row.Cells[ctrUnitColumn.Name].Value != null && string.Format("{0}", row.Cells[ctrUnitColumn.Name].Value) != "---")
                        {
                            row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[countColumn.Name].Value ?? 0) / Convert.ToDecimal(row.Cells[ctrUnitColumn.Name].Value), 4);

                            row.Cells[iDQTYAvgColumn.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[diffColumn1.Name].Value) / Convert.ToDecimal(row.Cells[ctrUnitColumn.Name].Value), 4);
                            row.Cells[runQtyColumn.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[runSumQtyColumn.Name].Value) / Convert.ToDecimal(row.Cells[ctrUnitColumn.Name].Value), 4);
                        }
                        break;
                    case UCDynamicType.CarForYear:
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                                int DayValue2;
                                int.TryParse(string.Format("{0}", row.Cells[ctrUnitColumn.Name].Value), out DayValue2);
                                row.Cells[countControlUnitColumn.Name].Value = Math.Round(Convert.ToDecimal((decimal)DayValue2 / DayValue), 4);

                            }
                        }
                        if (row.Cells[ctrUnitColumn.Name].Value != null && string.Format("{0}", row.Cells[ctrUnitColumn.Name].Value) != "---")
                        {
                            row.Cells[iDQTYAvgColumn.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[diffColumn1.Name].Value) / Convert.ToDecimal(row.Cells[ctrUnitColumn.Name].Value), 4);
                            row.Cells[runQtyColumn.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[runSumQtyColumn.Name].Value) / Convert.ToDecimal(row.Cells[ctrUnitColumn.Name].Value), 4);
                        }
                        break;
                    case UCDynamicType.OutSourcingForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月委外汇总", row.Cells[dateColumn.Name].Value);
                        }
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        break;
                    case UCDynamicType.OutSourcingForYear:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                            }
                        }
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        break;
                    case UCDynamicType.TransportForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月运输汇总", row.Cells[dateColumn.Name].Value);
                        }
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        break;
                    case UCDynamicType.TransportForYear:
                        row.Cells[diffColumn1.Name].Value = (Convert.ToDecimal(row.Cells[sumQtyColumn.Name].Value ?? 0)) - (Convert.ToDecimal(row.Cells[sumBoundQtyColumn.Name].Value ?? 0));
                        if (row.Cells[countColumn.Name].Value != null)
                        {
                            row.Cells[iDQTYAvgColumn1.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[diffColumn1.Name].Value) / Convert.ToDecimal(row.Cells[countColumn.Name].Value), 4);
                            row.Cells[runQtyColumn1.Name].Value = Math.Round(Convert.ToDecimal(row.Cells[runSumQtyColumn1.Name].Value) / Convert.ToDecimal(row.Cells[countColumn.Name].Value), 4);
                        }
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                            }
                        }
                        break;
                    case UCDynamicType.TakeDelForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月提货汇总", row.Cells[dateColumn.Name].Value);
                        }
                        break;
                    case UCDynamicType.TakeDelForYear:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                                row.Cells[bTSQtyAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((decimal?)row.Cells[bTSQtyColumn.Name].Value) / DayValue, 4);
                                row.Cells[sAPQtyAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((decimal?)row.Cells[sAPQtyColumn.Name].Value) / DayValue, 4);
                            }
                        }
                        break;
                    case UCDynamicType.ArriverDelForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月送货汇总", row.Cells[dateColumn.Name].Value);
                        }
                        break;
                    case UCDynamicType.ArriverDelForYear:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                            }

                        }
                        break;
                    case UCDynamicType.DeliveryForMonth:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            row.Cells[receiptColumn.Name].Value = string.Format("{0}月发运汇总", row.Cells[dateColumn.Name].Value);
                        }
                        break;
                    case UCDynamicType.DeliveryForYear:
                        if (row.Cells[dateColumn.Name].Value != null)
                        {
                            DateTime value;
                            bool validDate = DateTime.TryParse(string.Format("{0}", row.Cells[dateColumn.Name].Value), out value);
                            if (validDate)
                            {
                                row.Cells[receiptColumn.Name].Value = ToMonthAndDay(value);
                                int DayValue = DateTime.DaysInMonth(value.Year, value.Month);
                                row.Cells[dayAvgColumn.Name].Value = Math.Round(Convert.ToDecimal((int?)row.Cells[countColumn.Name].Value) / DayValue, 4);
                            }
                        }
                        break;
                    case UCDynamicType.TakePlan:
                        break;
                    case UCDynamicType.Car:
                        break;
                    case UCDynamicType.TwoOutSourcing:
                        break;
                    case UCDynamicType.TwoTransportSourcing:
                        break;
                }
            }

        } 
        #endregion
    }
}

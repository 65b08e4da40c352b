/*
 * Fills the derived cells of every dgvDynamic row once the grid finishes binding, choosing what to
 * compute from the view's dynamicType. Receipt and outsourcing views get a delivery mark, a summed
 * total fee and a label image decoded from a five-character flag string. Transport views get an
 * operation caption from the state code plus gross and net profit. Car views choose between a
 * car-number caption and a driver caption, and count the driver rows. After the switch, every row
 * gets a row number: a running count of flagged rows in the car-like views, or a page-offset index
 * taken from dataGridViewPaging and rowPerPageNum elsewhere.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using ee56ControlLib;

    using log4net;
    using EvveRel.Application.MainBoundedContext.DTO;
    using Microsoft.Reporting.WinForms;
    using Gma.QrCodeNet.Encoding;
    using StateEnum = EvveRel.Application.MainBoundedContext.DTO.StateEnum;

    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// Handles the grid's DataBindingComplete event. It reads bound cell values and writes only
        /// into other cells of the same row, so rows stay independent except for the shared
        /// carIndex counter. Bound numeric cells must hold a boxed decimal or null, because each
        /// (decimal?) cast is an unboxing conversion that throws InvalidCastException on any other
        /// type, including DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDynamic_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Assigned only in the non-car numbering branch after the switch.
            int rowNumber;
            // Counts the rows marked as car transactions during this one pass. It starts at 0 on
            // every binding, so car-view numbering restarts at 1 and carries no page offset.
            int carIndex = 0;
            // Declared outside the loop, but every branch of the four car-like cases assigns it
            // before the numbering step reads it, so in those views a row never inherits the
            // previous row's flag.
            bool IsCarTransaction = false;

            // Scratch holder for the profit calculations. It is reset to null before each use, so
            // one row's value is never written into another row.
            decimal? profit = new decimal?();
            // Visits every row currently in the grid, in index order.
            foreach (DataGridViewRow row in (IEnumerable)this.dgvDynamic.Rows)
            {
                // Scratch total for the fee sum, rebuilt from null for each row in the cases that
                // use it.
                decimal? totalFee;
                // A dynamicType that matches none of the labels below leaves the row untouched
                // here, and the row still receives a page-based row number after the switch.
                switch (this.dynamicType)
                {
                    // Receipt rows: state and time cells are styled first, then the delivery mark,
                    // total fee, fee styling and label image are filled in that order.
                    case UCDynamicType.OneReceipt:
                        this.SetRowStateCells(row, false);
                        this.SetRowTimeCells(row, false);
                        // The delivery mark stays empty when the delivery-way cell is null.
                        if (row.Cells[this.colDeliveryWay.Name].Value != null)
                        {
                            // The cell is compared as text against the string form of
                            // GoodsDeliveryWay.Delivery.GetHashCode(). Any other non-null value,
                            // including an unexpected code, falls to the else branch and gets "入".
                            if (string.Format("{0}", row.Cells[this.colDeliveryWay.Name].Value) == StateEnum.GoodsDeliveryWay.Delivery.GetHashCode().ToString())
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "配";
                            }
                            else
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "入";
                            }
                        }
                        // The sum starts from null, and the three fee cells are folded in by
                        // SetControlStyle.CalculateToDecimal in a fixed order: freight, pickup,
                        // then delivery.
                        totalFee = new decimal?();
                        // The cast unboxes the cell value, so a null cell reaches
                        // CalculateToDecimal as a null decimal?.
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colFreightFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colPickupFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colDeliveryFee.Name].Value, totalFee);
                        // The total is stored before SetRowFeeCells runs, so that call sees
                        // colTotalFee already filled for this row.
                        row.Cells[this.colTotalFee.Name].Value = totalFee;
                        this.SetRowFeeCells(row);
                        // The flag string is read by position: each of its first five characters
                        // becomes one boolean, true only for the character "1". For example,
                        // "10100" yields true, false, true, false, false. A non-null value shorter
                        // than five characters makes Substring throw ArgumentOutOfRangeException,
                        // and characters after the fifth are ignored.
                        if (row.Cells[this.colLabelFlags.Name].Value != null)
                        {
                            string[] flags = new string[5];
                            for (int i = 0; i < 5; i++)
                            {
                                // ToString is evaluated again on every pass of the loop; the
                                // result is the single character at position i.
                                flags[i] = row.Cells[this.colLabelFlags.Name].Value.ToString().Substring(i, 1);
                            }
                            ((DataGridViewImageCell)row.Cells[this.colLabelImage.Name]).Value = DrawManager.GetLabelSet(flags[0] == "1", flags[1] == "1", flags[2] == "1", flags[3] == "1", flags[4] == "1", 0);
                        }
                        break;

                    // Departing-car rows: a row with a car number is captioned by that number and
                    // is not counted. A row without one is captioned by its driver, counted in
                    // carIndex and given profit figures.
                    case UCDynamicType.DepartCar:
                        if (row.Cells[this.colCarNumber.Name].Value != null)
                        {
                            // The caption embeds the raw car-number cell value through
                            // string.Format.
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("车号：{0}", row.Cells[this.colCarNumber.Name].Value);
                            IsCarTransaction = false;
                        }
                        else
                        {
                            // A null driver value renders as an empty string after the prefix
                            // instead of throwing.
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("司机：{0}", row.Cells[this.colDriver.Name].Value);
                            carIndex++;
                            IsCarTransaction = true;
                            // Gross profit is total income minus freight cost, with a null cell
                            // counted as zero. Example: income 1000 and freight 600 give 400;
                            // income null and freight 600 give -600.
                            profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                            row.Cells[this.colGrossProfit.Name].Value = profit;
                            profit = new decimal?();
                            // Net profit also subtracts loading, unloading and other costs, each
                            // null treated as zero. Continuing the example with loading 50,
                            // unloading 30 and other null: 1000 - 600 - 50 - 30 - 0 = 320.
                            profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                            row.Cells[this.colNetProfit.Name].Value = profit;
                        }
                        // The operation caption depends only on the state cell. A null state, or a
                        // code that matches none of the tests, leaves colOperation unchanged.
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            // Loaded and Finished share one caption. Codes are compared with the
                            // string form of each LoadingNoteState member's GetHashCode().
                            if (((row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Loaded.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Finished.GetHashCode().ToString())))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == "待运")
                            {
                                // Unlike the other tests, this branch compares the state cell with
                                // the literal text "待运" rather than with an enum code, so it
                                // matches only when the cell holds exactly that text.
                                row.Cells[this.colOperation.Name].Value = "装车";
                            }
                        }
                        break;

                    // Outsourcing rows follow the same steps as OneReceipt. Here the delivery way
                    // is read with ToString, which gives the same text as string.Format for the
                    // non-null values that reach it.
                    case UCDynamicType.OneOutSourcing:
                        this.SetRowStateCells(row, false);
                        this.SetRowTimeCells(row, false);
                        if (row.Cells[this.colDeliveryWay.Name].Value != null)
                        {
                            if (row.Cells[this.colDeliveryWay.Name].Value.ToString() == StateEnum.GoodsDeliveryWay.Delivery.GetHashCode().ToString())
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "配";
                            }
                            else
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "入";
                            }
                        }
                        // The same fold as in the receipt case: freight, then pickup, then
                        // delivery fee, starting from null.
                        totalFee = new decimal?();
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colFreightFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colPickupFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colDeliveryFee.Name].Value, totalFee);
                        row.Cells[this.colTotalFee.Name].Value = totalFee;
                        this.SetRowFeeCells(row);
                        // The same five-character flag decoding as in the receipt case, with the
                        // same length requirement.
                        if (row.Cells[this.colLabelFlags.Name].Value != null)
                        {
                            string[] flags = new string[5];
                            for (int i = 0; i < 5; i++)
                            {
                                flags[i] = row.Cells[this.colLabelFlags.Name].Value.ToString().Substring(i, 1);
                            }
                            ((DataGridViewImageCell)row.Cells[this.colLabelImage.Name]).Value = DrawManager.GetLabelSet(flags[0] == "1", flags[1] == "1", flags[2] == "1", flags[3] == "1", flags[4] == "1", 0);
                        }
                        // Rows in this view get a page-based row number after the switch.
                        break;

                    // Transport-sourcing rows take their caption from OutsourcingNoteState codes
                    // and always compute both profit figures, whether or not the state is set.
                    case UCDynamicType.OneTransportSourcing:
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            // Received and Finished share one caption, matched against the string
                            // form of the enum members' GetHashCode().
                            if (((row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Received.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Finished.GetHashCode().ToString())))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Dispatching.GetHashCode().ToString())
                            {
                                // Dispatching gets its own caption; any other state code leaves
                                // colOperation as it was.
                                row.Cells[this.colOperation.Name].Value = "调派";
                            }
                        }
                        // Profit is computed for every row in this case, not only for driver rows,
                        // so colGrossProfit and colNetProfit are always overwritten.
                        profit = new decimal?();
                        profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                        row.Cells[this.colGrossProfit.Name].Value = profit;
                        profit = new decimal?();
                        // The same net formula as in the departing-car case. With every cost cell
                        // null, the net equals the income.
                        profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                        row.Cells[this.colNetProfit.Name].Value = profit;
                        break;

                    // Car rows mirror DepartCar and differ only in the caption written for the
                    // literal "待运" state.
                    case UCDynamicType.Car:
                        if (row.Cells[this.colCarNumber.Name].Value != null)
                        {
                            // A row with a car number is marked as not a car transaction, so it
                            // gets no row number from carIndex below.
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("车号：{0}", row.Cells[this.colCarNumber.Name].Value);
                            IsCarTransaction = false;
                        }
                        else
                        {
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("司机：{0}", row.Cells[this.colDriver.Name].Value);
                            // Driver rows advance the shared counter, and the numbering step after
                            // the switch shows this count as the row number.
                            carIndex++;
                            IsCarTransaction = true;
                            profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                            row.Cells[this.colGrossProfit.Name].Value = profit;
                            profit = new decimal?();
                            profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                            row.Cells[this.colNetProfit.Name].Value = profit;
                        }
                        // The same state-to-caption mapping as DepartCar for Loaded, Finished and
                        // InTransit.
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            if (((row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Loaded.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Finished.GetHashCode().ToString())))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == "待运")
                            {
                                // In this view the "待运" state gets "指派" instead of the "装车" used
                                // by DepartCar.
                                row.Cells[this.colOperation.Name].Value = "指派";
                            }
                        }
                        break;

                    // Second-level outsourcing rows repeat the OneOutSourcing steps unchanged.
                    case UCDynamicType.TwoOutSourcing:
                        this.SetRowStateCells(row, false);
                        this.SetRowTimeCells(row, false);
                        if (row.Cells[this.colDeliveryWay.Name].Value != null)
                        {
                            if (row.Cells[this.colDeliveryWay.Name].Value.ToString() == StateEnum.GoodsDeliveryWay.Delivery.GetHashCode().ToString())
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "配";
                            }
                            else
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "入";
                            }
                        }
                        // The total fee is rebuilt from null for this row, folding in freight,
                        // pickup and delivery fees in that order.
                        totalFee = new decimal?();
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colFreightFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colPickupFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colDeliveryFee.Name].Value, totalFee);
                        row.Cells[this.colTotalFee.Name].Value = totalFee;
                        this.SetRowFeeCells(row);
                        // A null flag cell leaves the label image cell as it was.
                        if (row.Cells[this.colLabelFlags.Name].Value != null)
                        {
                            string[] flags = new string[5];
                            for (int i = 0; i < 5; i++)
                            {
                                flags[i] = row.Cells[this.colLabelFlags.Name].Value.ToString().Substring(i, 1);
                            }
                            ((DataGridViewImageCell)row.Cells[this.colLabelImage.Name]).Value = DrawManager.GetLabelSet(flags[0] == "1", flags[1] == "1", flags[2] == "1", flags[3] == "1", flags[4] == "1", 0);
                        }
                        break;

                    // Repeats the OneTransportSourcing logic: the operation caption from the
                    // outsourcing state, then gross and net profit for every row.
                    case UCDynamicType.TwoTransportSourcing:
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            if (((row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Received.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Finished.GetHashCode().ToString())))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Dispatching.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "调派";
                            }
                        }
                        profit = new decimal?();
                        // Example: income 500 and freight cost 350 give a gross of 150.
                        profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                        row.Cells[this.colGrossProfit.Name].Value = profit;
                        profit = new decimal?();
                        profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                        row.Cells[this.colNetProfit.Name].Value = profit;
                        break;

                    // Date-filtered receipts use the same per-row steps as OneReceipt.
                    case UCDynamicType.ReceiptsForDate:
                        this.SetRowStateCells(row, false);
                        this.SetRowTimeCells(row, false);
                        if (row.Cells[this.colDeliveryWay.Name].Value != null)
                        {
                            if (row.Cells[this.colDeliveryWay.Name].Value.ToString() == StateEnum.GoodsDeliveryWay.Delivery.GetHashCode().ToString())
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "配";
                            }
                            else
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "入";
                            }
                        }
                        totalFee = new decimal?();
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colFreightFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colPickupFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colDeliveryFee.Name].Value, totalFee);
                        // The total is written before fee styling, as in the other receipt-style
                        // cases.
                        row.Cells[this.colTotalFee.Name].Value = totalFee;
                        this.SetRowFeeCells(row);
                        if (row.Cells[this.colLabelFlags.Name].Value != null)
                        {
                            string[] flags = new string[5];
                            for (int i = 0; i < 5; i++)
                            {
                                flags[i] = row.Cells[this.colLabelFlags.Name].Value.ToString().Substring(i, 1);
                            }
                            ((DataGridViewImageCell)row.Cells[this.colLabelImage.Name]).Value = DrawManager.GetLabelSet(flags[0] == "1", flags[1] == "1", flags[2] == "1", flags[3] == "1", flags[4] == "1", 0);
                        }
                        break;

                    // Date-filtered car rows behave like Car, including the "指派" caption for "待运".
                    case UCDynamicType.CarForDate:
                        if (row.Cells[this.colCarNumber.Name].Value != null)
                        {
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("车号：{0}", row.Cells[this.colCarNumber.Name].Value);
                            IsCarTransaction = false;
                        }
                        else
                        {
                            row.Cells[this.colCarOrDriver.Name].Value = string.Format("司机：{0}", row.Cells[this.colDriver.Name].Value);
                            // Only rows without a car number are counted. A grid that alternates
                            // car rows and driver rows numbers the driver rows 1, 2, 3 and leaves
                            // the car rows' number cells unset here.
                            carIndex++;
                            IsCarTransaction = true;
                            profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                            row.Cells[this.colGrossProfit.Name].Value = profit;
                            profit = new decimal?();
                            profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                            row.Cells[this.colNetProfit.Name].Value = profit;
                        }
                        // The caption tests run for every row, whether or not the row was counted
                        // above.
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            if (((row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Loaded.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.Finished.GetHashCode().ToString())))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.LoadingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == "待运")
                            {
                                row.Cells[this.colOperation.Name].Value = "指派";
                            }
                        }
                        break;

                    // Date-filtered outsourcing rows use the same steps as OneOutSourcing.
                    case UCDynamicType.OutSourcingForDate:
                        this.SetRowStateCells(row, false);
                        this.SetRowTimeCells(row, false);
                        if (row.Cells[this.colDeliveryWay.Name].Value != null)
                        {
                            if (row.Cells[this.colDeliveryWay.Name].Value.ToString() == StateEnum.GoodsDeliveryWay.Delivery.GetHashCode().ToString())
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "配";
                            }
                            else
                            {
                                row.Cells[this.colDeliveryMark.Name].Value = "入";
                            }
                        }
                        totalFee = new decimal?();
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colFreightFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colPickupFee.Name].Value, totalFee);
                        totalFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[this.colDeliveryFee.Name].Value, totalFee);
                        row.Cells[this.colTotalFee.Name].Value = totalFee;
                        this.SetRowFeeCells(row);
                        if (row.Cells[this.colLabelFlags.Name].Value != null)
                        {
                            string[] flags = new string[5];
                            for (int i = 0; i < 5; i++)
                            {
                                flags[i] = row.Cells[this.colLabelFlags.Name].Value.ToString().Substring(i, 1);
                            }
                            ((DataGridViewImageCell)row.Cells[this.colLabelImage.Name]).Value = DrawManager.GetLabelSet(flags[0] == "1", flags[1] == "1", flags[2] == "1", flags[3] == "1", flags[4] == "1", 0);
                        }
                        break;

                    // Date-filtered transport rows use the same steps as OneTransportSourcing.
                    case UCDynamicType.TransportForDate:
                        if (row.Cells[this.colState.Name].Value != null)
                        {
                            // The same state tests as in the other transport views.
                            if ((row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Received.GetHashCode().ToString()) || (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Finished.GetHashCode().ToString()))
                            {
                                row.Cells[this.colOperation.Name].Value = "离厂";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.InTransit.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "到达";
                            }
                            else if (row.Cells[this.colState.Name].Value.ToString() == StateEnum.OutsourcingNoteState.Dispatching.GetHashCode().ToString())
                            {
                                row.Cells[this.colOperation.Name].Value = "调派";
                            }
                        }
                        // Both profit values are recomputed from scratch for this row; the null
                        // reset means no earlier row's figure survives.
                        profit = new decimal?();
                        profit = (((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m);
                        row.Cells[this.colGrossProfit.Name].Value = profit;
                        profit = new decimal?();
                        profit = (((((((decimal?)row.Cells[this.colTotalIncome.Name].Value) ?? 0m) - (((decimal?)row.Cells[this.colFreightCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colLoadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colUnloadingCost.Name].Value) ?? 0m)) - (((decimal?)row.Cells[this.colOtherCost.Name].Value) ?? 0m));
                        row.Cells[this.colNetProfit.Name].Value = profit;
                        break;

                    // Arrival rows are flagged in one of two ways: by an outsourcing note-type
                    // code in the state cell, or by a 12-character car-or-driver caption. Flagged
                    // rows get the "异" mark, a number to display and a place in the count.
                    case UCDynamicType.ArriverDelForDate:
                        // string.Format turns a null cell into an empty string, so the length test
                        // below never throws. An empty caption has length 0 and is not flagged.
                        var car = string.Format("{0}", row.Cells[this.colCarOrDriver.Name].Value);
                        // Equals is called on the string form of the code and passed the raw cell
                        // object, so it matches only when the cell holds a string with the same
                        // characters. A boxed integer with the same value does not match.
                        if ((StateEnum.NoteNumberType.Outsourcing.GetHashCode().ToString()).Equals(row.Cells[this.colState.Name].Value))
                        {
                            row.Cells[this.colExceptionMark.Name].Value = "异";
                            // For outsourcing-type rows, the displayed number comes from the note
                            // number.
                            row.Cells[this.colNumberDisplay.Name].Value = row.Cells[this.colNoteNumber.Name].Value;
                            carIndex++;
                            IsCarTransaction = true;
                        }
                        else if (car.Length == 12)
                        {
                            // Rows matched by caption length display the car number instead.
                            row.Cells[this.colExceptionMark.Name].Value = "异";
                            row.Cells[this.colNumberDisplay.Name].Value = row.Cells[this.colCarNumber.Name].Value;
                            carIndex++;
                            IsCarTransaction = true;
                        }
                        else
                        {
                            // Unflagged rows get no mark, no displayed number and, below, no row
                            // number.
                            IsCarTransaction = false;
                        }
                        // All rows share carIndex, so a row flagged by either test raises the same
                        // count. Two outsourcing rows followed by one 12-character row are
                        // numbered 1, 2, 3.
                        break;
                }
                // The four car-like views number rows by carIndex; all other views number rows by
                // position across pages.
                if (this.dynamicType == UCDynamicType.Car || this.dynamicType == UCDynamicType.CarForDate || this.dynamicType == UCDynamicType.DepartCar || this.dynamicType == UCDynamicType.ArriverDelForDate)
                {
                    if (IsCarTransaction)
                    {
                        // Unflagged rows keep whatever row-number value they already had, because
                        // this handler does not clear it.
                        row.Cells[this.colRowNumber.Name].Value = carIndex;
                    }
                }
                else
                {
                    // Row numbers continue across pages: the index plus one plus the rows on
                    // earlier pages. Example: CurrentPage 3, rowPerPageNum 20 and row.Index 4 give
                    // 4 + 1 + 40 = 45. On page 1 the offset is zero.
                    rowNumber = row.Index + 1 + ((this.dataGridViewPaging.CurrentPage - 1) * this.rowPerPageNum);
                    row.Cells[this.colRowNumber.Name].Value = rowNumber;
                }
            }
        }
    }
}

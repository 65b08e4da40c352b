/*
 * Reworks a bound DataGridView once binding finishes, turning flat rows into numbered header rows,
 * each followed by detail rows. A row with both ChangeValueId and RequirementValue filled becomes
 * a Check header, and a row with only RequirementValue filled becomes a Change header. A row with
 * neither filled takes values from the row just above it, following the type of the latest header
 * and the control's checkType. The loop keeps the latest header type and the per-type counters in
 * local variables, so rows must arrive in display order, and label2 ends up showing the total
 * header count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.Publish;
using galdalor.Client.Publish.Const;
using galdalor.Client.Publish.Enum;
using galdalor.CommClass.DataOperate;
using galdalor.Client.Dynamic;
using galdalor.Basic.PublicModel;
using galdalor.Client.PublicResource;
using galdalor.Client.Public;
using galdalor.UI.Public.BaseUIComponent;
using galdalor.UI.Public;
using galdalor.Communication;
using galdalor.Basic.PublicModel.ClientResourceData;
using galdalor.UI.ClientType;
using ee56ControlLib;
using log4net;
using galdalor.UI.Class;
using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using galdalor.UI.Form.BaseUI;

namespace evverel
{
    /// <summary>
    /// 内容展示控件
    /// </summary>
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        #region 检测详情变化值项列展现[09-02-29修改]
        /// <summary>
        /// Runs after every bind, in a single top-down pass over all rows. It rewrites cell values,
        /// swaps whole cell objects in some columns and sets row colours, so any later rebind
        /// starts the counters and header tracking from scratch. When the grid has no rows, the
        /// loop body never runs and label2 keeps its previous text.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Type of the most recent header row, as the EnumChangeValueType name. It stays empty
            // until the first header is met, so neither name comparison below matches before that,
            // and row 0 never reaches the Rows[i - 1] reads.
            string yanshou = "";
            // Slot 0 counts Check headers, slot 1 counts Change headers and slot 2 counts both.
            // For example, headers in the order Check, Change, Check get No values 1, 1 and 2, and
            // a total of 3.
            int[] YanShouSum = new int[3];
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewRow dr = dataGridView1.Rows[i];
                // Each row starts as unconfirmed. Only the blank test just below or nothing at all
                // changes this later in the same pass.
                dr.Cells[verifyStatus.Name].Value = ResourceUtil.UnConfirmStr;
                // This test looks at No_Str, not ChangeValueId, so it can blank a row that the
                // branches below still treat as a detail row. Header rows always fail it, because
                // their RequirementValue is filled.
                if (string.IsNullOrEmpty(string.Format("{0}", dr.Cells[No_Str.Name].Value)) && string.IsNullOrEmpty(string.Format("{0}", dr.Cells[RequirementValue.Name].Value)))
                {
                    dr.Cells[verifyStatus.Name].Value = ResourceUtil.Blank;
                    dr.DefaultCellStyle.BackColor = Color.White;
                }
                // A detail row: it copies from Rows[i - 1], which is the header only for the first
                // detail row. Later detail rows copy from the detail row just above them, using
                // that row's bound columns. A row with ChangeValueId filled but RequirementValue
                // empty matches none of the three branches and keeps its unconfirmed status.
                if (string.IsNullOrEmpty(string.Format("{0}", dr.Cells[ChangeValueId.Name].Value)) && string.IsNullOrEmpty(string.Format("{0}", dr.Cells[RequirementValue.Name].Value)))
                {
                    // Detail rows under a Check header keep their existing cell types and only
                    // receive values. The set of target columns depends on checkType.
                    if (yanshou.Trim() == EnumChangeValueType.Check.ToString())
                    {
                        // A checkType that none of these cases name copies nothing, but the data
                        // cell is still replaced after the switch.
                        switch (checkType)
                        {
                            case CheckType.UploadRecheckData:                   //上传校核数据
                                // This is a plain copy of the object values, with no conversion,
                                // so the target cells show whatever the source cells held.
                                dr.Cells[ActualValue.Name].Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;
                                dr.Cells[psttMethod.Name].Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;
                                dr.Cells[OriginalBz.Name].Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            case CheckType.CheckSumData:                        //校核汇总
                                // The three source values are passed straight to Convert.ToDecimal
                                // and added, and the sum is stored as a string. For example, 1.5,
                                // 2 and 0.5 give 4.0. A null source counts as 0, but any other
                                // source value must be convertible to decimal.
                                dr.Cells[SpecifyValue.Name].Value = string.Format("{0}", Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value) + Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[Reform.Name].Value) + Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value));
                                dr.Cells[Unit.Name].Value = dataGridView1.Rows[i - 1].Cells[ProvideData.Name].Value;
                                // The value is converted to decimal and back to text, so a numeric
                                // string is normalised through decimal formatting.
                                dr.Cells[psttMethod.Name].Value = string.Format("{0}", Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[ProvideData_JHZ.Name].Value));
                                dr.Cells[OriginalBz.Name].Value = dataGridView1.Rows[i - 1].Cells[JFQk.Name].Value;
                                // This uses the same decimal round trip, here applied to the Bz
                                // column of the row above.
                                dr.Cells[OriginalTimeState.Name].Value = string.Format("{0}", Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[Bz.Name].Value));
                                break;
                            case CheckType.Checkable:
                                // Unlike the other Check cases, this value goes through
                                // SetControlStyle.ConvertToDecimal with Farmat5, the control name
                                // and a fallback of 0.
                                dr.Cells[ActualValue.Name].Value = SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value, 0);
                                dr.Cells[psttMethod.Name].Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;
                                dr.Cells[OriginalValue.Name].Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            case CheckType.OriginalData:
                                dr.Cells[SpecifyValue.Name].Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;
                                dr.Cells[Unit.Name].Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;
                                dr.Cells[psttMethod.Name].Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            case CheckType.OriginalMeasuredData:
                                dr.Cells[SpecifyValue.Name].Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;
                                dr.Cells[Unit.Name].Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;
                                dr.Cells[OriginalValue.Name].Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                dr.Cells[OriginalTimeState.Name].Value = dataGridView1.Rows[i - 1].Cells[ProvideData.Name].Value;
                                break;
                            case CheckType.DefectRemove:
                                dr.Cells[SpecifyValue.Name].Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;
                                dr.Cells[Unit.Name].Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;
                                dr.Cells[OriginalValue.Name].Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                        }
                        // The data column of a Check detail row gets a new empty text cell. This
                        // replaces whatever cell type the column had, such as the image cell
                        // placed on header rows.
                        DataGridViewTextBoxCell t1 = new DataGridViewTextBoxCell();
                        t1.Value = "";
                        dr.Cells[data.Name] = t1;
                    }

                    // Detail rows under a Change header get new
                    // DataGridViewTextBoxCellEditableExtent cells with the common font,
                    // ReadonlyStyle and a Fixed3D border, in place of the bound cells. Their data
                    // cell is not replaced, unlike in the Check branch.
                    if (yanshou.Trim() == EnumChangeValueType.Change.ToString())
                    {
                        switch (checkType)
                        {
                            case CheckType.UploadRecheckData:
                                // In each case only the first replaced cell also gets
                                // SelectionBackColor White and ReadOnly = true. The other replaced
                                // cells set only ReadonlyStyle.
                                DataGridViewTextBoxCellEditableExtent ActualValue1 = new DataGridViewTextBoxCellEditableExtent();
                                ActualValue1.Style.Font = FontManager.CommonFont;
                                ActualValue1.ReadonlyStyle = true;
                                ActualValue1.Style.SelectionBackColor = Color.White;
                                ActualValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[ActualValue.Name] = ActualValue1;
                                // ReadOnly is set after the new cell has been put into the row,
                                // while Value is assigned last in every replaced cell.
                                ActualValue1.ReadOnly = true;
                                ActualValue1.Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;

                                DataGridViewTextBoxCellEditableExtent psttMethod1 = new DataGridViewTextBoxCellEditableExtent();
                                psttMethod1.Style.Font = FontManager.CommonFont;
                                psttMethod1.ReadonlyStyle = true;
                                psttMethod1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[psttMethod.Name] = psttMethod1;
                                psttMethod1.Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalBz1 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalBz1.Style.Font = FontManager.CommonFont;
                                OriginalBz1.ReadonlyStyle = true;
                                OriginalBz1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalBz.Name] = OriginalBz1;
                                OriginalBz1.Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            case CheckType.CheckSumData:
                                DataGridViewTextBoxCellEditableExtent SpecifyValue2 = new DataGridViewTextBoxCellEditableExtent();
                                SpecifyValue2.Style.Font = FontManager.CommonFont;
                                SpecifyValue2.ReadonlyStyle = true;
                                SpecifyValue2.Style.SelectionBackColor = Color.White;
                                SpecifyValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[SpecifyValue.Name] = SpecifyValue2;
                                SpecifyValue2.ReadOnly = true;
                                // Each of the three source values from the row above goes through
                                // ConvertToDecimal with a fallback of 0. Two nested
                                // CalculateToDecimal calls then combine them, Reform with
                                // hiddenDanger first and tscsr3QyDJ after that. The Check branch
                                // instead adds them with plain Convert.ToDecimal.
                                SpecifyValue2.Value = SetControlStyle.CalculateToDecimal(SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[Reform.Name].Value, 0), SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value, 0)), SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value, 0));
                                // Unit keeps its bound cell and only takes the ProvideData value.
                                // It is the one column in this case that is not swapped for a new
                                // cell.
                                dr.Cells[Unit.Name].Value = dataGridView1.Rows[i - 1].Cells[ProvideData.Name].Value;

                                DataGridViewTextBoxCellEditableExtent psttMethod2 = new DataGridViewTextBoxCellEditableExtent();
                                psttMethod2.Style.Font = FontManager.CommonFont;
                                psttMethod2.ReadonlyStyle = true;
                                psttMethod2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[psttMethod.Name] = psttMethod2;
                                // The value is stored as the result of ConvertToDecimal and not
                                // turned into a string, whereas the Check branch formats the same
                                // source as text.
                                psttMethod2.Value = SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[ProvideData_JHZ.Name].Value, 0);

                                DataGridViewTextBoxCellEditableExtent OriginalBz2 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalBz2.Style.Font = FontManager.CommonFont;
                                OriginalBz2.ReadonlyStyle = true;
                                OriginalBz2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalBz.Name] = OriginalBz2;
                                OriginalBz2.Value = dataGridView1.Rows[i - 1].Cells[JFQk.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalTimeState2 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalTimeState2.Style.Font = FontManager.CommonFont;
                                OriginalTimeState2.ReadonlyStyle = true;
                                OriginalTimeState2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalTimeState.Name] = OriginalTimeState2;
                                // This keeps the plain Convert.ToDecimal round trip used in the
                                // Check branch, so Bz must hold a value convertible to decimal,
                                // and null becomes 0.
                                OriginalTimeState2.Value = string.Format("{0}", Convert.ToDecimal(dataGridView1.Rows[i - 1].Cells[Bz.Name].Value));
                                break;
                            case CheckType.Checkable:
                                DataGridViewTextBoxCellEditableExtent ActualValue3 = new DataGridViewTextBoxCellEditableExtent();
                                ActualValue3.Style.Font = FontManager.CommonFont;
                                ActualValue3.ReadonlyStyle = true;
                                ActualValue3.Style.SelectionBackColor = Color.White;
                                ActualValue3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[ActualValue.Name] = ActualValue3;
                                ActualValue3.ReadOnly = true;
                                // Here the copy goes through ConvertToDecimal with a fallback of
                                // 0, as in the Check branch.
                                ActualValue3.Value = SetControlStyle.ConvertToDecimal(FontManager.Farmat5, this.Name, dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value, 0);

                                DataGridViewTextBoxCellEditableExtent psttMethod3 = new DataGridViewTextBoxCellEditableExtent();
                                psttMethod3.Style.Font = FontManager.CommonFont;
                                psttMethod3.ReadonlyStyle = true;
                                psttMethod3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[psttMethod.Name] = psttMethod3;
                                psttMethod3.Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalValue3 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalValue3.Style.Font = FontManager.CommonFont;
                                OriginalValue3.ReadonlyStyle = true;
                                OriginalValue3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalValue.Name] = OriginalValue3;
                                OriginalValue3.Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            // It copies the same three columns as the Check branch's OriginalData
                            // case, hiddenDanger, Reform and tscsr3QyDJ, into SpecifyValue, Unit
                            // and psttMethod.
                            case CheckType.OriginalData:
                                DataGridViewTextBoxCellEditableExtent SpecifyValue4 = new DataGridViewTextBoxCellEditableExtent();
                                SpecifyValue4.Style.Font = FontManager.CommonFont;
                                SpecifyValue4.ReadonlyStyle = true;
                                SpecifyValue4.Style.SelectionBackColor = Color.White;
                                SpecifyValue4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[SpecifyValue.Name] = SpecifyValue4;
                                SpecifyValue4.ReadOnly = true;
                                SpecifyValue4.Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;

                                DataGridViewTextBoxCellEditableExtent Unit4 = new DataGridViewTextBoxCellEditableExtent();
                                Unit4.Style.Font = FontManager.CommonFont;
                                Unit4.ReadonlyStyle = true;
                                Unit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[Unit.Name] = Unit4;
                                Unit4.Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;

                                DataGridViewTextBoxCellEditableExtent psttMethod4 = new DataGridViewTextBoxCellEditableExtent();
                                psttMethod4.Style.Font = FontManager.CommonFont;
                                psttMethod4.ReadonlyStyle = true;
                                psttMethod4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[psttMethod.Name] = psttMethod4;
                                psttMethod4.Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                            // This is the only Change case that fills four columns from four
                            // sources, and its last target is OriginalTimeState, filled from
                            // ProvideData.
                            case CheckType.OriginalMeasuredData:
                                DataGridViewTextBoxCellEditableExtent SpecifyValue5 = new DataGridViewTextBoxCellEditableExtent();
                                SpecifyValue5.Style.Font = FontManager.CommonFont;
                                SpecifyValue5.ReadonlyStyle = true;
                                SpecifyValue5.Style.SelectionBackColor = Color.White;
                                SpecifyValue5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[SpecifyValue.Name] = SpecifyValue5;
                                SpecifyValue5.ReadOnly = true;
                                SpecifyValue5.Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;

                                DataGridViewTextBoxCellEditableExtent Unit5 = new DataGridViewTextBoxCellEditableExtent();
                                Unit5.Style.Font = FontManager.CommonFont;
                                Unit5.ReadonlyStyle = true;
                                Unit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[Unit.Name] = Unit5;
                                Unit5.Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalValue5 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalValue5.Style.Font = FontManager.CommonFont;
                                OriginalValue5.ReadonlyStyle = true;
                                OriginalValue5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalValue.Name] = OriginalValue5;
                                OriginalValue5.Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalTimeState5 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalTimeState5.Style.Font = FontManager.CommonFont;
                                OriginalTimeState5.ReadonlyStyle = true;
                                OriginalTimeState5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalTimeState.Name] = OriginalTimeState5;
                                OriginalTimeState5.Value = dataGridView1.Rows[i - 1].Cells[ProvideData.Name].Value;
                                break;
                            // The mapping matches the Checkable case, except that hiddenDanger
                            // goes to SpecifyValue instead of ActualValue and Reform goes to Unit.
                            case CheckType.DefectRemove:
                                DataGridViewTextBoxCellEditableExtent SpecifyValue6 = new DataGridViewTextBoxCellEditableExtent();
                                SpecifyValue6.Style.Font = FontManager.CommonFont;
                                SpecifyValue6.ReadonlyStyle = true;
                                SpecifyValue6.Style.SelectionBackColor = Color.White;
                                SpecifyValue6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[SpecifyValue.Name] = SpecifyValue6;
                                SpecifyValue6.ReadOnly = true;
                                SpecifyValue6.Value = dataGridView1.Rows[i - 1].Cells[hiddenDanger.Name].Value;

                                DataGridViewTextBoxCellEditableExtent Unit6 = new DataGridViewTextBoxCellEditableExtent();
                                Unit6.Style.Font = FontManager.CommonFont;
                                Unit6.ReadonlyStyle = true;
                                Unit6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[Unit.Name] = Unit6;
                                Unit6.Value = dataGridView1.Rows[i - 1].Cells[Reform.Name].Value;

                                DataGridViewTextBoxCellEditableExtent OriginalValue6 = new DataGridViewTextBoxCellEditableExtent();
                                OriginalValue6.Style.Font = FontManager.CommonFont;
                                OriginalValue6.ReadonlyStyle = true;
                                OriginalValue6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                dr.Cells[OriginalValue.Name] = OriginalValue6;
                                OriginalValue6.Value = dataGridView1.Rows[i - 1].Cells[tscsr3QyDJ.Name].Value;
                                break;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(string.Format("{0}", dr.Cells[ChangeValueId.Name].Value)) && !string.IsNullOrEmpty(string.Format("{0}", dr.Cells[RequirementValue.Name].Value)))
                {
                    // A Check header raises its own counter and the total before numbering. The No
                    // column therefore runs 1, 2, 3 among Check headers, independent of Change
                    // headers.
                    YanShouSum[0] = YanShouSum[0] + 1;
                    YanShouSum[2] = YanShouSum[2] + 1;
                    dr.Cells[No.Name].Value = YanShouSum[0];
                    dr.Cells[No_Str.Name].Value = ResourceUtil.Check;
                    // Every detail row that follows takes Check handling until the next header
                    // changes this value.
                    yanshou = EnumChangeValueType.Check.ToString();
                    // Header rows are coloured by type, green here and grey for Change. A blank
                    // detail row is first set to white by the test near the top of the loop.
                    dr.DefaultCellStyle.BackColor = Color.FromArgb(200, 242, 202);
                    // The bound data cell is replaced by an image cell holding the ico_CheckGreen
                    // resource, which marks Check headers in that column.
                    DataGridViewImageCell t = new DataGridViewImageCell();
                    t.Value = galdalor.Client.PublicResource.Properties.Resources.ico_CheckGreen;
                    dr.Cells[data.Name] = t;
                    // JinYongZhiYan gets the row only after its number, label, colour and data
                    // cell have been set.
                    JinYongZhiYan(dr);
                }
                else if (string.IsNullOrEmpty(string.Format("{0}", dr.Cells[ChangeValueId.Name].Value)) && !string.IsNullOrEmpty(string.Format("{0}", dr.Cells[RequirementValue.Name].Value)))
                {
                    // A Change header is counted in slot 1 and in the total, and it is numbered
                    // from its own counter.
                    YanShouSum[1] = YanShouSum[1] + 1;
                    YanShouSum[2] = YanShouSum[2] + 1;
                    dr.Cells[No.Name].Value = YanShouSum[1];
                    dr.Cells[No_Str.Name].Value = ResourceUtil.Change;
                    yanshou = EnumChangeValueType.Change.ToString();
                    dr.DefaultCellStyle.BackColor = Color.FromArgb(230, 230, 230);
                    // The data column of a Change header gets an empty text cell instead of the
                    // check image.
                    DataGridViewTextBoxCell t = new DataGridViewTextBoxCell();
                    t.Value = "";
                    dr.Cells[data.Name] = t;
                    JinYongZhiYan(dr);
                }
                // The label is rewritten on every pass through the loop from the running total, so
                // after the last row it shows the count of all Check and Change headers between
                // the two ResourceUtil strings.
                this.label2.Text = ResourceUtil.Oscilloscope + YanShouSum[2].ToString() + ResourceUtil.ChangeRecord;
            }
        }
        #endregion
    }
}

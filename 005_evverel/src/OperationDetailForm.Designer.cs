using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBOperatorLib;
using System.Windows.Forms;
using ee56ControlLib;
using System.Runtime.CompilerServices;

namespace evverel
{
    public partial class OperationDetailForm : UIForm
    {

        #region 导出Excel

        /// <summary>
        /// 生成数据行
        /// </summary>
        /// <param name="listColumn">需要导出的列</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateExportDataRows(ExcelWriter xls, List<DataGridViewColumn> listColumn, XDataGridViewBase grid)
        {
            for (int i = 0; i < grid.RowCount; i++)
            {
                xls.CreateRow();

                for (int j = 0; j < listColumn.Count; j++)
                {
                    var columnP = listColumn[j];
                    //时间格式
                    if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(DateTime?))
                    {
                        if (grid.Rows[i].Cells[columnP.Name].Value != null)
                        {
                            xls.CreateCellString(((DateTime)grid.Rows[i].Cells[columnP.Name].Value).ToString("yyyy-MM-dd HH:mm:ss"), -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(decimal?) || columnP == this.jYoXDVZD5h)
                    {
                        if (columnP == this.EHSyEbniIe || columnP == this.aUuyPmpN0J
                            || columnP == this.xkuylN0Tki || columnP == this.XwCXo2bAsT
                            || columnP == this.cILybZYZ2t || columnP == this.o6gye4TOOq
                            || columnP == this.MDdyqqFIZl)
                        {
                            xls.CreateCellNumber((decimal?)grid.Rows[i].Cells[columnP.Name].Value);
                        }
                        else
                        {
                            xls.CreateCellFeeNumber((decimal?)grid.Rows[i].Cells[columnP.Name].Value);
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(int?) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(int))
                    {
                        xls.CreateCellNumber((int?)grid.Rows[i].Cells[columnP.Name].Value);
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(short) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(short?))
                    {
                        if (grid.Rows[i].Cells[columnP.Name].Value == null)
                        {
                            xls.CreateCellNumber((int?)null);
                        }
                        else
                        {
                            xls.CreateCellNumber(int.Parse(grid.Rows[i].Cells[columnP.Name].Value.ToString()));
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(long) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(long?))
                    {
                        xls.CreateCellNumber((long?)grid.Rows[i].Cells[columnP.Name].Value);
                    }
                    else if (columnP == MfpXLHyYkb)
                    {
                        if (grid.Rows[i].Cells[ApGXn9cpX3.Name].Value != null)
                        {
                            string[] arrStr = new string[5];

                            for (int k = 0; k < 5; k++)
                            {
                                arrStr[k] = grid.Rows[i].Cells[ApGXn9cpX3.Name].Value.ToString().Substring(k, 1);
                            }
                            xls.CreateCellString(string.Format("{0}{1}{2}{3}{4}",
                                arrStr[0] == "1" ? "√" : "",
                                arrStr[1] == "1" ? "√" : "",
                                arrStr[2] == "1" ? "√" : "",
                                arrStr[3] == "1" ? "√" : "",
                                arrStr[4] == "1" ? "√" : ""),
                            -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else
                    {
                        xls.CreateCellString(string.Format("{0}", grid.Rows[i].Cells[columnP.Name].Value), -1, ExcelWriter.EnumStyle.NotStyle, "");
                    }
                }
            }

        }

        /// <summary>
        /// 生成统计行
        /// </summary>
        /// <param name="listColumn">需要导出的列</param>
        /// <param name="sum">true 则统计总计 false 则统计合计</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateExportSumRow(ExcelWriter xls, List<DataGridViewColumn> listColumn, bool sum)
        {
            xls.CreateRow();
            xls.CreateRow();

            for (int i = 0; i < listColumn.Count; i++)
            {
                var columnP = listColumn[i];
                if (i == 0)
                {
                    xls.CreateCellString(YM18YEe9Dy.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                }
                else
                {
                    if (sum)
                    {
                        if (columnP == this.EHSyEbniIe)
                        {
                            xls.CreateCellString(MCj871d3yI.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.aUuyPmpN0J)
                        {
                            xls.CreateCellString(zf08HPLVLj.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.xkuylN0Tki)
                        {
                            xls.CreateCellString(yYUyUyGxE7.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.htvyMr69V8)
                        {
                            xls.CreateCellString(kP0yGma7WR.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.WXXySJc3Ia)
                        {
                            xls.CreateCellString(kpdyDR3k5T.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.Jv6yxBF8ji)
                        {
                            xls.CreateCellString(WTPys4K0uq.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.dbjy0oBkS2)
                        {
                            xls.CreateCellString(SsEy2GyN9i.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.FoLyz1cbQU)
                        {
                            xls.CreateCellString(sCSydQ3Vqc.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.CywXtWNKPc)
                        {
                            xls.CreateCellString(Jmry5QX8hD.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.l12Xw2Ua8T)
                        {
                            xls.CreateCellString(sX7yB41KCt.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.HtYXcxbQf9)
                        {
                            xls.CreateCellString(QmZy9NEySf.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.DJ1XKKdXVC)
                        {
                            xls.CreateCellString(dMwyTAg7r6.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.WcZXFbPSnD)
                        {
                            xls.CreateCellString(Fd6yFGe1sC.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.dApXTxdQCL)
                        {
                            xls.CreateCellString(eIjyKpdsys.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.F4QX9Tq00p)
                        {
                            xls.CreateCellString(iTtywZPxKm.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.elvXsWSNaM)
                        {
                            xls.CreateCellString(Of58zi9Ebf.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.BIXXB5rSJd)
                        {
                            xls.CreateCellString(NBK8x3C20t.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.jYoXDVZD5h)
                        {
                            xls.CreateCellString(P8T8ObvKgB.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.opeX58BIUO)
                        {
                            xls.CreateCellString(sSsycgoexh.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.ITUXG2hYXx)
                        {
                            xls.CreateCellString(ySWytCf2Ga.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.EphXdC6hBr)
                        {
                            xls.CreateCellString(gkL80clqCM.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.PSrXUkiCmj)
                        {
                            xls.CreateCellString(RvH8SwDUZp.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.zHiX2FrPcm)
                        {
                            xls.CreateCellString(i9v83kbLXV.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.qHRXv9N8pB)
                        {
                            xls.CreateCellString(w8W8mDcgFN.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.YLFXu5wKjM)
                        {
                            xls.CreateCellString(P7t8fcmdGr.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.rghXIT1CFV)
                        {
                            xls.CreateCellString(RRS8WJL1QL.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.KDpX8kGdLN)
                        {
                            xls.CreateCellString(aac84LXbaJ.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.TfGXybLrwH)
                        {
                            xls.CreateCellString(Vdn8iEkIxv.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.XwCXo2bAsT)
                        {
                            xls.CreateCellString(EBtyvvvqIG.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else
                    {
                        if (columnP == this.cILybZYZ2t)
                        {
                            xls.CreateCellString(MCj871d3yI.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.o6gye4TOOq)
                        {
                            xls.CreateCellString(zf08HPLVLj.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.MDdyqqFIZl)
                        {
                            xls.CreateCellString(yYUyUyGxE7.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                }

            }
        }
        #endregion

        #region 动态列表列相关

        /// <summary>
        /// 动态列表保存关系
        /// </summary>
        void OperationDetailForm_FormClosed(object sender, EventArgs e)
        {
            SaveDynamicSetting();
        }

        /// <summary>
        /// 根据窗体功能判别设置类型
        /// </summary>
        OtherConfigName? ComparisonCfgMapping()
        {
            if (this.w7D8XkjdgC == EnumNoteType.Upper)
            {
                return StaticDatas.InputStationId.Equals(this.pO88bZZjKN) ? OtherConfigName.PLBNOT : OtherConfigName.SLBNOT;
            }
            else if (this.w7D8XkjdgC == EnumNoteType.Lower)
            {
                return StaticDatas.InputStationId.Equals(this.pO88bZZjKN) ? OtherConfigName.PLBNO : OtherConfigName.SLBNO;
            }
            return null;
        }


        /// <summary>
        /// 获取动态列表设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDynamicSetting()
        {
            OtherConfigName? configType = ComparisonCfgMapping();
            if (configType.HasValue)
            {
                ConfigOther configOther = new ConfigOther();
                OtherCfg result = configOther.GetConfigByName(configType.ToString());

                if (result != null && !string.IsNullOrWhiteSpace(result.configValue))
                {
                    string[] splitResults = result.configValue.Split(new char[] { '*' });
                    List<int> listDynamicColumn = new List<int>();
                    if (splitResults != null && splitResults.Length > 0)
                    {
                        foreach (string strTmp in splitResults)
                        {
                            if (!string.IsNullOrEmpty(strTmp))
                            {
                                int intTmp = -1;
                                if (int.TryParse(strTmp, out intTmp))
                                {
                                    listDynamicColumn.Add(intTmp);
                                }
                            }
                        }
                    }

                    if (listDynamicColumn.Count > 0)
                    {
                        this.Q4s8a4rBbM.SetCheckedColumn(listDynamicColumn);
                    }
                }
            }
        }
        /// <summary>
        /// 保存动态列表关系
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveDynamicSetting()
        {
            List<int[]> listIndex = this.Q4s8a4rBbM.AddorDelColumnIndexByDynamic;
            if (listIndex == null || listIndex.Count == 0)
            {
                return;
            }
            OtherConfigName? configType = ComparisonCfgMapping();
            if (configType.HasValue)
            {
                StringBuilder builderSettingValue = new StringBuilder();

                foreach (int[] array in listIndex)
                {
                    foreach (int intTmp in array)
                    {
                        if (this.Q4s8a4rBbM.IsColumnCheckBoxChecked(intTmp))
                        {
                            builderSettingValue.AppendFormat("*{0}", intTmp);
                        }
                    }
                }

                ConfigOther configOther = new ConfigOther();
                configOther.AddOrUpdateOtherConfig(configType.ToString(), builderSettingValue.ToString());
            }
        }
        #endregion

        #region 明细列表列的初始化
        /// <summary>
        /// 初始化明细列表的绑定属性及允许排序的列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDetailGridColumns()
        {
            od8XgbmgIX.DataPropertyName = "NotInvComPri";
            f9DXV5DAy1.DataPropertyName = "NotInvComAppTax";
            BiFyYpJEs0.DataPropertyName = "NotInvComApp";
            mA2yCHY1p9.DataPropertyName = "PlannedPriceAppTax";
            hFayjI2ZL7.DataPropertyName = "PlannedPriceApp";
            iWyynNVkIP.DataPropertyName = "Qs_Subsidy";
            MVWy1DH4fV.DataPropertyName = "PlannedPriceTax";
            YDgyVU73M3.DataPropertyName = "PlannedPrice";
            UiIyAlcjD4.DataPropertyName = "QsPrice";
            HKKyrFROvQ.DataPropertyName = "invQsDeficit";
            LYVyNwHdAU.DataPropertyName = "GoodsCost";
            Ft6ypJjYiS.DataPropertyName = "GoodsTaxRate";
            XwCXo2bAsT.DataPropertyName = "GoodsTaxConsPri";
            i7Cyay8Acs.DataPropertyName = "InvPriceApp";
            EHSyEbniIe.DataPropertyName = "BillGoodsPrice";
            aUuyPmpN0J.DataPropertyName = "ChaPrice";
            xkuylN0Tki.DataPropertyName = "InvPrice";
            htvyMr69V8.DataPropertyName = "InvPriceTax";
            XgWyZPq5op.DataPropertyName = "InvComPri";
            wEay7br2WG.DataPropertyName = "InvComPriTax";
            dfhyHOcppT.DataPropertyName = "BillGoodsPriceNoPoint";
            nBDymMMFQt.DataPropertyName = "MarketType";
            npuy3og58H.DataPropertyName = "GoodsBuyWay";
            wwcyWbQJ2E.DataPropertyName = "LimitUp";
            Q4YyfpURFq.DataPropertyName = "LimitDown";
            w91yiW3VuR.DataPropertyName = "defy";
            d0xy4rC5QI.DataPropertyName = "Area";
            utGyONF0qU.DataPropertyName = "GoodsBuyWayNoDefy";
            WXXySJc3Ia.DataPropertyName = "invqsDeficit";//无差价补款
            Jv6yxBF8ji.DataPropertyName = "PayWordsPrice";

            
            dbjy0oBkS2.DataPropertyName = "SingleQsTax";
            FoLyz1cbQU.DataPropertyName = "InvPriceCapTax";
            CywXtWNKPc.DataPropertyName = "BillPrice";
            l12Xw2Ua8T.DataPropertyName = "GoodsNomPri";
            HtYXcxbQf9.DataPropertyName = "invReFee";
            DJ1XKKdXVC.DataPropertyName = "invLargess";
            WcZXFbPSnD.DataPropertyName = "Sum_OverLoss";
            dApXTxdQCL.DataPropertyName = "LossRate";
            F4QX9Tq00p.DataPropertyName = "";
            elvXsWSNaM.DataPropertyName = "";
            BIXXB5rSJd.DataPropertyName = "";
            opeX58BIUO.DataPropertyName = "";
            EphXdC6hBr.DataPropertyName = "";
            PSrXUkiCmj.DataPropertyName = "";
            zHiX2FrPcm.DataPropertyName = "";
            qHRXv9N8pB.DataPropertyName = "";
            YLFXu5wKjM.DataPropertyName = "";
            rghXIT1CFV.DataPropertyName = "DebitPrice";
            KDpX8kGdLN.DataPropertyName = "QsPriceTax";
            TfGXybLrwH.DataPropertyName = "NoErrPayTax";
            WZHXXfFyjn.DataPropertyName = "printcount";
            WcKXbiTPgE.DataPropertyName = "PriceInBuyNoWage";
            f08XeWwfe7.DataPropertyName = "WageWithHide";
            NuVXqJ4b15.DataPropertyName = "BuyFee";
            Ty1XRqIUAj.DataPropertyName = "FixedWages";
            EEwXQGuuLV.DataPropertyName = "bugeNoQs";
            GqcXJjpKu5.DataPropertyName = "";
            GX7XY9WNdA.DataPropertyName = "";
            ITUXG2hYXx.DataPropertyName = "invBuyCoff";
            vJtXjhcQQd.DataPropertyName = "goodsSqlin";
            ApGXn9cpX3.DataPropertyName = "signboardID";
            J1yXhOE55v.DataPropertyName = "payModel";
            VXZX6milrb.DataPropertyName = "Compensation";
            VxAXCkBc8w.DataPropertyName = "";
            KRjX1XyYon.DataPropertyName = "";
            

            //动态列表总体属性
            List<int> ListSortableColumnIndex = new List<int>();
            foreach (DataGridViewColumn columnP in Q4s8a4rBbM.Columns)
            {
                ListSortableColumnIndex.Add(columnP.Index);
            }
            this.Q4s8a4rBbM.ListSortableColumnIndex = ListSortableColumnIndex;
        }
        #endregion
        
        #region 汇总列表列的初始化
        /// <summary>
        /// 初始化汇总列表的绑定属性及允许排序的列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSumGridColumns()
        {
            gqSyI8pYPb.DataPropertyName = "NotInvComPri";
            Qkpy8jlqfK.DataPropertyName = "NotInvComApp";
            DFbyyHbbEX.DataPropertyName = "BillPrice";
            Y6vyXBysXR.DataPropertyName = "GoodsTaxRate";
            cILybZYZ2t.DataPropertyName = "Sum_Num";
            o6gye4TOOq.DataPropertyName = "Sum_Weight";
            MDdyqqFIZl.DataPropertyName = "Sum_Amount";
            uXUykDw07T.DataPropertyName = "Sum_Subsidy";
            Qq0yodIPVr.DataPropertyName = "Sum_QsAmount";
            He7yRSVlLs.DataPropertyName = "Sum_ReFee";
            //动态列表总体属性
            List<int> ListSortableColumnIndex = new List<int>();
            foreach (DataGridViewColumn columnP in Q4s8a4rBbM.Columns)
            {
                ListSortableColumnIndex.Add(columnP.Index);
            }
            this.Hxt8PDhDQN.ListSortableColumnIndex = ListSortableColumnIndex;
        }
        #endregion
    }
}

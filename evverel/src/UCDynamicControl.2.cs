/*
 * Builds the control's left menu and station panel when it loads, choosing a layout from the
 * station list and two mode flags. With no stations, only lbNoStation is left visible. Otherwise
 * the extended-menu mode adds fourteen tab buttons and four group labels to pnlMenu and hides the
 * top tabs, while the normal mode adds seven tab buttons and shows the top tabs; in both, an
 * opening tab is clicked in code. A second split on isMultiStation either sets up a paged,
 * filterable station grid or pins the view to the single input station and subscribes to station
 * dispatch events. A final pass over pnlMenu restyles every plain Label and TabItemButton, so
 * colours set earlier on those controls are replaced there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ee56ControlLib;


namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// Load handler for the control; it reads StaticDatas.listStation, isExtendMenuMode,
        /// isMultiStation and stationPageIndex, and clears isFirstLoad only when at least one
        /// station exists. The attribute stops the JIT from inlining this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UCDynamicControl_Load(object sender, EventArgs e)
        {
            // The null test comes first, so Count is never read on a null list; a null list and an
            // empty list take the same path.
            if (StaticDatas.listStation == null || StaticDatas.listStation.Count == 0)
            {
                // Only the direct children of this control are visited, and each one's visibility
                // is set to whether it is lbNoStation, so that label is the only one shown. The
                // menu is not built on this path and isFirstLoad keeps its earlier value.
                foreach (Control c in this.Controls)
                {
                    c.Visible = c.Equals(lbNoStation);
                }
            }
            else
            {
                // Extended-menu mode: the side menu replaces the top tab strip with a longer
                // grouped list of pages.
                if (isExtendMenuMode)
                {
                    pnlStationGrid.ColumnHeaderBottomLineColor = pnlStationGrid.ColumnSplitLineColor = Color.FromArgb(29, 125, 186);
                    // The five top tabs are hidden here; the header shift by topTab1's width
                    // further down depends on this.
                    topTab1.Visible = topTab2.Visible = topTab3.Visible = topTab4.Visible = topTab5.Visible = false;
                    picTip.Visible = lbTip.Visible = false;
                    // All menu controls are locals, so once added to pnlMenu they can only be
                    // reached through pnlMenu.Controls or through their Click handlers, not
                    // through fields of this class.
                    var lbHarmonic = new Label();
                    var lbRemote = new Label();
                    Label lbModel = new Label();
                    var lbLog = new Label();
                    TabItemButton tabPriceRecover = new TabItemButton();
                    TabItemButton tabStep = new TabItemButton();
                    TabItemButton tabFlow = new TabItemButton();
                    TabItemButton tabRemainMoney = new TabItemButton();
                    TabItemButton tabPulseBase = new TabItemButton();
                    TabItemButton tabDataFreeze = new TabItemButton();
                    TabItemButton tabTemperature = new TabItemButton();
                    TabItemButton tabRefundLog = new TabItemButton();
                    TabItemButton tabPrice = new TabItemButton();
                    TabItemButton tabRateExtend = new TabItemButton();
                    TabItemButton tabExtend = new TabItemButton();
                    TabItemButton tabMoney = new TabItemButton();
                    TabItemButton tabPower = new TabItemButton();
                    TabItemButton tabOperLog = new TabItemButton();
                    // pnlExtend is shown here, but the single-station branch further down hides it
                    // again, so it stays visible only when there are several stations.
                    pnlExtend.Visible = true;

                    // Items sit in a single column 119 pixels wide and 21 high, each at the Y
                    // where the one above ends; tabOperLog at Y 3 ends at 24, then lbLog takes 26,
                    // tabPower 47, tabMoney 68 (47 + 21), and so on down to tabRemainMoney at 363.
                    // They are created in a different order from how they stand on screen.
                    tabOperLog.AutoEllipsis = true;
                    tabOperLog.BackColor = Color.White; tabOperLog.ForeColor = Color.Black; tabOperLog.IsRightAngel = true; tabOperLog.Location = new Point(0, 3);
                    tabOperLog.Name = "lbBilling";
                    // tabOperLog is the only extended item given white selected text and
                    // main-colour unselected text here, but the restyling loop at the end sets
                    // these colours alike for every button.
                    tabOperLog.SelectedBackgroundColor = ColorManager.UcBillingForm_MainColor; tabOperLog.SelectedBorderColor = ColorManager.UcBillingForm_MainColor; tabOperLog.SelectedForeColor = Color.White;
                    tabOperLog.Size = new Size(119, 21);
                    tabOperLog.TabIndex = 3;
                    // In this branch Tag holds a string such as "1", while the normal branch
                    // stores boxed ints such as 120, so any comparison against Tag sees a
                    // different type in each mode.
                    tabOperLog.Tag = "1";
                    tabOperLog.Text = "操作日志";
                    tabOperLog.TextAlign = ContentAlignment.MiddleLeft; tabOperLog.UnSelectedBackgroundColor = Color.White; tabOperLog.UnSelectedBorderColor = Color.White; tabOperLog.UnSelectForeColor = ColorManager.UcBillingForm_MainColor;
                    // Each button's Click is wired to its own handler in this partial class; this
                    // wiring, not Name or Tag, decides which page a click opens.
                    tabOperLog.Click += new EventHandler(tabOperLog_Click);
                    tabOperLog.Cursor = Cursors.Hand;

                    // tabPower at Y 47 is the first item under the lbLog group label at Y 26;
                    // unlike tabOperLog it sits at X 1.
                    tabPower.AutoEllipsis = true;
                    tabPower.BackColor = Color.White; tabPower.ForeColor = Color.Black; tabPower.IsRightAngel = true; tabPower.Location = new Point(1, 47);
                    tabPower.Name = "lbBilling";
                    // The selected foreground here equals the selected background, but the final
                    // loop overwrites SelectedForeColor with white, so that is what a selected tab
                    // actually shows.
                    tabPower.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabPower.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabPower.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabPower.Size = new Size(119, 21);
                    tabPower.TabIndex = 3;
                    tabPower.Tag = "2";
                    tabPower.Text = "用电管理";
                    tabPower.TextAlign = ContentAlignment.MiddleLeft; tabPower.UnSelectedBackgroundColor = Color.White; tabPower.UnSelectedBorderColor = Color.Black; tabPower.UnSelectForeColor = Color.Black;
                    tabPower.Click += new EventHandler(tabPower_Click);
                    tabPower.Cursor = Cursors.Hand;

                    // tabMoney at Y 68 follows tabPower in the group that starts under lbLog.
                    tabMoney.AutoEllipsis = true;
                    tabMoney.BackColor = Color.White; tabMoney.ForeColor = Color.Black; tabMoney.IsRightAngel = true; tabMoney.Location = new Point(1, 68);
                    tabMoney.Name = "lbMoney";
                    tabMoney.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabMoney.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabMoney.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabMoney.Size = new Size(119, 21);
                    tabMoney.TabIndex = 3;
                    tabMoney.Tag = "3";
                    tabMoney.Text = "资金管理";
                    tabMoney.TextAlign = ContentAlignment.MiddleLeft; tabMoney.UnSelectedBackgroundColor = Color.White; tabMoney.UnSelectedBorderColor = Color.Black; tabMoney.UnSelectForeColor = Color.Black;
                    tabMoney.Click += new EventHandler(tabMoney_Click);
                    tabMoney.Cursor = Cursors.Hand;

                    // tabExtend at Y 89 continues the same group.
                    tabExtend.AutoEllipsis = true;
                    tabExtend.BackColor = Color.White; tabExtend.ForeColor = Color.Black; tabExtend.IsRightAngel = true; tabExtend.Location = new Point(1, 89);
                    tabExtend.Name = "lbMore";
                    tabExtend.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabExtend.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabExtend.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabExtend.Size = new Size(119, 21);
                    tabExtend.TabIndex = 3;
                    tabExtend.Tag = "4";
                    tabExtend.Text = "拓展信息";
                    tabExtend.TextAlign = ContentAlignment.MiddleLeft; tabExtend.UnSelectedBackgroundColor = Color.White; tabExtend.UnSelectedBorderColor = Color.Black; tabExtend.UnSelectForeColor = Color.Black;
                    tabExtend.Click += new EventHandler(tabExtend_Click);
                    tabExtend.Cursor = Cursors.Hand;

                    // tabRateExtend at Y 110 ends at 131, where the lbModel group label starts.
                    tabRateExtend.AutoEllipsis = true;
                    tabRateExtend.BackColor = Color.White; tabRateExtend.ForeColor = Color.Black; tabRateExtend.IsRightAngel = true; tabRateExtend.Location = new Point(1, 110);
                    tabRateExtend.Name = "lbMoney";
                    tabRateExtend.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabRateExtend.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabRateExtend.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabRateExtend.Size = new Size(119, 21);
                    tabRateExtend.TabIndex = 3;
                    tabRateExtend.Tag = "5";
                    tabRateExtend.Text = "费率拓展";
                    tabRateExtend.TextAlign = ContentAlignment.MiddleLeft; tabRateExtend.UnSelectedBackgroundColor = Color.White; tabRateExtend.UnSelectedBorderColor = Color.Black; tabRateExtend.UnSelectForeColor = Color.Black;
                    tabRateExtend.Click += new EventHandler(tabRateExtend_Click);
                    tabRateExtend.Cursor = Cursors.Hand;

                    // tabPrice at Y 152 is the first item under lbModel, which spans 131 to 152.
                    tabPrice.AutoEllipsis = true;
                    tabPrice.BackColor = Color.White; tabPrice.ForeColor = Color.Black; tabPrice.IsRightAngel = true; tabPrice.Location = new Point(1, 152);
                    tabPrice.Name = "lbMoney";
                    tabPrice.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabPrice.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabPrice.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabPrice.Size = new Size(119, 21);
                    tabPrice.TabIndex = 3;
                    tabPrice.Tag = "7";
                    tabPrice.Text = "电价管理";
                    tabPrice.TextAlign = ContentAlignment.MiddleLeft; tabPrice.UnSelectedBackgroundColor = Color.White; tabPrice.UnSelectedBorderColor = Color.Black; tabPrice.UnSelectForeColor = Color.Black;
                    tabPrice.Cursor = Cursors.Hand;
                    tabPrice.Click += new EventHandler(tabPrice_Click);

                    // tabRefundLog at Y 236 is the first item under lbRemote, which starts at 215.
                    tabRefundLog.AutoEllipsis = true;
                    tabRefundLog.BackColor = Color.White; tabRefundLog.ForeColor = Color.Black; tabRefundLog.IsRightAngel = true; tabRefundLog.Location = new Point(1, 236);
                    tabRefundLog.Name = "lbBilling";
                    tabRefundLog.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabRefundLog.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabRefundLog.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabRefundLog.Size = new Size(119, 21);
                    tabRefundLog.TabIndex = 3;
                    tabRefundLog.Tag = "9";
                    tabRefundLog.Text = "退款记录";
                    tabRefundLog.TextAlign = ContentAlignment.MiddleLeft; tabRefundLog.UnSelectedBackgroundColor = Color.White; tabRefundLog.UnSelectedBorderColor = Color.Black; tabRefundLog.UnSelectForeColor = Color.Black;
                    tabRefundLog.Cursor = Cursors.Hand;
                    tabRefundLog.Click += new EventHandler(tabRefundLog_Click);

                    // tabTemperature at Y 257 follows tabRefundLog; tabFlow, created further down,
                    // fills the next slot at 278.
                    tabTemperature.AutoEllipsis = true;
                    tabTemperature.BackColor = Color.White; tabTemperature.ForeColor = Color.Black; tabTemperature.IsRightAngel = true; tabTemperature.Location = new Point(1, 257);
                    tabTemperature.Name = "lbMore";
                    tabTemperature.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabTemperature.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabTemperature.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabTemperature.Size = new Size(119, 21);
                    tabTemperature.TabIndex = 3;
                    tabTemperature.Tag = "10";
                    tabTemperature.Text = "温度趋势";
                    tabTemperature.TextAlign = ContentAlignment.MiddleLeft; tabTemperature.UnSelectedBackgroundColor = Color.White; tabTemperature.UnSelectedBorderColor = Color.Black; tabTemperature.UnSelectForeColor = Color.Black;
                    tabTemperature.Cursor = Cursors.Hand;
                    tabTemperature.Click += new EventHandler(tabTemperature_Click);

                    // tabDataFreeze at Y 320 is the first item under lbHarmonic, which starts at
                    // 300.
                    tabDataFreeze.AutoEllipsis = true;
                    tabDataFreeze.BackColor = Color.White; tabDataFreeze.ForeColor = Color.Black; tabDataFreeze.IsRightAngel = true; tabDataFreeze.Location = new Point(1, 320);
                    tabDataFreeze.Name = "lbMore";
                    tabDataFreeze.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabDataFreeze.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabDataFreeze.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabDataFreeze.Size = new Size(119, 21);
                    tabDataFreeze.TabIndex = 3;
                    tabDataFreeze.Tag = "12";
                    tabDataFreeze.Text = "数据冻结";
                    tabDataFreeze.TextAlign = ContentAlignment.MiddleLeft; tabDataFreeze.UnSelectedBackgroundColor = Color.White; tabDataFreeze.UnSelectedBorderColor = Color.Black; tabDataFreeze.UnSelectForeColor = Color.Black;
                    tabDataFreeze.Cursor = Cursors.Hand;
                    tabDataFreeze.Click += new EventHandler(tabDataFreeze_Click);

                    // tabPulseBase at Y 341 follows tabDataFreeze.
                    tabPulseBase.AutoEllipsis = true;
                    tabPulseBase.BackColor = Color.White; tabPulseBase.ForeColor = Color.Black; tabPulseBase.IsRightAngel = true; tabPulseBase.Location = new Point(1, 341);
                    tabPulseBase.Name = "lbBilling";
                    tabPulseBase.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabPulseBase.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabPulseBase.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabPulseBase.Size = new Size(119, 21);
                    tabPulseBase.TabIndex = 3;
                    tabPulseBase.Tag = "13";
                    tabPulseBase.Text = "脉冲底数";
                    tabPulseBase.TextAlign = ContentAlignment.MiddleLeft; tabPulseBase.UnSelectedBackgroundColor = Color.White; tabPulseBase.UnSelectedBorderColor = Color.Black; tabPulseBase.UnSelectForeColor = Color.Black;
                    tabPulseBase.Cursor = Cursors.Hand;
                    tabPulseBase.Click += new EventHandler(tabPulseBase_Click);

                    // tabRemainMoney at Y 363 is the lowest item in the extended menu.
                    tabRemainMoney.AutoEllipsis = true;
                    tabRemainMoney.BackColor = Color.White; tabRemainMoney.ForeColor = Color.Black; tabRemainMoney.IsRightAngel = true; tabRemainMoney.Location = new Point(1, 363);
                    tabRemainMoney.Name = "lbBilling";
                    tabRemainMoney.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabRemainMoney.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabRemainMoney.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabRemainMoney.Size = new Size(119, 21);
                    tabRemainMoney.TabIndex = 3;
                    tabRemainMoney.Tag = "14";
                    tabRemainMoney.Text = "剩余金额召测";
                    tabRemainMoney.TextAlign = ContentAlignment.MiddleLeft; tabRemainMoney.UnSelectedBackgroundColor = Color.White; tabRemainMoney.UnSelectedBorderColor = Color.Black; tabRemainMoney.UnSelectForeColor = Color.Black;
                    tabRemainMoney.Cursor = Cursors.Hand;
                    tabRemainMoney.Click += new EventHandler(tabRemainMoney_Click);

                    // tabFlow at Y 278 sits between tabTemperature (257) and the lbHarmonic label
                    // (300), even though it is created after the items below it.
                    tabFlow.AutoEllipsis = true;
                    tabFlow.BackColor = Color.White; tabFlow.ForeColor = Color.Black; tabFlow.IsRightAngel = true; tabFlow.Location = new Point(1, 278);
                    tabFlow.Name = "llbMore";
                    tabFlow.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabFlow.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabFlow.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabFlow.Size = new Size(119, 21);
                    tabFlow.TabIndex = 3;
                    tabFlow.Tag = "11";
                    tabFlow.Text = "流量管理";
                    tabFlow.TextAlign = ContentAlignment.MiddleLeft; tabFlow.UnSelectedBackgroundColor = Color.White; tabFlow.UnSelectedBorderColor = Color.Black; tabFlow.UnSelectForeColor = Color.Black;
                    tabFlow.Cursor = Cursors.Hand;
                    tabFlow.Click += new EventHandler(tabFlow_Click);

                    // tabStep at Y 173 sits directly under tabPrice (152) in the lbModel group.
                    tabStep.AutoEllipsis = true;
                    tabStep.BackColor = Color.White; tabStep.ForeColor = Color.Black; tabStep.IsRightAngel = true; tabStep.Location = new Point(1, 173);
                    tabStep.Name = "lbMore";
                    tabStep.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabStep.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabStep.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabStep.Size = new Size(119, 21);
                    tabStep.TabIndex = 3;
                    tabStep.Tag = "6";
                    tabStep.Text = "阶梯设置";
                    tabStep.TextAlign = ContentAlignment.MiddleLeft; tabStep.UnSelectedBackgroundColor = Color.White; tabStep.UnSelectedBorderColor = Color.Black; tabStep.UnSelectForeColor = Color.Black;
                    tabStep.Cursor = Cursors.Hand;
                    tabStep.Click += new EventHandler(tabStep_Click);

                    // tabPriceRecover at Y 194 ends at 215, where lbRemote begins.
                    tabPriceRecover.AutoEllipsis = true;
                    tabPriceRecover.BackColor = Color.White; tabPriceRecover.ForeColor = Color.Black; tabPriceRecover.IsRightAngel = true; tabPriceRecover.Location = new Point(1, 194);
                    tabPriceRecover.Name = "lbMore";
                    tabPriceRecover.SelectedBackgroundColor = Color.FromArgb(29, 125, 186); tabPriceRecover.SelectedBorderColor = Color.FromArgb(29, 125, 186); tabPriceRecover.SelectedForeColor = Color.FromArgb(29, 125, 186);
                    tabPriceRecover.Size = new Size(119, 21);
                    tabPriceRecover.TabIndex = 3;
                    tabPriceRecover.Tag = "7";
                    tabPriceRecover.Text = "价格追收";
                    tabPriceRecover.TextAlign = ContentAlignment.MiddleLeft; tabPriceRecover.UnSelectedBackgroundColor = Color.White; tabPriceRecover.UnSelectedBorderColor = Color.Black; tabPriceRecover.UnSelectForeColor = Color.Black;
                    tabPriceRecover.Cursor = Cursors.Hand;
                    tabPriceRecover.Click += new EventHandler(tabPriceRecover_Click);

                    // The four plain labels act as group headings between runs of buttons; their
                    // blue text is replaced by the main colour in the final loop, which treats
                    // every plain Label this way.
                    lbHarmonic.Location = new Point(1, 300);
                    lbHarmonic.Name = "label2";
                    lbHarmonic.Size = new Size(119, 21);
                    lbHarmonic.TabIndex = 1;
                    lbHarmonic.Text = "谐波参数设置";
                    lbHarmonic.ForeColor = Color.Blue;
                    lbRemote.Location = new Point(1, 215);
                    lbRemote.Name = "label1";
                    lbRemote.Size = new Size(119, 21);
                    lbRemote.TabIndex = 1;
                    lbRemote.Text = "远程控制类";
                    lbRemote.ForeColor = Color.Blue;
                    lbModel.Location = new Point(1, 131);
                    lbModel.Name = "lbModel";
                    lbModel.Size = new Size(119, 21);
                    lbModel.TabIndex = 1;
                    lbModel.Text = "用电类";
                    lbModel.ForeColor = Color.Blue;
                    lbLog.Location = new Point(1, 26);
                    lbLog.Name = "lbBilling";
                    lbLog.Size = new Size(119, 21);
                    lbLog.TabIndex = 1;
                    lbLog.Text = "日志类";
                    lbLog.ForeColor = Color.Blue;
                    // SuspendLayout batches the eighteen adds, ResumeLayout(false) skips an
                    // immediate pass, and PerformLayout then lays out pnlMenu once with all
                    // children present.
                    this.pnlMenu.SuspendLayout();
                    // Positions are absolute, so the add order does not change where items appear;
                    // it only sets their order in pnlMenu.Controls, which the final loop walks.
                    this.pnlMenu.Controls.Add(lbHarmonic);
                    this.pnlMenu.Controls.Add(lbRemote);
                    this.pnlMenu.Controls.Add(lbModel);
                    this.pnlMenu.Controls.Add(lbLog);
                    this.pnlMenu.Controls.Add(tabPriceRecover);
                    this.pnlMenu.Controls.Add(tabStep);
                    this.pnlMenu.Controls.Add(tabFlow);
                    this.pnlMenu.Controls.Add(tabRemainMoney);
                    this.pnlMenu.Controls.Add(tabPulseBase);
                    this.pnlMenu.Controls.Add(tabDataFreeze);
                    this.pnlMenu.Controls.Add(tabTemperature);
                    this.pnlMenu.Controls.Add(tabRefundLog);
                    this.pnlMenu.Controls.Add(tabPrice);
                    this.pnlMenu.Controls.Add(tabRateExtend);
                    this.pnlMenu.Controls.Add(tabExtend);
                    this.pnlMenu.Controls.Add(tabMoney);
                    this.pnlMenu.Controls.Add(tabPower);
                    this.pnlMenu.Controls.Add(tabOperLog);
                    this.pnlMenu.ResumeLayout(false);
                    this.pnlMenu.PerformLayout();
                    // btnMenu is disabled in this branch and in the normal branch alike.
                    btnMenu.Enabled = false;
                    // With several stations the collapse button and the station filter controls
                    // are shown, and no page is opened until the grid setup below runs.
                    if (isMultiStation)
                    {
                        btnCollapse.Visible = true;
                        lbStationName.Visible = lbStationFilter.Visible = txtStationFilter.Visible = btnStationFilter.Visible = true;
                    }
                    else
                    {
                        lbStationName.Visible = lbStationFilter.Visible = txtStationFilter.Visible = btnStationFilter.Visible = false;
                        // With one station there is nothing to pick first, so the operation-log
                        // page is opened at once by calling PerformClick on tabOperLog, whose
                        // Click handler is tabOperLog_Click.
                        tabOperLog.PerformClick();
                    }
                }
                else
                {
                    // Normal mode: unlike the extended branch, picTip and lbTip follow the same
                    // visibility as the station filter controls.
                    if (isMultiStation)
                    {
                        btnCollapse.Visible = true;
                        lbStationName.Visible = lbStationFilter.Visible = txtStationFilter.Visible = btnStationFilter.Visible = picTip.Visible = lbTip.Visible = true;
                    }
                    else
                    {
                        lbStationName.Visible = lbStationFilter.Visible = txtStationFilter.Visible = btnStationFilter.Visible = picTip.Visible = lbTip.Visible = false;
                    }
                    pnlStationGrid.ColumnHeaderBottomLineColor = pnlStationGrid.ColumnSplitLineColor = Color.FromArgb(29, 125, 186);
                    // pnlExtend is hidden and the top tabs are shown, the reverse of the extended
                    // branch.
                    pnlExtend.Visible = false;
                    topTab1.Visible = topTab2.Visible = topTab3.Visible = topTab4.Visible = topTab5.Visible = true;
                    // Seven buttons stacked 25 pixels apart starting at Y 4, so they land at 4,
                    // 29, 54, 79, 104, 129 and 154; 4 + 25 = 29 gives the second slot.
                    TabItemButton tabStatus3 = new TabItemButton();
                    TabItemButton tabWatch3 = new TabItemButton();
                    TabItemButton tabData3 = new TabItemButton();
                    TabItemButton tabIgnore3 = new TabItemButton();
                    TabItemButton tabMoneytWatch3 = new TabItemButton();
                    TabItemButton tabMoneyPlan3 = new TabItemButton();
                    TabItemButton tabPayLog3 = new TabItemButton();
                    // lbTip gets coral, centred text; it is a designer control, not a member of
                    // pnlMenu, so the final loop does not restyle it.
                    lbTip.ForeColor = Color.Coral;
                    lbTip.TextAlign = ContentAlignment.MiddleCenter;
                    tabStatus3.AutoEllipsis = true;
                    tabStatus3.BackColor = Color.White;
                    tabStatus3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabStatus3.IsRightAngel = true;
                    tabStatus3.Location = new Point(1, 4);
                    tabStatus3.Name = "tabStatus3";
                    tabStatus3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabStatus3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabStatus3.SelectedForeColor = Color.White;
                    tabStatus3.Size = new Size(119, 21);
                    tabStatus3.TabIndex = 0;
                    tabStatus3.Text = "终端状态";
                    tabStatus3.TextAlign = ContentAlignment.MiddleLeft;
                    tabStatus3.UnSelectedBackgroundColor = Color.White;
                    tabStatus3.UnSelectedBorderColor = Color.White;
                    tabStatus3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabStatus3.Cursor = Cursors.Hand;
                    // The font set on these buttons is the same one the final loop applies again.
                    tabStatus3.Font = FontManager.CommonFont;
                    // tabStatus3's Tag is the boxed int 120; tabMoneytWatch3, tabMoneyPlan3 and
                    // tabPayLog3 carry 110, and tabWatch3, tabData3 and tabIgnore3 get no Tag, so
                    // theirs stays null.
                    tabStatus3.Tag = 120;
                    tabStatus3.Click += new EventHandler(tabStatus_SingleClick);
                    tabWatch3.AutoEllipsis = true;
                    tabWatch3.BackColor = Color.White;
                    tabWatch3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabWatch3.IsRightAngel = true;
                    tabWatch3.Location = new Point(1, 29);
                    tabWatch3.Name = "tabWatch3";
                    tabWatch3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabWatch3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabWatch3.SelectedForeColor = Color.White;
                    tabWatch3.Size = new Size(119, 21);
                    tabWatch3.TabIndex = 0;
                    tabWatch3.Text = "电压电流";
                    tabWatch3.TextAlign = ContentAlignment.MiddleLeft;
                    tabWatch3.UnSelectedBackgroundColor = Color.White;
                    tabWatch3.UnSelectedBorderColor = Color.White;
                    tabWatch3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabWatch3.Cursor = Cursors.Hand;
                    tabWatch3.Font = FontManager.CommonFont;
                    // Handlers in this branch end in _SingleClick, a separate set from the
                    // handlers used by the extended menu.
                    tabWatch3.Click += new EventHandler(tabWatch_SingleClick);
                    tabData3.AutoEllipsis = true;
                    tabData3.BackColor = Color.White;
                    tabData3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabData3.IsRightAngel = true;
                    tabData3.Location = new Point(1, 54);
                    tabData3.Name = "tabData3";
                    tabData3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabData3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabData3.SelectedForeColor = Color.White;
                    tabData3.Size = new Size(119, 21);
                    tabData3.TabIndex = 0;
                    tabData3.Text = "投切状态";
                    tabData3.TextAlign = ContentAlignment.MiddleLeft;
                    tabData3.UnSelectedBackgroundColor = Color.White;
                    tabData3.UnSelectedBorderColor = Color.White;
                    tabData3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabData3.Cursor = Cursors.Hand;
                    tabData3.Font = FontManager.CommonFont;
                    tabData3.Click += new EventHandler(tabData_SingleClick);
                    tabIgnore3.AutoEllipsis = true;
                    tabIgnore3.BackColor = Color.White;
                    tabIgnore3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabIgnore3.IsRightAngel = true;
                    tabIgnore3.Location = new Point(1, 79);
                    tabIgnore3.Name = "tabIgnore3";
                    tabIgnore3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabIgnore3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabIgnore3.SelectedForeColor = Color.White;
                    tabIgnore3.Size = new Size(119, 21);
                    tabIgnore3.TabIndex = 0;
                    tabIgnore3.Text = "批次信息";
                    tabIgnore3.TextAlign = ContentAlignment.MiddleLeft;
                    tabIgnore3.UnSelectedBackgroundColor = Color.White;
                    tabIgnore3.UnSelectedBorderColor = Color.White;
                    tabIgnore3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabIgnore3.Cursor = Cursors.Hand;
                    tabIgnore3.Font = FontManager.CommonFont;
                    tabIgnore3.Click += new EventHandler(tabIgnore_SingleClick);
                    tabMoneytWatch3.AutoEllipsis = true;
                    tabMoneytWatch3.BackColor = Color.White;
                    tabMoneytWatch3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabMoneytWatch3.IsRightAngel = true;
                    tabMoneytWatch3.Location = new Point(1, 104);
                    tabMoneytWatch3.Name = "tabMoneytWatch3";
                    tabMoneytWatch3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabMoneytWatch3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabMoneytWatch3.SelectedForeColor = Color.White;
                    tabMoneytWatch3.Size = new Size(119, 21);
                    tabMoneytWatch3.TabIndex = 0;
                    tabMoneytWatch3.Text = "资金监视";
                    tabMoneytWatch3.Tag = 110;
                    tabMoneytWatch3.TextAlign = ContentAlignment.MiddleLeft;
                    tabMoneytWatch3.UnSelectedBackgroundColor = Color.White;
                    tabMoneytWatch3.UnSelectedBorderColor = Color.White;
                    tabMoneytWatch3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabMoneytWatch3.Cursor = Cursors.Hand;
                    tabMoneytWatch3.Font = FontManager.CommonFont;
                    tabMoneytWatch3.Click += new EventHandler(tabMoneytWatch_SingleClick);
                    tabMoneyPlan3.AutoEllipsis = true;
                    tabMoneyPlan3.BackColor = Color.White;
                    tabMoneyPlan3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabMoneyPlan3.IsRightAngel = true;
                    tabMoneyPlan3.Location = new Point(1, 129);
                    tabMoneyPlan3.Name = "tabMoneyPlan3";
                    tabMoneyPlan3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabMoneyPlan3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabMoneyPlan3.SelectedForeColor = Color.White;
                    tabMoneyPlan3.Size = new Size(119, 21);
                    tabMoneyPlan3.TabIndex = 0;
                    tabMoneyPlan3.Text = "余额补偿";
                    tabMoneyPlan3.Tag = 110;
                    tabMoneyPlan3.TextAlign = ContentAlignment.MiddleLeft;
                    tabMoneyPlan3.UnSelectedBackgroundColor = Color.White;
                    tabMoneyPlan3.UnSelectedBorderColor = Color.White;
                    tabMoneyPlan3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabMoneyPlan3.Cursor = Cursors.Hand;
                    tabMoneyPlan3.Font = FontManager.CommonFont;
                    tabMoneyPlan3.Click += new EventHandler(tabMoneyPlan_SingleClick);
                    tabPayLog3.AutoEllipsis = true;
                    tabPayLog3.BackColor = Color.White;
                    tabPayLog3.ForeColor = Color.FromArgb(29, 125, 186);
                    tabPayLog3.IsRightAngel = true;
                    tabPayLog3.Location = new Point(1, 154);
                    tabPayLog3.Name = "tabPayLog3";
                    tabPayLog3.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
                    tabPayLog3.SelectedBorderColor = Color.FromArgb(29, 125, 186);
                    tabPayLog3.SelectedForeColor = Color.White;
                    tabPayLog3.Size = new Size(119, 21);
                    tabPayLog3.TabIndex = 0;
                    tabPayLog3.Text = "购电记录";
                    tabPayLog3.Tag = 110;
                    tabPayLog3.TextAlign = ContentAlignment.MiddleLeft;
                    tabPayLog3.UnSelectedBackgroundColor = Color.White;
                    tabPayLog3.UnSelectedBorderColor = Color.White;
                    tabPayLog3.UnSelectForeColor = Color.FromArgb(29, 125, 186);
                    tabPayLog3.Cursor = Cursors.Hand;
                    tabPayLog3.Font = FontManager.CommonFont;
                    tabPayLog3.Click += new EventHandler(tabPayLog_SingleClick);
                    // Same batched-layout pattern as in the extended branch, here for seven
                    // buttons.
                    this.pnlMenu.SuspendLayout();
                    this.pnlMenu.Controls.Add(tabStatus3);
                    this.pnlMenu.Controls.Add(tabWatch3);
                    this.pnlMenu.Controls.Add(tabData3);
                    this.pnlMenu.Controls.Add(tabIgnore3);
                    this.pnlMenu.Controls.Add(tabMoneytWatch3);
                    this.pnlMenu.Controls.Add(tabMoneyPlan3);
                    this.pnlMenu.Controls.Add(tabPayLog3);
                    this.pnlMenu.ResumeLayout(false);
                    this.pnlMenu.PerformLayout();
                    btnMenu.Enabled = false;
                    // The second top tab is marked as clicked before the status tab is opened, so
                    // the top strip and the side menu both show a selection after loading.
                    topTab2.OnItemClicked();
                    // tabStatus3 is clicked in code to open the terminal status page by default,
                    // through its handler tabStatus_SingleClick.
                    tabStatus3.PerformClick();
                }
                // Several stations: the station grid is paged and the filter controls stay
                // available.
                if (isMultiStation)
                {
                    // Page size is how many 23-pixel rows fit in the grid height left after the
                    // column header and a 25-pixel reserve, rounded up; dividing by 23.0 keeps the
                    // fraction for Ceiling. For a height of 300 and a header of 30, (300 - 30 -
                    // 25) / 23.0 = 10.65, so 11 rows. If the grid is shorter than header plus 25,
                    // the result is zero or negative.
                    stationPageSize = (int)Math.Ceiling((pnlStationGrid.Height - dgvStation.ColumnHeadersHeight - 25) / 23.0);
                    // BindStationPage is called with the current stationPageIndex, so it has to
                    // come after stationPageSize is set just above.
                    BindStationPage(stationPageIndex);
                    // The next-page button depends only on the total station count: it is enabled
                    // at 10 or more stations, or at 9 or more in normal mode. With exactly 9
                    // stations it is disabled in extended mode and enabled in normal mode.
                    if (StaticDatas.listStation.Count >= 10 || (!isExtendMenuMode && StaticDatas.listStation.Count >= 9))
                    {
                        btnNextPage.Enabled = true;
                    }
                    else
                    {
                        btnNextPage.Enabled = false;
                    }
                    if (isExtendMenuMode)
                    {
                        // In extended mode the content header moves right by the width of topTab1,
                        // which was hidden in the extended branch above.
                        pnlContentHeader.Left = pnlContentHeader.Left + topTab1.Width;
                    }
                    else
                    {
                        pnlSearchBar.Visible = true;
                    }
                    // In normal mode the second control in pnlTopTabs is clicked when there are at
                    // least two, moving the selection from the topTab2 call above to whatever
                    // control sits at index 1.
                    if (!isExtendMenuMode && pnlTopTabs.Controls.Count > 1)
                    {
                        (pnlTopTabs.Controls[1] as TabItemButton).PerformClick();
                    }
                    // Grid lines and panel borders get the main colour, replacing the colour set
                    // on pnlStationGrid in both menu branches; the single-station branch applies
                    // the same styling.
                    pnlStationGrid.ColumnHeaderBottomLineColor = pnlStationGrid.ColumnSplitLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.ColumnHeaderBottomLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.ColumnSplitLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.HeaderHorizonalLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.GridViewLineColor = Color.White;
                    pnlLeft.BorderColor = ColorManager.UcBillingForm_MainColor;
                    pnlSearchBar.BorderColor = ColorManager.UcBillingForm_MainColor;
                    pnlContent.BorderColor = ColorManager.UcBillingForm_MainColor;
                }
                else
                {
                    // With one station the name label shows StaticDatas.InputStationName instead
                    // of a paged grid.
                    lbStationName.Text = StaticDatas.InputStationName;
                    pnlContent.BorderColor = ColorManager.UcBillingForm_MainColor;
                    // pnlExtend and the collapse button are hidden here for both menu modes,
                    // overriding the extended branch, which had shown pnlExtend.
                    pnlExtend.Visible = btnCollapse.Visible = false;
                    pnlLeft.BorderColor = ColorManager.UcBillingForm_MainColor;
                    pnlSearchBar.BorderColor = ColorManager.UcBillingForm_MainColor;
                    pnlStationGrid.ColumnHeaderBottomLineColor = pnlStationGrid.ColumnSplitLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.ColumnHeaderBottomLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.ColumnSplitLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.HeaderHorizonalLineColor = ColorManager.UcBillingForm_MainColor;
                    dgvStation.GridViewLineColor = Color.White;
                    if (isExtendMenuMode)
                    {
                        pnlSearchBar.Visible = false;
                        // The search bar is hidden and pnlDetail grows by its height minus 1 while
                        // moving up by the same amount, so its bottom edge stays fixed. With a
                        // 30-pixel bar and pnlDetail at Y 40 and height 200, it becomes Y 11 and
                        // height 229, both ending at 240.
                        pnlDetail.Height = pnlDetail.Size.Height + pnlSearchBar.Height - 1;
                        pnlDetail.Location = new Point(pnlDetail.Location.X, pnlDetail.Location.Y - pnlSearchBar.Height + 1);
                        pnlContentHeader.Left = pnlContentHeader.Left + topTab1.Width;
                        // The single input station is selected by its id, as no grid choice is
                        // offered in this mode.
                        SelectStation(StaticDatas.InputStationId);
                    }
                    else
                    {
                        pnlSearchBar.Visible = true;
                    }
                    // Only the single-station path subscribes to the static station dispatch
                    // event; since the event is static, it keeps a reference to this control for
                    // as long as the handler stays attached.
                    StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(StaticEventManager_OnStationDispatch);
                }
                // The left panel is 133 pixels wide and 3 pixels shorter than this control.
                pnlLeft.Size = new Size(133, this.Height - 3);
                // The collapse button is centred vertically with integer division; for a panel 500
                // high and a button 40 high its Y is 250 - 20 = 230.
                btnCollapse.Location = new Point(1, pnlLeft.Height / 2 - btnCollapse.Height / 2);
                // Reached only when at least one station exists; the empty-list path never clears
                // this flag.
                isFirstLoad = false;
                // Every child of pnlMenu is visited, both the controls added above and any the
                // designer placed there, and each is restyled on its own, so their order does not
                // matter.
                foreach (Object o in pnlMenu.Controls)
                {
                    // The exact-type comparison skips controls whose type derives from Label or
                    // TabItemButton, so only controls of exactly these two types are restyled.
                    if (o.GetType() == typeof(Label))
                    {
                        Label label = o as Label;
                        label.Font = FontManager.CommonFont;
                        // Labels get a light grey background, the main colour as text, and are
                        // anchored to the top and right of pnlMenu.
                        label.BackColor = Color.FromArgb(228, 228, 228);
                        label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        if (isMultiStation)
                        {
                            label.ForeColor = ColorManager.UcBillingForm_MainColor;
                        }
                        else
                        {
                            label.ForeColor = ColorManager.UcBillingForm_MainColor;
                        }
                    }
                    else if (o.GetType() == typeof(TabItemButton))
                    {
                        // These settings replace the colours each button got when it was built, so
                        // every side-menu tab ends with white unselected background and border,
                        // white selected text, and the main colour for unselected text and for the
                        // selected background and border.
                        TabItemButton button = o as TabItemButton;
                        button.UnSelectedBackgroundColor = Color.White;
                        button.UnSelectedBorderColor = Color.White;
                        button.SelectedForeColor = Color.White;
                        button.Font = FontManager.CommonFont;
                        // Buttons share the labels' top-right anchoring, so the whole column keeps
                        // its place against the right edge of pnlMenu when it is resized.
                        button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        if (isMultiStation)
                        {
                            button.UnSelectForeColor = ColorManager.UcBillingForm_MainColor;
                            button.SelectedBackgroundColor = ColorManager.UcBillingForm_MainColor;
                            button.SelectedBorderColor = ColorManager.UcBillingForm_MainColor;
                        }
                        else
                        {
                            button.UnSelectForeColor = ColorManager.UcBillingForm_MainColor;
                            button.SelectedBackgroundColor = ColorManager.UcBillingForm_MainColor;
                            button.SelectedBorderColor = ColorManager.UcBillingForm_MainColor;
                        }
                    }
                }
                // pnlLeft is repainted at once so the new border colours and menu styling show
                // without waiting for another invalidation.
                pnlLeft.Refresh();
            }
        }
    }
}

/*
 * Handles the toolbar, station and category clicks for a statistics view. The query button runs a
 * query chosen by m_StatisticsType, passing it the selected station, qL6KASNRMwc.SelectDate,
 * m_CurrentPage and that type's m_SortOrders entry. A station button click updates
 * m_SelectedStation and both station labels, and may switch the view back to ReceiptsForDate. It
 * then clears m_PageRecords and reloads page 1. The Next and Previous buttons page through the
 * station panel ten stations at a time. The category handlers reload data for the page they are
 * given.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;
using log4net;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 带工具条，带统计功能
    /// </summary>
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// 查询按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnQuery_Click(object sender, EventArgs e)
        {
            // Nothing runs while W2KKAQFQm0u is true. Otherwise cJUKAkWLhny is raised before the
            // dispatch and stays true for the paged query types. The types sent to
            // ReportPrint(null) lower it first.
            if (!W2KKAQFQm0u)
            {
                cJUKAkWLhny = true;
                // Each paged case pairs a QueryType with Date or Month granularity. A type with no
                // case here does nothing and leaves cJUKAkWLhny true.
                switch (m_StatisticsType)
                {
                    // For every query, a null m_SelectedStation means no single station is selected (the
                    // whole jurisdiction), so null is passed as the station id.
                    case UCDynamicType.ReceiptsForDate:
                        PrintPage(QueryType.站站交接班, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Date, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.CarForDate:
                        // CarForDate, TransportForDate, ArriverDelForDate and every Year type take
                        // the same path: clear the flag, then call ReportPrint(null) with no query
                        // arguments.
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.OutSourcingForDate:
                        PrintPageOut(QueryType.站外包合同, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Date, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TransportForDate:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.TakeDelForDate:
                        ReportQueryArchive(QueryType.一户一档, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Date, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.ArriverDelForDate:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.DeliveryForDate:
                        PrintPage(QueryType.客户资料, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Date, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.ReceiptsForMonth:
                        PrintPage(QueryType.站站交接班, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.CarForMonth:
                        // The Month variants of Car, Transport and ArriverDel each use their own
                        // ReportQuery method, while their Date variants fall back to ReportPrint.
                        ReportQueryStation(QueryType.站用车, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.OutSourcingForMonth:
                        PrintPageOut(QueryType.站外包合同, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TransportForMonth:
                        ReportQueryConfig(QueryType.站空配置, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TakeDelForMonth:
                        ReportQueryArchive(QueryType.一户一档, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.ArriverDelForMonth:
                        ReportQuerySwitch(QueryType.一户一闸, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.DeliveryForMonth:
                        PrintPage(QueryType.客户资料, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Month, m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    // All seven Year types are handled the same way, so the year granularity never
                    // reaches the paged query methods.
                    case UCDynamicType.ReceiptsForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.CarForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.OutSourcingForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.TransportForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.TakeDelForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.ArriverDelForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                    case UCDynamicType.DeliveryForYear:
                        cJUKAkWLhny = false;
                        ReportPrint(null);
                        break;
                }
            }
        }

        /// <summary>
        /// 站点按钮点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void stationbutton_Click(object sender, EventArgs e)
        {
            ///  单选按钮
            var result = sender as TabItemButton;
            // A null Tag clears the selection and copies the button's own caption into both
            // labels. A non-null Tag is cast to StationDTO.
            if (result.Tag != null)
            {
                m_SelectedStation = result.Tag as StationDTO;
                // If the Tag is not a StationDTO, m_SelectedStation ends up null, but the labels
                // and tDxKA1bncd7 keep their previous values.
                if (m_SelectedStation != null)
                {
                    tDxKA1bncd7 = false;
                    lblStationName.Text = m_SelectedStation.StationName;
                    lblStationToggle.Text = m_SelectedStation.StationName;
                    // The page count is recomputed for the chosen station only when W2KKAQFQm0u is
                    // set.
                    if (W2KKAQFQm0u)
                        InitPageCount(m_SelectedStation.StationId);
                }
            }
            else
            {
                m_SelectedStation = null;
                lblStationName.Text = (sender as TabItemButton).Text;
                lblStationToggle.Text = (sender as TabItemButton).Text;
                tDxKA1bncd7 = true;
            }

            TabItemButton tabButton6 = null;
            // tDxKA1bncd7 decides what the loop does. When it is true, the button tagged 110 is
            // hidden and the one tagged 120 is clicked. When it is false, every TabItemButton in
            // RggKAHZsMG4 is shown again. Tags are unboxed directly as int, so tagged buttons in
            // this panel carry int tags.
            foreach (var item in RggKAHZsMG4.Controls)
            {
                if (item.GetType() == typeof(TabItemButton))
                {
                    var i = item as TabItemButton;
                    if (tDxKA1bncd7)
                    {
                        if (i.Tag != null)
                        {
                            if ((int)i.Tag == 120)
                            {
                                tabButton6 = i;
                            }
                            // The 120 button is only remembered if it comes before the 110 button
                            // in the Controls order. Otherwise tabButton6 is still null here, and
                            // no click or type switch happens.
                            if ((int)i.Tag == 110)
                            {
                                i.Visible = false;
                                if (tabButton6 != null)
                                {
                                    // The date group is clicked, then the 120 button, and
                                    // m_StatisticsType is forced to ReceiptsForDate. Because this
                                    // happens before the reload below, InitPageData uses that
                                    // type's sort order.
                                    lblByDate.OnItemClicked();
                                    tabButton6.OnItemClick();
                                    m_StatisticsType = UCDynamicType.ReceiptsForDate;//交接班item  
                                }
                            }
                        }
                    }
                    else
                    {
                        i.Visible = true;
                    }
                }
            }

            // Hh5KAVpQdRZ is set and the cached page records are cleared before page 1 is loaded.
            // The reload passes true as its second argument, while the category handlers pass
            // false.
            Hh5KAVpQdRZ = true;
            m_PageRecords.Clear();
            InitPageData(1, true, m_SortOrders[m_StatisticsType]);
        }

        /// <summary>
        /// 向后翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAfter_Click(object sender, EventArgs e)
        {

            int maxPageNum = 1;
            if (!W2KKAQFQm0u)
            {
                // Stations are shown ten per page, and one extra entry is counted when W2KKAQFQm0u
                // is false. For 30 stations that gives ceil(31/10) = 4 pages, against ceil(30/10)
                // = 3 when the flag is true.
                maxPageNum = (int)Math.Ceiling((StaticDatas.listStation.Count + 1) / 10.0);
            }
            else
            {
                maxPageNum = (int)Math.Ceiling(StaticDatas.listStation.Count / 10.0);
            }

            // m_StationPage is the 1-based current page. Moving forward enables the Previous button,
            // and the Next button is disabled once the last page is reached.
            if (m_StationPage < maxPageNum)
            {

                btnPreviousStations.Enabled = true;
                m_StationPage++;
                // The panel is rebuilt for the new page before the Next button's state is checked,
                // so Next turns off on arrival at the last page.
                ReloadPanel(m_StationPage);
                if (m_StationPage == maxPageNum)
                {
                    btnNextStations.Enabled = false;
                }
            }
            else
            {
                // A click arriving on or past the last page only disables Next and does not reload
                // the panel.
                btnNextStations.Enabled = false;
            }



        }
        /// <summary>
        /// 向前翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevious_Click(object sender, EventArgs e)
        {

            // This mirrors btnAfter_Click. Stepping back re-enables Next, and Previous is disabled
            // once page 1 is reached. Previous is also disabled if the click arrives on page 1.
            if (m_StationPage > 1)
            {
                btnNextStations.Enabled = true;
                m_StationPage--;
                ReloadPanel(m_StationPage);
                if (m_StationPage <= 1)
                {
                    btnPreviousStations.Enabled = false;
                }
            }
            else
            {
                btnPreviousStations.Enabled = false;
            }

        }

        #region 按钮分类单击事件


        /// <summary>
        /// 按天_交接班
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="pageNum"></param>
        void dateButtonHand_Click(Control control, object data, int pageNum)
        {
            // The category handlers reload the requested page using the sort order of the current
            // m_StatisticsType. They do not clear m_PageRecords the way a station click does.
            InitPageData(pageNum, false, m_SortOrders[m_StatisticsType]);
        }
        /// <summary>
        /// 按月_交接班
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="pageNum"></param>
        void monthButtonHand_Click(Control control, object data, int pageNum)
        {
            InitPageData(pageNum, false, m_SortOrders[m_StatisticsType]);
        }
        /// <summary>
        /// 按年_交接班
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="pageNum"></param>
        void yearButtonHand_Click(Control control, object data, int pageNum)
        {
            // The date, month and year handlers are identical: each ignores control and data and
            // forwards only pageNum.
            InitPageData(pageNum, false, m_SortOrders[m_StatisticsType]);
        }
        void allStation01_Click(Control control, object data, int pageNum)
        {
            // Unlike the other category handlers, this one ignores pageNum and always loads page
            // 1.
            InitPageData(1, false, m_SortOrders[m_StatisticsType]);
        }

        #endregion
    }
}

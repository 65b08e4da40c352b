/*
 * Declares the member fields of one part of a partial Windows Forms user control derived from
 * UCContentControl. The fields include tab buttons, a date range set through calendar labels and
 * pickers, a consignee drop-down, a keyword filter box with its button, and a main data grid whose
 * columns mix text, link, checkbox and image cells. Alongside the controls it keeps view state:
 * two first-time flags, a loading flag, a string-to-int map, a tooltip, a checkbox header cell, a
 * search style, a procedure-switch handler, a lock object and three static predicates over
 * StationReconsignmentDataDTO items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    public partial class UCDailyCashReportControl : UCContentControl
    {
        /// <summary>
        /// Starts as null; this declaration creates no container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control types come from ee56ControlLib, except the plain Labels, the FlowLayoutPanel and
        /// the grid column fields, which are standard System.Windows.Forms types.
        /// </summary>
        private ee56ControlLib.XColorPanel panel1;
        private ee56ControlLib.TabItemButton tabBtnUnPay;
        private ee56ControlLib.TabItemButton tabBtnOtherPay;
        private ee56ControlLib.TabItemButton tabBtnShortPay;
        private ee56ControlLib.TabItemButton tabBtnIncludeTaxs;
        private ee56ControlLib.TabItemButton tabBtnAidPollution;
        private ee56ControlLib.TabItemButton tabBtnOilPay;
        private ee56ControlLib.XColorPanel pn_branch;
        private ee56ControlLib.XShadowButton btnToday;
        private ee56ControlLib.XColorPanel panel13;
        private ee56ControlLib.XColorPanel panel2;
        private System.Windows.Forms.Label labelX1;
        private System.Windows.Forms.Label labelX2;
        private ee56ControlLib.ClickChangedLabel hyperlinkStartCalendar;
        private ee56ControlLib.ClickChangedLabel hyperlinkEndCalendar;
        private ee56ControlLib.XColorPanel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label labelX3;
        /// <summary>
        /// The start and end CalendarPicker fields are named UpDownWidthStart and UpDownWidthEnd,
        /// and they are separate from the ClickChangedLabel fields declared above.
        /// </summary>
        private ee56ControlLib.CalendarPicker UpDownWidthStart;
        private System.Windows.Forms.Label labelX4;
        private ee56ControlLib.CalendarPicker UpDownWidthEnd;
        private System.Windows.Forms.Label labelX5;
        private ee56ControlLib.XDataGridViewBase dwxMain;
        /// <summary>
        /// Only cmbConsignee is protected, so a derived control can reach it; every other control
        /// field here is private.
        /// </summary>
        protected ee56ControlLib.XTextBoxDropDownList cmbConsignee;
        private System.Windows.Forms.Label labelX6;
        private ee56ControlLib.AlphaBlendTextBox tbKeyFilt;
        private ee56ControlLib.XShadowButton btnFilter;
        /// <summary>
        /// Despite its name, loadingCircleX is a plain Label.
        /// </summary>
        private System.Windows.Forms.Label loadingCircleX;
        private System.Windows.Forms.Label labelX7;
        private System.Windows.Forms.Label labelX8;
        private System.Windows.Forms.Label labelX9;
        /// <summary>
        /// Column fields are typed by cell kind: colTransfer is a link column, colPayBy a checkbox
        /// column, colBarCode an image column, and the rest are text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colInx;
        private System.Windows.Forms.Label labelX10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSwb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCont;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReconsignment;
        private System.Windows.Forms.DataGridViewLinkColumn colTransfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOmtTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComplaintTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsSettled;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPayBy;
        private System.Windows.Forms.DataGridViewImageColumn colBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaybillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcdTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTicketNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyncAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActualPayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTreatmentResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.Label labelX11;

        /// <summary>
        /// 默认搜索开始日期默认当前日之前一个月
        /// </summary>
        private bool firstTimeInit = true;
        /// <summary>
        /// 默认搜索结束日期默认当前日
        /// </summary>
        private bool isFirstTimeInitTimeEnd = true;
        /// <summary>
        /// 当前用户所属站点
        /// </summary>
        private ResourcesOccupiedDTO stationResourcesOccupiedDTO;
        /// <summary>
        /// 是否正在加载发货记录
        /// </summary>
        private bool isLoadingSendData = false;
        /// <summary>
        /// SendEvveRel.dgvRearscreenQueryResult控件显示的列在于数据表中集合一一对应位置
        /// </summary>
        private Dictionary<string, int> dgvRearscreenQueryResultColumnsMap;
        private XToolTip showDgvRearscreenQueryResultTip;
        private DataGridViewCheckboxHeaderCell dgvRearscreenQueryResultCheckboHeaderCell;
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until something assigns it.
        /// </summary>
        private StateEnum.CheckType SearchStyle;
        /// <summary>
        /// Delegate field with no initializer, so it is null until assigned, and invoking it while
        /// null throws NullReferenceException.
        /// </summary>
        private UCHeaderMenuBase.SwitchProcedureHandler switchProcedures;
        /// <summary>
        /// Declared without an initializer, so it is null until assigned, and a lock statement on a
        /// null reference throws ArgumentNullException.
        /// </summary>
        private object lockObject;
        
        /// <summary>
        /// The three predicates are static, so one value for each is shared by every instance of
        /// the control, and each is null until assigned.
        /// </summary>
        private static Predicate<StationReconsignmentDataDTO> noReceive;
        private static Predicate<StationReconsignmentDataDTO> cenerReceiv;
        private static Predicate<StationReconsignmentDataDTO> diliverBack;
    }
}

/*
 * Declares the fields of a content control derived from UCContentControl. The controls are nested
 * color panels, a query button beside two calendar pickers, a data grid with 32 typed columns, six
 * tab buttons with a flow panel, a search-type drop-down and a submit button. Alongside them it
 * keeps two layout sizes, a flag for whether the search type is initialized, the current check
 * type, station code-and-name text and a resource-occupation DTO. It also holds five separate
 * lists of station conclusion DTOs, each typed to its own DTO kind.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using log4net;

namespace evverel
{
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        /// <summary>
        /// Container that WinForms conventionally uses to track components so they are disposed
        /// together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private XColorPanel colorPanelMain;

        private XColorPanel colorPanelQuery;

        private XShadowButton btnQuery;

        private CalendarPicker calendarPicker1;

        private Label label1;

        private CalendarPicker calendarPicker2;

        private Label label2;

        /// <summary>
        /// The grid's columns are column1 to column32. Most are text columns; column2 is an image
        /// column, column5 is a link column and column16 is a disable-checkbox column.
        /// </summary>
        private XDataGridViewBase dgvConclusion;

        private XColorPanel colorPanelTabs;

        private XShadowButton btnSubmit;

        /// <summary>
        /// First of six tab buttons, tabItemButton1 to tabItemButton6, declared next to
        /// flowLayoutPanelTabs.
        /// </summary>
        private TabItemButton tabItemButton1;

        private TabItemButton tabItemButton2;

        private TabItemButton tabItemButton3;

        private TabItemButton tabItemButton4;

        private TabItemButton tabItemButton5;

        private TabItemButton tabItemButton6;

        private FlowLayoutPanel flowLayoutPanelTabs;

        /// <summary>
        /// The only protected field, so derived controls can reach the search-type drop-down; every
        /// other field is private.
        /// </summary>
        protected XTextBoxDropDownList ddlSearchType;

        private Label lblSearchType;

        private XColorPanel colorPanelSearch;

        private FlowLayoutPanel flowLayoutPanelSearch;

        private Label label3;

        private DataGridViewTextBoxColumn column1;

        private DataGridViewImageColumn column2;

        private DataGridViewTextBoxColumn column3;

        private DataGridViewTextBoxColumn column4;

        private DataGridViewLinkColumn column5;

        private DataGridViewTextBoxColumn column6;

        private DataGridViewTextBoxColumn column7;

        private DataGridViewTextBoxColumn column8;

        private DataGridViewTextBoxColumn column9;

        private DataGridViewTextBoxColumn column10;

        private DataGridViewTextBoxColumn column11;

        private DataGridViewTextBoxColumn column12;

        private DataGridViewTextBoxColumn column13;

        private DataGridViewTextBoxColumn column14;

        private DataGridViewTextBoxColumn column15;

        /// <summary>
        /// Column type comes from the control library rather than the standard
        /// DataGridViewCheckBoxColumn.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn column16;

        private DataGridViewTextBoxColumn column17;

        private DataGridViewTextBoxColumn column18;

        private DataGridViewTextBoxColumn column19;

        private DataGridViewTextBoxColumn column20;

        private DataGridViewTextBoxColumn column21;

        private DataGridViewTextBoxColumn column22;

        private DataGridViewTextBoxColumn column23;

        private DataGridViewTextBoxColumn column24;

        private DataGridViewTextBoxColumn column25;

        private DataGridViewTextBoxColumn column26;

        private DataGridViewTextBoxColumn column27;

        private DataGridViewTextBoxColumn column28;

        private DataGridViewTextBoxColumn column29;

        private DataGridViewTextBoxColumn column30;

        private DataGridViewTextBoxColumn column31;

        private DataGridViewTextBoxColumn column32;

        private Label label4;

        /// <summary>
        /// 按钮高度
        /// </summary>
        private int buttonHeight;

        /// <summary>
        /// 填充符
        /// </summary>
        private int padding;

        /// <summary>
        /// 查询类型初始化是否完成
        /// </summary>
        private bool searchTypeInitialized;

        /// <summary>
        /// 资源占用DTO
        /// </summary>
        private ResourcesOccupiedDTO resourcesOccupied;

        /// <summary>
        /// Readonly with no initializer, so it stays 0 unless a constructor assigns it, and it
        /// cannot change after construction.
        /// </summary>
        private readonly int fixedValue;

        private bool stateFlag;

        /// <summary>
        /// 文本框编辑器
        /// </summary>
        private SearchTextBoxDropDown searchTextBoxDropDown;

        /// <summary>
        /// 网点编号和名称
        /// </summary>
        private string stationCodeAndName;

        /// <summary>
        /// 审批类型
        /// </summary>
        private CheckType checkType;

        /// <summary>
        /// 托运审批DTO列表集合
        /// </summary>
        private List<StationConcludeConsignmentDTO> consignmentList;

        /// <summary>
        /// 转运审批DTO列表集合
        /// </summary>
        private List<StationConcludeReconsignmentDTO> reconsignmentList;

        /// <summary>
        /// 外协审批DTO列表集合
        /// </summary>
        private List<StationConcludeOutsourcingDTO> outsourcingList;

        /// <summary>
        /// 装卸审批DTO列表集合
        /// </summary>
        private List<StationConcludeLoadingDTO> loadingList;

        /// <summary>
        /// 接送货审批DTO列表集合
        /// </summary>
        private List<StationConcludePickUpDTO> pickUpList;
    }
}

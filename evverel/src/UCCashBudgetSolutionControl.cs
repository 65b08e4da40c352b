/*
 * Declares the fields of a partial control class: labels, colour panels, a calendar picker, shadow
 * buttons, two grids and their columns, including thirty-one day check-box columns, and then plain
 * state fields. Only priorYearData and three flags get a value where they are declared. Every
 * other reference field starts null, and the Rectangle starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Drawing;

namespace evverel
{
	/// <summary>
	/// 资金预算-站存资金收支情况 UC
	/// </summary>
	public partial class UCCashBudgetSolutionControl : UCContentControl
	{
		/// <summary>
		/// This field has no initialiser, so it is null when the control is constructed, and any
		/// code that disposes through it has to allow for that.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private ee56ControlLib.XColorPanel colorPanelTop;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label4;
		private ee56ControlLib.CalendarPicker reportPeriodPicker;
		private ee56ControlLib.XShadowButton button1;
		private ee56ControlLib.XShadowButton button2;
		private ee56ControlLib.XDataGridViewBase dgvStation;
		private ee56ControlLib.XColorPanel colorPanelMain;
		private ee56ControlLib.XDataGridViewBase dgvCash;
		private ee56ControlLib.XShadowButton button3;
		private ee56ControlLib.XShadowButton button4;
		private ee56ControlLib.XShadowButton button5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private ChatPanel chatPanel1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private ChatPanel chatPanel2;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// These nine text columns are declared before the image and day columns. Declaration order
		/// alone does not set their display order, which follows the order they are added to a
		/// grid.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn column9;
		private System.Windows.Forms.DataGridViewImageColumn imageColumn;
		/// <summary>
		/// One check-box column per day of the month. Thirty-one columns are enough for the longest
		/// month.
		/// </summary>
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay1;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay2;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay3;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay4;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay5;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay6;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay7;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay8;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay9;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay10;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay11;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay12;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay13;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay14;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay15;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay16;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay17;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay18;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay19;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay20;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay21;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay22;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay23;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay24;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay25;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay26;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay27;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay28;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay29;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay30;
		private ee56ControlLib.DataGridViewDisableCheckBoxColumn colDay31;
		private System.Windows.Forms.DataGridViewTextBoxColumn column10;
		private System.Windows.Forms.DataGridViewTextBoxColumn column11;
		private System.Windows.Forms.Label label10;

		/// <summary>
		/// This field starts null, so it must be assigned before any of its members are read.
		/// </summary>
		EvveRel.Application.MainBoundedContext.DTO.ResourcesOccupiedDTO resourcesOccupied;
		//选择的是否是全部站
		bool selectAllStation;
		/// <summary>
		/// This starts null rather than as an empty table, so no row or column count can be read
		/// from it until a table is assigned.
		/// </summary>
		DataTable sourceData0;
		bool btnShowSelected = false;
		bool headerClick = false;

		List<string> queryStation0;//用于判断站之间的切换
		/// <summary>
		/// Like queryStation0, and unlike priorYearData, this list starts null. It has to be
		/// created or assigned before items are added or counted.
		/// </summary>
		List<string> selectStations;

		/// <summary>
		/// This is created along with the control, so it starts out empty rather than null.
		/// </summary>
		Dictionary<string, List<StationCashReportDTO>> priorYearData = new Dictionary<string, List<StationCashReportDTO>>();
		/// <summary>
		/// This delegate field is null until a handler is assigned, so invoking it before then
		/// throws a NullReferenceException.
		/// </summary>
		UCHeaderMenuBase.SwitchProcedureHandler isSwitchProcedureHandle;
		/// <summary>
		/// This starts null, not string.Empty, so string.IsNullOrEmpty covers the unset case where
		/// a plain comparison with an empty string would not.
		/// </summary>
		string _query;
		/// <summary>
		/// This flag has no initialiser, so it starts false, the same as the flags set explicitly
		/// to false above.
		/// </summary>
		bool firstLoad;
		bool mouseover = false;
		/// <summary>
		/// Rectangle is a struct, so this starts as Rectangle.Empty with X, Y, Width and Height all
		/// 0. Reading it before assignment gives a zero-sized rectangle rather than an exception.
		/// </summary>
		Rectangle VirginSize;
		/// <summary>
		/// This starts null, the same as selectStations, and must be assigned before it is read.
		/// </summary>
		List<string> selectArray;
	}
}

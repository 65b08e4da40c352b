/*
 * Lays out the submission grid's columns for the current check type. InitGridColumns reads the
 * checkType field once and picks one of six fixed layouts. Each layout decides which of columns 12
 * to 14 are shown, sets column widths through SetColumnWidth, writes header captions by column
 * position, and points the dataColumn fields at source property names. Every column is addressed
 * by its index in dataGridView.Columns, so these layouts depend on the order in which the grid's
 * columns were added. Because checkType is read only when the method runs, it has to be set before
 * the call, and the method has to run again whenever it changes.
 */
using EvveRel.EntityBase;
using EvveRel.ApplicationUI;
using EvveRel.Application;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.ApplicationUI.EntityDragGrid;
using EvveRel.Application.MainBoundedContext.AggregateMedel;
using EvveRel.Application.MainBoundedContext.DataType;
using EvveRel.ApplicationUI.Control;
using EvveRel.ApplicationUI.UITree;
using EvveRel.Workflow;
using EvveRel.ApplicationUI.Control.TextBox;
using EvveRel.ApplicationUI.Control.ComboBox;
using EvveRel.Application.MainBoundedContext.SystemDao;
using evverel.Properties;
using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using EvveRel.Application.MainBoundedContext.Excel;
using EVVEREL.EntityModel;
using System.Runtime.CompilerServices;

namespace evverel
{
	public partial class UCSubmitConclusionContrns : UCContentControl
	{
		/// <summary>
		/// NoInlining stops the JIT from folding this method into its callers, so it always runs as
		/// a frame of its own. The method reads the checkType field and the grid's existing column
		/// collection, so both must be ready before it is called; an index past the last column
		/// makes the Columns indexer throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitGridColumns()
		{
			// Runs before the switch, so column 5 gets the date format for every check type,
			// including the ones handled by the default branch. The format is applied only to
			// values that are DateTime or otherwise formattable; a value that is already a string
			// is displayed as it is.
			dataGridView.Columns[5].DefaultCellStyle.Format = "yyyy-MM-dd";
			// Nothing follows the switch, so each case is the whole layout for its check type. Any
			// property a case does not assign keeps its current value, whether that comes from the
			// designer or from an earlier call with another check type.
			switch (checkType)
			{
				// A check type without a case of its own leaves visibility, widths, headers and
				// bindings exactly as they are; only the column 5 date format above has been
				// applied.
				default:
					return;
				// Layout with column 12 (厂家经济类型) and column 13 (申请单位) shown and column 14 hidden.
				case CheckType.调试监造:
					dataGridView.Columns[14].Visible = false;
					dataGridView.Columns[12].Visible = true;
					dataGridView.Columns[13].Visible = true;
					// Columns 0, 2 and 3 get widths 30, 45 and 57 in every case, and column 1 is
					// never given a width or a header here, so it keeps whatever it already has.
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					SetColumnWidth(dataGridView.Columns[5], 67);
					SetColumnWidth(dataGridView.Columns[6], 80);
					SetColumnWidth(dataGridView.Columns[7], 65);
					SetColumnWidth(dataGridView.Columns[8], 57);
					SetColumnWidth(dataGridView.Columns[9], 57);
					SetColumnWidth(dataGridView.Columns[10], 57);
					SetColumnWidth(dataGridView.Columns[11], 57);
					SetColumnWidth(dataGridView.Columns[12], 57);
					SetColumnWidth(dataGridView.Columns[13], 69);
					SetColumnWidth(dataGridView.Columns[15], 30);
					// Captions are only written from column 4 on; columns 0 to 3 keep their
					// existing header text in every case.
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "厂商名称";
					dataGridView.Columns[7].HeaderText = "缺陷描述";
					dataGridView.Columns[8].HeaderText = "开始时间";
					dataGridView.Columns[9].HeaderText = "结束时间";
					dataGridView.Columns[10].HeaderText = "检验工时(分时)";
					dataGridView.Columns[11].HeaderText = "工时功能";
					dataGridView.Columns[12].HeaderText = "厂家经济类型";
					dataGridView.Columns[13].HeaderText = "申请单位";
					// Header text and DataPropertyName are set separately, so changing a caption
					// above does not change what a column is bound to, and the other way round.
					// Each DataPropertyName must match a property or column name in the grid's
					// data source for the cell to show a value.
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "厂商名称";
					dataColumn4.DataPropertyName = "缺陷描述";
					dataColumn5.DataPropertyName = "开始时间";
					dataColumn6.DataPropertyName = "结束时间";
					dataColumn7.DataPropertyName = "检验工时(分时)";
					dataColumn8.DataPropertyName = "工时功能";
					dataColumn9.DataPropertyName = "厂家经济类型";
					dataColumn10.DataPropertyName = "申请单位";
					dataColumn12.DataPropertyName = "是否需要运保合同";
					dataColumn15.DataPropertyName = "运保合同状态";
					dataColumn16.DataPropertyName = "委托单位整改措施";
					dataColumn17.DataPropertyName = "驻厂监督经费是否提交";

					break;
				// Layout with all three of columns 12, 13 and 14 shown, and the most captions of
				// any case: eleven, from 出厂品名 through 厂家经济类型.
				case CheckType.同行评审:
					// A C# assignment yields the value it assigned, so the innermost assignment
					// sets column 14 to true and that true flows outward to columns 13 and 12.
					dataGridView.Columns[12].Visible = (dataGridView.Columns[13].Visible = (dataGridView.Columns[14].Visible = true));
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					SetColumnWidth(dataGridView.Columns[5], 58);
					SetColumnWidth(dataGridView.Columns[6], 58);
					SetColumnWidth(dataGridView.Columns[7], 57);
					SetColumnWidth(dataGridView.Columns[8], 57);
					SetColumnWidth(dataGridView.Columns[9], 57);
					SetColumnWidth(dataGridView.Columns[10], 57);
					SetColumnWidth(dataGridView.Columns[11], 57);
					SetColumnWidth(dataGridView.Columns[12], 55);
					SetColumnWidth(dataGridView.Columns[13], 68);
					SetColumnWidth(dataGridView.Columns[14], 57);
					SetColumnWidth(dataGridView.Columns[15], 30);
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "厂商名称";
					dataGridView.Columns[7].HeaderText = "设备型号";
					dataGridView.Columns[8].HeaderText = "出厂编号";
					dataGridView.Columns[9].HeaderText = "缺陷描述";
					dataGridView.Columns[10].HeaderText = "开始时间";
					dataGridView.Columns[11].HeaderText = "结束时间";
					dataGridView.Columns[12].HeaderText = "检验工时(分时)";
					dataGridView.Columns[13].HeaderText = "工时功能";
					dataGridView.Columns[14].HeaderText = "厂家经济类型";
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "厂商名称";
					dataColumn4.DataPropertyName = "设备型号";
					dataColumn5.DataPropertyName = "出厂编号";
					dataColumn6.DataPropertyName = "缺陷描述";
					dataColumn7.DataPropertyName = "开始时间";
					dataColumn8.DataPropertyName = "结束时间";
					dataColumn9.DataPropertyName = "检验工时(分时)";
					dataColumn10.DataPropertyName = "工时功能";
					dataColumn11.DataPropertyName = "申请单位";
					dataColumn12.DataPropertyName = "厂家经济性质";
					dataColumn13.DataPropertyName = "是否需要运保合同";
					dataColumn14.DataPropertyName = "驻厂监督经费是否提交";
					dataColumn15.DataPropertyName = "运保合同状态";
					dataColumn16.DataPropertyName = "委托单位整改措施";
					dataColumn17.DataPropertyName = "是否需要结算";
					dataColumn18.DataPropertyName = "运输方式";
					dataColumn19.DataPropertyName = "运保合同文件附件编号";
					dataColumn20.DataPropertyName = "运保合同文件附件编号";
					dataColumn21.DataPropertyName = "运保合同文件附件编号";

					break;
				// Layout with only column 12 shown, captioned 申请单位. Column 5 is widened to 110
				// here, compared with 67 in the 调试监造 case.
				case CheckType.性能验收:
					dataGridView.Columns[12].Visible = true;
					// Column 14 is set to false first, and that false is then assigned to column
					// 13 as well.
					dataGridView.Columns[13].Visible = (dataGridView.Columns[14].Visible = false);
					dataGridView.Columns[5].DefaultCellStyle.Format = "yyyy-MM-dd";
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					SetColumnWidth(dataGridView.Columns[5], 110);
					SetColumnWidth(dataGridView.Columns[6], 57);
					SetColumnWidth(dataGridView.Columns[7], 57);
					SetColumnWidth(dataGridView.Columns[8], 57);
					SetColumnWidth(dataGridView.Columns[9], 57);
					SetColumnWidth(dataGridView.Columns[10], 57);
					SetColumnWidth(dataGridView.Columns[11], 67);
					SetColumnWidth(dataGridView.Columns[12], 60);
					SetColumnWidth(dataGridView.Columns[15], 30);
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "出厂编码";
					dataGridView.Columns[7].HeaderText = "合同数量";
					dataGridView.Columns[8].HeaderText = "缺陷描述";
					dataGridView.Columns[9].HeaderText = "开始时间";
					dataGridView.Columns[10].HeaderText = "结束时间";
					dataGridView.Columns[11].HeaderText = "检验工时(分时)";
					dataGridView.Columns[12].HeaderText = "申请单位";
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "出厂编码";
					dataColumn4.DataPropertyName = "合同数量";
					dataColumn5.DataPropertyName = "缺陷描述";
					dataColumn6.DataPropertyName = "开始时间";
					dataColumn7.DataPropertyName = "结束时间";
					dataColumn8.DataPropertyName = "检验工时(分时)";
					dataColumn9.DataPropertyName = "工时功能";
					// In this case 申请单位 is bound through dataColumn22 and 厂家经济性质 through
					// dataColumn23, not through the lower-numbered fields that other cases use for
					// these names.
					dataColumn22.DataPropertyName = "申请单位";
					dataColumn23.DataPropertyName = "厂家经济性质";
					dataColumn12.DataPropertyName = "运保合同状态";
					dataColumn15.DataPropertyName = "委托单位整改措施";
					dataColumn16.DataPropertyName = "驻厂监督经费是否提交";
					dataColumn17.DataPropertyName = "是否需要运保合同";
					dataColumn18.DataPropertyName = "运输方式";
					dataColumn24.DataPropertyName = "";
					dataColumn19.DataPropertyName = "运保合同文件附件编号";
					dataColumn20.DataPropertyName = "运保合同文件附件编号";
					dataColumn13.DataPropertyName = "是否需要运保合同";
					dataColumn14.DataPropertyName = "驻厂监督经费是否提交";

					break;
				// Layout with columns 12, 13 and 14 all hidden. Widths and captions stop at column
				// 11, apart from column 15, which still gets a width of 30.
				case CheckType.抽样试验:
					// The false assigned to column 14 is passed outward through columns 13 and 12,
					// so all three are hidden.
					dataGridView.Columns[12].Visible = (dataGridView.Columns[13].Visible = (dataGridView.Columns[14].Visible = false));
					dataGridView.Columns[5].DefaultCellStyle.Format = "yyyy-MM-dd";
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					// Column 5 is widened to 117, the same as in the 厂外第三方检测 case.
					SetColumnWidth(dataGridView.Columns[5], 117);
					SetColumnWidth(dataGridView.Columns[6], 57);
					SetColumnWidth(dataGridView.Columns[7], 68);
					SetColumnWidth(dataGridView.Columns[8], 57);
					SetColumnWidth(dataGridView.Columns[9], 72);
					SetColumnWidth(dataGridView.Columns[10], 69);
					SetColumnWidth(dataGridView.Columns[11], 57);
					SetColumnWidth(dataGridView.Columns[15], 30);
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "厂商名称";
					dataGridView.Columns[7].HeaderText = "合同数量";
					dataGridView.Columns[8].HeaderText = "缺陷描述";
					dataGridView.Columns[9].HeaderText = "开始时间";
					dataGridView.Columns[10].HeaderText = "结束时间";
					dataGridView.Columns[11].HeaderText = "检验工时(分时)";
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "厂商名称";
					dataColumn4.DataPropertyName = "合同数量";
					dataColumn5.DataPropertyName = "缺陷描述";
					dataColumn6.DataPropertyName = "开始时间";
					dataColumn7.DataPropertyName = "结束时间";
					dataColumn8.DataPropertyName = "检验工时(分时)";
					dataColumn12.DataPropertyName = "是否需要运保合同";
					dataColumn15.DataPropertyName = "驻厂监督经费是否提交";
					dataColumn16.DataPropertyName = "运保合同状态";
					dataColumn17.DataPropertyName = "委托单位整改措施";
					dataColumn18.DataPropertyName = "运输方式";
					dataColumn19.DataPropertyName = "运保合同文件附件编号";

					break;
				// Layout with only column 12 shown, captioned 申请单位. It follows the 性能验收 layout,
				// but columns 6 and 7 are captioned 出厂编码 and 厂商名称 instead of 出厂编码 and 合同数量.
				case CheckType.厂外第三方检测:
					dataGridView.Columns[12].Visible = true;
					// Column 14 is hidden first, and that false is then assigned to column 13 as
					// well, leaving column 12 as the only one of the three that is visible.
					dataGridView.Columns[13].Visible = (dataGridView.Columns[14].Visible = false);
					dataGridView.Columns[5].DefaultCellStyle.Format = "yyyy-MM-dd";
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					SetColumnWidth(dataGridView.Columns[5], 117);
					SetColumnWidth(dataGridView.Columns[6], 57);
					SetColumnWidth(dataGridView.Columns[7], 57);
					SetColumnWidth(dataGridView.Columns[8], 57);
					SetColumnWidth(dataGridView.Columns[9], 57);
					SetColumnWidth(dataGridView.Columns[10], 69);
					SetColumnWidth(dataGridView.Columns[11], 57);
					SetColumnWidth(dataGridView.Columns[12], 80);
					SetColumnWidth(dataGridView.Columns[15], 30);
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "出厂编码";
					dataGridView.Columns[7].HeaderText = "厂商名称";
					dataGridView.Columns[8].HeaderText = "缺陷描述";
					dataGridView.Columns[9].HeaderText = "开始时间";
					dataGridView.Columns[10].HeaderText = "结束时间";
					dataGridView.Columns[11].HeaderText = "检验工时(分时)";
					dataGridView.Columns[12].HeaderText = "申请单位";
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "出厂编码";
					dataColumn4.DataPropertyName = "厂商名称";
					dataColumn5.DataPropertyName = "缺陷描述";
					dataColumn6.DataPropertyName = "开始时间";
					dataColumn7.DataPropertyName = "结束时间";
					dataColumn8.DataPropertyName = "检验工时(分时)";
					dataColumn9.DataPropertyName = "工时功能";
					dataColumn22.DataPropertyName = "申请单位";
					// Here dataColumn12 is bound to 是否需要结算, while the 调试监造 and 抽样试验 cases bind it
					// to 是否需要运保合同 and the 性能验收 case binds it to 运保合同状态.
					dataColumn12.DataPropertyName = "是否需要结算";
					dataColumn15.DataPropertyName = "运保合同状态";
					dataColumn16.DataPropertyName = "驻厂监督经费是否提交";
					dataColumn17.DataPropertyName = "是否需要运保合同";

					break;
				// Layout with all three of columns 12, 13 and 14 shown, captioned 申请单位, 工时功能 and
				// 厂家经济类型. This is the order the 调试监造 case uses for its three names, but shifted to
				// different column positions.
				case CheckType.例行试验:
					dataGridView.Columns[12].Visible = (dataGridView.Columns[13].Visible = (dataGridView.Columns[14].Visible = true));
					// This case gives no width to column 15, so column 15 keeps the width it had
					// before the call, for example the 30 set by a previous call with another
					// check type.
					SetColumnWidth(dataGridView.Columns[0], 30);
					SetColumnWidth(dataGridView.Columns[2], 45);
					SetColumnWidth(dataGridView.Columns[3], 57);
					SetColumnWidth(dataGridView.Columns[4], 90);
					SetColumnWidth(dataGridView.Columns[5], 67);
					SetColumnWidth(dataGridView.Columns[6], 67);
					SetColumnWidth(dataGridView.Columns[7], 50);
					SetColumnWidth(dataGridView.Columns[8], 54);
					SetColumnWidth(dataGridView.Columns[9], 55);
					SetColumnWidth(dataGridView.Columns[10], 57);
					SetColumnWidth(dataGridView.Columns[11], 58);
					SetColumnWidth(dataGridView.Columns[12], 69);
					SetColumnWidth(dataGridView.Columns[13], 57);
					SetColumnWidth(dataGridView.Columns[14], 70);
					SetColumnWidth(dataGridView.Columns[14], 70);
					dataGridView.Columns[4].HeaderText = "出厂品名";
					dataGridView.Columns[5].HeaderText = "出厂日期";
					dataGridView.Columns[6].HeaderText = "出厂编码";
					dataGridView.Columns[7].HeaderText = "合同数量";
					dataGridView.Columns[8].HeaderText = "缺陷描述";
					dataGridView.Columns[9].HeaderText = "开始时间";
					dataGridView.Columns[10].HeaderText = "结束时间";
					dataGridView.Columns[11].HeaderText = "检验工时(分时)";
					dataGridView.Columns[12].HeaderText = "申请单位";
					dataGridView.Columns[13].HeaderText = "工时功能";
					dataGridView.Columns[14].HeaderText = "厂家经济类型";
					// Twenty-one dataColumn fields are assigned here; any dataColumn field not
					// listed keeps whatever binding it already had.
					dataColumn1.DataPropertyName = "出厂品名";
					dataColumn2.DataPropertyName = "出厂日期";
					dataColumn3.DataPropertyName = "出厂编码";
					dataColumn4.DataPropertyName = "合同数量";
					dataColumn5.DataPropertyName = "缺陷描述";
					dataColumn6.DataPropertyName = "开始时间";
					dataColumn7.DataPropertyName = "结束时间";
					dataColumn8.DataPropertyName = "检验工时(分时)";
					dataColumn9.DataPropertyName = "工时功能";
					dataColumn10.DataPropertyName = "申请单位";
					dataColumn11.DataPropertyName = "申请单位";
					dataColumn12.DataPropertyName = "是否需要运保合同";
					dataColumn25.DataPropertyName = "";
					dataColumn26.DataPropertyName = "";
					dataColumn15.DataPropertyName = "运保合同状态";
					dataColumn16.DataPropertyName = "委托单位整改措施";
					dataColumn17.DataPropertyName = "驻厂监督经费是否提交";
					dataColumn18.DataPropertyName = "运输方式";
					dataColumn19.DataPropertyName = "运保合同文件附件编号";
					dataColumn21.DataPropertyName = "运保合同文件附件编号";
					dataColumn24.DataPropertyName = "";
					dataColumn13.DataPropertyName = "是否需要运保合同";
					dataColumn20.DataPropertyName = "运保合同文件附件编号";
					dataColumn14.DataPropertyName = "驻厂监督经费是否提交";

					break;
			}
		}
	}
}

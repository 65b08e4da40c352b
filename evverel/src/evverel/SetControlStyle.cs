/*
 * Holds shared helpers that give WinForms and ee56ControlLib controls the app's look and input
 * rules, plus nullable number conversion and arithmetic for values shown in forms. Each public
 * button or grid style is only a palette passed to one private setter, SetButtonColors or
 * SetGridStyle, so font, cursor and the common grid settings are kept in one place. The validation
 * helpers each build a regex and a tip and pass them to SetRegex, which acts only on XTextBox or
 * AlphaBlendTextBox. The conversions all run through the generic Parse. BingDataToEndPoint moves
 * results from another thread onto a control's UI thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 控件样式与输入校验的统一设置，以及界面上金额、数量的换算。
    /// </summary>
    public static class SetControlStyle
    {
        #region 按钮样式
        /// <summary>
        /// Sets every color property on each call, so a later style fully replaces an earlier one.
        /// The selected border and font reuse the normal border and fore colors, so only the fill
        /// changes when the button is selected.
        /// </summary>
        private static void SetButtonColors(XShadowButton button, Color top, Color bottom, Color border, Color fore, Color selectTop, Color selectBottom)
        {
            button.TopColor = top;
            button.BottomColor = bottom;
            button.BorderColor = border;
            button.ForeColor = fore;
            button.SelectTopColor = selectTop;
            button.SelectBottomColor = selectBottom;
            button.SelectBorderColor = border;
            button.SelectFontColor = fore;
            // All three Enabled colors get one fixed value, the same for every style.
            button.EnabledTopColor = button.EnabledBottomColor = button.EnableBorderColor = Color.FromArgb(209, 209, 209);
            button.IsRightAngle = true;
            button.Font = FontManager.CommonFont;
            button.Cursor = Cursors.Hand;
            // Invalidate queues a repaint so the new colors appear at once.
            button.Invalidate();
        }

        /// <summary>
        /// 蓝色按钮；is55 为 true 时宽度取标准的 55 像素
        /// </summary>
        public static void SetNewBlueButtonStyle(XShadowButton button, bool is55 = true)
        {
            Color blue = Color.FromArgb(29, 125, 186);
            // Fill and border use the same blue. The second shade is used for both halves of the
            // selected fill.
            SetButtonColors(button, blue, blue, blue, Color.White, Color.FromArgb(52, 146, 206), Color.FromArgb(52, 146, 206));
            // is55 defaults to true, so callers that want to keep the current width must pass
            // false, as SetBlueButtonStyle and SetWhiteBlueButtonStyle do.
            if (is55)
            {
                button.Width = 55;
            }
        }

        /// <summary>
        /// 蓝色按钮
        /// </summary>
        public static void SetBlueButtonStyle(XShadowButton button)
        {
            SetNewBlueButtonStyle(button, false);
        }

        /// <summary>
        /// 白底蓝框蓝字按钮
        /// </summary>
        public static void SetBlueLineButtonStyle(XShadowButton button)
        {
            Color blue = Color.FromArgb(29, 125, 186);
            SetButtonColors(button, Color.White, Color.White, blue, blue, Color.FromArgb(235, 244, 251), Color.FromArgb(235, 244, 251));
        }

        /// <summary>
        /// 白底蓝字按钮；isSelected 为 true 时蓝底白字
        /// </summary>
        public static void SetWhiteBlueButtonStyle(XShadowButton button, bool isSelected)
        {
            // Can be called again whenever the selection changes. Both branches set all colors, so
            // toggling leaves nothing behind from the other state.
            if (isSelected)
            {
                SetNewBlueButtonStyle(button, false);
            }
            else
            {
                SetBlueLineButtonStyle(button);
            }
        }

        /// <summary>
        /// 管理弹出窗体的按钮：主题色底白字
        /// </summary>
        public static void SetManagePopupFormButtonStyle(XShadowButton button)
        {
            // The fill comes from ColorManager.UcBillingForm_MainColor, the same color used for
            // link labels, link columns and the default scroll bar thumb.
            Color main = ColorManager.UcBillingForm_MainColor;
            SetButtonColors(button, main, main, main, Color.White, Color.FromArgb(30, 175, 170), Color.FromArgb(30, 175, 170));
        }

        /// <summary>
        /// 常用按钮：白到浅灰渐变，灰框深色字
        /// </summary>
        public static void SetCommonButtonStyle(XShadowButton button)
        {
            // The top and bottom colors differ here, which gives the gradient. Most other styles
            // pass the same color twice for a flat fill.
            SetButtonColors(button, Color.White, Color.FromArgb(232, 232, 232), Color.FromArgb(190, 190, 190), ColorManager.Common_FontColor, Color.White, Color.FromArgb(245, 245, 245));
        }

        /// <summary>
        /// 白底灰字按钮
        /// </summary>
        public static void SetWhiteBackAndGrayForeButtonStyle(XShadowButton button)
        {
            SetButtonColors(button, Color.White, Color.White, Color.FromArgb(204, 204, 204), Color.FromArgb(102, 102, 102), Color.FromArgb(245, 245, 245), Color.FromArgb(245, 245, 245));
        }

        /// <summary>
        /// 线框按钮：白底，主题色边框与文字
        /// </summary>
        public static void SetNewLineButtonStyle(XShadowButton button)
        {
            Color main = ColorManager.UcBillingForm_MainColor;
            SetButtonColors(button, Color.White, Color.White, main, main, Color.FromArgb(230, 245, 244), Color.FromArgb(230, 245, 244));
        }

        /// <summary>
        /// 绿色按钮
        /// </summary>
        public static void SetGreenButtonStyle(XShadowButton button)
        {
            Color green = Color.FromArgb(76, 175, 80);
            SetButtonColors(button, green, green, green, Color.White, Color.FromArgb(102, 187, 106), Color.FromArgb(102, 187, 106));
        }

        /// <summary>
        /// 灰色按钮
        /// </summary>
        public static void SetGrayButtonStyle(XShadowButton button)
        {
            Color gray = Color.FromArgb(164, 164, 164);
            SetButtonColors(button, gray, gray, gray, Color.White, Color.FromArgb(180, 180, 180), Color.FromArgb(180, 180, 180));
        }

        /// <summary>
        /// 线路价格按钮：橙色
        /// </summary>
        public static void SetLinePriceButtonStyle(XShadowButton button)
        {
            Color orange = Color.FromArgb(249, 92, 21);
            SetButtonColors(button, orange, orange, orange, Color.White, Color.FromArgb(251, 120, 60), Color.FromArgb(251, 120, 60));
        }

        /// <summary>
        /// 链接标签：主题色，悬停下划线
        /// </summary>
        public static void SetLinkLabelStyle(LinkLabel linkLabel)
        {
            // All three link states get the same color, so a visited link looks the same as an
            // unvisited one.
            linkLabel.LinkColor = linkLabel.ActiveLinkColor = linkLabel.VisitedLinkColor = ColorManager.UcBillingForm_MainColor;
            linkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLabel.Font = FontManager.CommonFont;
            linkLabel.Cursor = Cursors.Hand;
        }
        #endregion

        #region 表格样式
        /// <summary>
        /// Applies the common grid baseline: no borders, no row headers, full-row selection, and no
        /// adding, deleting or resizing of rows by the user. Selected text keeps the normal fore
        /// color, so only the background marks a selected row.
        /// </summary>
        private static void SetGridStyle(DataGridView grid, Color headerBack, Color headerFore, Color lineColor, Color selectionBack)
        {
            grid.BackgroundColor = Color.White;
            grid.BorderStyle = BorderStyle.None;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            grid.EnableHeadersVisualStyles = false;
            grid.RowHeadersVisible = false;
            // Turning AllowUserToAddRows off also removes the empty new-row line at the bottom.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.GridColor = lineColor;
            grid.ColumnHeadersDefaultCellStyle.BackColor = headerBack;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = headerFore;
            grid.ColumnHeadersDefaultCellStyle.Font = FontManager.CommonFont;
            grid.DefaultCellStyle.Font = FontManager.CommonFont;
            grid.DefaultCellStyle.ForeColor = ColorManager.DataGridView_ForeColor;
            grid.DefaultCellStyle.SelectionBackColor = selectionBack;
            grid.DefaultCellStyle.SelectionForeColor = ColorManager.DataGridView_ForeColor;
            // The as-cast yields null for a plain DataGridView, which then gets only the standard
            // properties above.
            XDataGridViewBase x = grid as XDataGridViewBase;
            if (x != null)
            {
                // The custom grid paints its own header, lines and selection, so the same palette
                // is copied into its own properties.
                x.ColumnHeaderColor = headerBack;
                x.ColumnHeaderBottomLineColor = lineColor;
                x.GridViewLineColor = lineColor;
                x.IsRowSeparate = true;
                x.SelectionRowsBackColor = selectionBack;
                x.ColumnHeaderHoverColor = ColorManager.DataGridView_ColumnHeaderMouseHover_BackColor;
            }
        }

        /// <summary>管理界面表格</summary>
        public static void SetManageDataGridViewStyle(DataGridView grid)
        {
            // Each grid style differs only in the header, line and selection colors it passes. The
            // header text is always ColorManager.Common_FontColor.
            SetGridStyle(grid, Color.FromArgb(241, 241, 241), ColorManager.Common_FontColor, Color.FromArgb(221, 221, 221), Color.FromArgb(222, 239, 252));
        }

        /// <summary>消息窗体表格</summary>
        public static void SetMessageFormDataGridViewStyle(DataGridView grid)
        {
            SetGridStyle(grid, Color.FromArgb(234, 243, 252), ColorManager.Common_FontColor, Color.FromArgb(221, 221, 221), Color.FromArgb(222, 239, 252));
        }

        /// <summary>常用表格</summary>
        public static void SetCommonDataGridViewStyle(DataGridView grid)
        {
            SetGridStyle(grid, Color.White, ColorManager.Common_FontColor, Color.FromArgb(191, 241, 240), Color.FromArgb(235, 241, 218));
        }

        /// <summary>常用表格（2014 版样式）</summary>
        public static void SetCommonDataGridViewStyle2014(DataGridView grid)
        {
            SetGridStyle(grid, Color.FromArgb(230, 245, 244), ColorManager.Common_FontColor, Color.FromArgb(211, 214, 219), Color.FromArgb(235, 241, 218));
        }

        /// <summary>基础表格</summary>
        public static void SetBasicDataGridViewStyle(DataGridView grid)
        {
            SetGridStyle(grid, Color.FromArgb(246, 246, 246), ColorManager.Common_FontColor, Color.FromArgb(230, 230, 230), Color.FromArgb(222, 239, 252));
        }

        /// <summary>弹出窗体表格</summary>
        public static void SetPopupDataGridViewStyle(DataGridView grid)
        {
            SetGridStyle(grid, Color.FromArgb(241, 241, 241), ColorManager.Common_FontColor, Color.FromArgb(221, 221, 221), Color.FromArgb(255, 241, 224));
        }

        /// <summary>线上外发表格</summary>
        public static void SetOnLineOutsourcingDataGridViewStyle(DataGridView grid)
        {
            SetGridStyle(grid, Color.FromArgb(255, 243, 235), ColorManager.Common_FontColor, Color.FromArgb(250, 215, 195), Color.FromArgb(255, 241, 224));
        }

        /// <summary>
        /// 表格所有列设为只读
        /// </summary>
        public static void setDataGridViewColumnReadonly(DataGridView grid)
        {
            // Only affects the columns that exist at the time of the call. Columns added later
            // stay editable.
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.ReadOnly = true;
            }
        }

        /// <summary>
        /// 链接列：指定颜色（默认主题色），悬停下划线
        /// </summary>
        public static void SetDataGridViewLinkColumnStyle(DataGridViewColumn column, Color color)
        {
            // The link-specific colors apply only to a DataGridViewLinkColumn. Any other column
            // type still gets the cell fore colors below.
            DataGridViewLinkColumn link = column as DataGridViewLinkColumn;
            if (link != null)
            {
                link.LinkColor = link.ActiveLinkColor = link.VisitedLinkColor = color;
                link.LinkBehavior = LinkBehavior.HoverUnderline;
                // With TrackVisitedState off, a clicked link keeps its color.
                link.TrackVisitedState = false;
            }
            column.DefaultCellStyle.ForeColor = color;
            // Also sets the selection fore color. This column style overrides the grid-wide
            // SelectionForeColor set in SetGridStyle, so the link keeps its color on a selected
            // row.
            column.DefaultCellStyle.SelectionForeColor = color;
        }

        /// <summary>
        /// 主题色的链接列
        /// </summary>
        public static void SetDataGridViewLinkColumnStyle(DataGridViewColumn column)
        {
            SetDataGridViewLinkColumnStyle(column, ColorManager.UcBillingForm_MainColor);
        }

        /// <summary>
        /// 操作列：居中的主题色链接，不排序
        /// </summary>
        public static void SetDataGridViewOperateColumnStyle(DataGridViewColumn column)
        {
            SetDataGridViewLinkColumnStyle(column, ColorManager.UcBillingForm_MainColor);
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion

        #region 滚动条样式
        /// <summary>
        /// Green and VerticalScrollBarType share the theme color. Any value not listed here,
        /// including other enum members, falls to the default color.
        /// </summary>
        private static Color ScrollBarColor(EnumDataGirdScrollBarType type)
        {
            switch (type)
            {
                case EnumDataGirdScrollBarType.Orange:
                    return Color.FromArgb(249, 92, 21);
                case EnumDataGirdScrollBarType.Green:
                case EnumDataGirdScrollBarType.VerticalScrollBarType:
                    return ColorManager.UcBillingForm_MainColor;
                case EnumDataGirdScrollBarType.YeallowType:
                    return Color.FromArgb(240, 180, 40);
                case EnumDataGirdScrollBarType.Blue:
                    return Color.FromArgb(29, 125, 186);
                default:
                    return Color.FromArgb(180, 180, 180);
            }
        }

        /// <summary>
        /// 表格滚动条配色
        /// </summary>
        public static void SetStyleDataGiridViewVScrollBarBarSkin(DataGiridViewVScrollBar scrollBar, EnumDataGirdScrollBarType type)
        {
            scrollBar.ThrumbBackgroundColor = ScrollBarColor(type);
            // The thumb color depends on the type. The track background is the same fixed color
            // for every type.
            scrollBar.BackColor = Color.FromArgb(241, 241, 241);
            scrollBar.Invalidate();
        }

        /// <summary>
        /// 面板滚动条配色
        /// </summary>
        public static void SetScrollBarBarSkinStyle(XVScrollBar scrollBar, EnumDataGirdScrollBarType type)
        {
            scrollBar.ThrumbBackgroundColor = ScrollBarColor(type);
            scrollBar.BackColor = Color.FromArgb(241, 241, 241);
            // VerticalScrollBarType hides the up and down buttons; every other type shows them.
            scrollBar.IsShowUpAndDown = type != EnumDataGirdScrollBarType.VerticalScrollBarType;
            scrollBar.Invalidate();
        }
        #endregion

        #region 输入校验
        /// <summary>
        /// Checks XTextBox first, then AlphaBlendTextBox. Any other control type is skipped without
        /// notice, so the regex helpers have no effect on a plain TextBox.
        /// </summary>
        private static void SetRegex(Control control, string pattern, string tip)
        {
            XTextBox xTextBox = control as XTextBox;
            AlphaBlendTextBox alphaBlendTextBox = control as AlphaBlendTextBox;
            if (xTextBox != null)
            {
                xTextBox.SetRegex(pattern, tip);
            }
            else if (alphaBlendTextBox != null)
            {
                alphaBlendTextBox.SetRegex(pattern, tip);
            }
        }

        /// <summary>可为空：已设的规则（都可为空）保留，未设规则时任意输入</summary>
        public static void SetTextRegexNullable(Control control)
        {
            XTextBox xTextBox = control as XTextBox;
            AlphaBlendTextBox alphaBlendTextBox = control as AlphaBlendTextBox;
            // If a rule is already set, it is kept, so this call never replaces a stricter pattern
            // set earlier.
            if ((xTextBox != null && xTextBox.HasRegex) || (alphaBlendTextBox != null && alphaBlendTextBox.HasRegex))
            {
                return;
            }
            // The pattern [\s\S]* matches any text, including line breaks. The tip is null.
            SetRegex(control, @"^[\s\S]*$", null);
        }

        /// <summary>最多 maxLength 个字符</summary>
        public static void SetTextRegexMaxLength(Control control, int maxLength)
        {
            // For example, maxLength 20 gives ^[\s\S]{0,20}$. Line breaks count as characters.
            SetRegex(control, @"^[\s\S]{0," + maxLength + "}$", "最多输入" + maxLength + "个字");
        }

        /// <summary>数字：整数部分最多 integerLength 位，小数最多 decimalLength 位，可为空</summary>
        public static void SetTextRegexFloat(Control control, int decimalLength, int integerLength)
        {
            // The parameter order is decimals first, then integer digits. For example,
            // decimalLength 2 and integerLength 5 give ^(\d{1,5}(\.\d{0,2})?)?$. This accepts "",
            // "12345", "3.14" and also "12." (zero decimals), and rejects "-1", ".5" and "123456".
            SetRegex(control, @"^(\d{1," + integerLength + @"}(\.\d{0," + decimalLength + "})?)?$", "请输入数字，整数最多" + integerLength + "位，小数最多" + decimalLength + "位");
        }

        /// <summary>min 到 max 之间的整数，可为空</summary>
        public static void SetTextRegexIntRange(Control control, int min, int max)
        {
            // The regex limits only the digit count, using the longer of min and max. For example,
            // min 1 and max 365 give length 3, so "999" passes the regex and the range is enforced
            // by the Validating handler below. The pattern has no sign, so negative numbers cannot
            // be typed.
            int length = Math.Max(min.ToString().Length, max.ToString().Length);
            SetRegex(control, @"^(\d{1," + length + "})?$", "请输入" + min + "到" + max + "之间的整数");
            // For AlphaBlendTextBox the handler is attached to its inner textbox. For other
            // controls the as-cast gives null unless the control is a TextBoxBase, and a plain
            // TextBox still gets clamping even though SetRegex ignored it.
            TextBoxBase box = control is AlphaBlendTextBox ? ((AlphaBlendTextBox)control).textbox : control as TextBoxBase;
            if (box != null)
            {
                // Each call subscribes one more handler to the same box.
                box.Validating += delegate(object sender, System.ComponentModel.CancelEventArgs e)
                {
                    int value;
                    // Empty or unparsable text is left unchanged. e.Cancel is never set, so focus
                    // always leaves the box.
                    if (int.TryParse(box.Text, out value) && (value < min || value > max))
                    {
                        // Clamps into range. With min 1 and max 365, "999" becomes "365" and "0"
                        // becomes "1".
                        box.Text = Math.Max(min, Math.Min(max, value)).ToString();
                    }
                };
            }
        }

        /// <summary>11 位手机号，可为空</summary>
        public static void SetTextRegexMobile(Control control)
        {
            // Accepts exactly 11 digits starting with 1, or empty.
            SetRegex(control, @"^(1\d{10})?$", "请输入11位手机号");
        }

        /// <summary>固定电话，可为空</summary>
        public static void SetTextRegexTel(Control control)
        {
            // Accepts an optional 3–4 digit area code with an optional hyphen, then a 7–8 digit
            // number, then an optional hyphen and a 1–6 digit extension. For example,
            // "021-1234567-88" matches.
            SetRegex(control, @"^((\d{3,4}-?)?\d{7,8}(-\d{1,6})?)?$", "请输入正确的电话号码");
        }

        /// <summary>手机号或固定电话，可为空</summary>
        public static void SetTextRegexPhone(Control control)
        {
            // Combines the mobile and landline patterns as alternatives inside one optional group.
            SetRegex(control, @"^(1\d{10}|(\d{3,4}-?)?\d{7,8}(-\d{1,6})?)?$", "请输入正确的手机号或电话号码");
        }

        /// <summary>电子邮箱，可为空</summary>
        public static void SetTextRegexEmail(Control control)
        {
            SetRegex(control, @"^([\w.+-]+@[\w-]+(\.[\w-]+)+)?$", "请输入正确的邮箱地址");
        }

        /// <summary>运单号：字母与数字，可为空</summary>
        public static void SetTextRegexConsignment(Control control)
        {
            // Allows letters, digits and hyphens, up to 32 characters. Empty input is allowed.
            SetRegex(control, @"^[A-Za-z0-9-]{0,32}$", "运单号只能是字母和数字");
        }
        #endregion

        #region 数值换算
        /// <summary>
        /// 转为金额；空值为 defaultValue，不是数字时记下字段与界面名并返回 defaultValue
        /// </summary>
        public static decimal? ConvertToDecimal(string fieldName, string formName, object value, decimal? defaultValue = null)
        {
            // The lambda adapts decimal.TryParse, which parses with the current culture, to the
            // TryParser shape. This lets one Parse method serve both decimal and int.
            return Parse(fieldName, formName, value, defaultValue, (string s, out decimal r) => decimal.TryParse(s, out r));
        }

        /// <summary>
        /// 转为金额；空值或不是数字时返回 defaultValue
        /// </summary>
        public static decimal ConvertToDecimal(string fieldName, string formName, object value, decimal defaultValue)
        {
            // Parse returns either a parsed value or the default passed in, which here is never
            // null, so .Value cannot throw. A call with only three arguments resolves to the
            // nullable overload, which returns null for missing input.
            return ConvertToDecimal(fieldName, formName, value, (decimal?)defaultValue).Value;
        }

        /// <summary>
        /// 转为整数；空值或不是整数时返回 defaultValue（不是整数时记下字段与界面名）
        /// </summary>
        public static int? ConvertToInt(string fieldName, string formName, object value, int? defaultValue)
        {
            return Parse(fieldName, formName, value, defaultValue, (string s, out int r) => int.TryParse(s, out r));
        }

        /// <summary>
        /// 转为整数；空值或不是整数时返回 defaultValue
        /// </summary>
        public static int ConvertToInt(string fieldName, string formName, object value, int defaultValue = 0)
        {
            // The nullable int overload has no default value, so a three-argument call resolves
            // here and returns 0 for missing or invalid input.
            return ConvertToInt(fieldName, formName, value, (int?)defaultValue).Value;
        }

        private delegate bool TryParser<T>(string text, out T result);

        /// <summary>
        /// Null, DBNull and whitespace-only text count as missing and return the default without
        /// logging. Other values are converted to a string, trimmed and parsed. For example, "
        /// 12.50 " gives 12.50, and a boxed 0 becomes "0" and parses normally.
        /// </summary>
        private static T? Parse<T>(string fieldName, string formName, object value, T? defaultValue, TryParser<T> tryParse) where T : struct
        {
            if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return defaultValue;
            }
            T result;
            if (tryParse(value.ToString().Trim(), out result))
            {
                return result;
            }
            // Only the parse-failure path writes a trace. For example, "abc" on field Price of
            // form F logs "F.Price: 'abc' is not a number" and then returns the default.
            Trace.WriteLine(string.Format("{0}.{1}: '{2}' is not a number", formName, fieldName, value));
            return defaultValue;
        }

        /// <summary>
        /// 相加；null 按 0 计，两者都为 null 时结果为 null
        /// </summary>
        public static decimal? CalculateToDecimal(decimal? a, decimal? b)
        {
            // A null operand counts as 0 only if the other one has a value. For example, (null, 5)
            // gives 5, (2.5, 1) gives 3.5, and (null, null) gives null.
            return (a.HasValue || b.HasValue) ? (a ?? 0m) + (b ?? 0m) : (decimal?)null;
        }

        /// <summary>
        /// 相减（a - b）；null 按 0 计，两者都为 null 时结果为 null
        /// </summary>
        public static decimal? SubstractToDecimal(decimal? a, decimal? b)
        {
            // For example, (null, 3) gives -3 and (7, null) gives 7.
            return (a.HasValue || b.HasValue) ? (a ?? 0m) - (b ?? 0m) : (decimal?)null;
        }

        /// <summary>
        /// 相加；null 按 0 计，两者都为 null 时结果为 null
        /// </summary>
        public static int? CalculateToInt(int? a, int? b)
        {
            return (a.HasValue || b.HasValue) ? (a ?? 0) + (b ?? 0) : (int?)null;
        }

        /// <summary>
        /// 相加；null 按 0 计，两者都为 null 时结果为 null
        /// </summary>
        public static long? CalculateToLong(long? a, long? b)
        {
            return (a.HasValue || b.HasValue) ? (a ?? 0L) + (b ?? 0L) : (long?)null;
        }
        #endregion

        /// <summary>
        /// 把异步取回的数据交给界面：在控件的界面线程上调用 callback；控件已释放时不调用。
        /// </summary>
        public static void BingDataToEndPoint<T>(T data, Control control, OperateStatus status, Action<T> callback)
        {
            // Invoke needs a live window handle, so a missing, disposed or handle-less control
            // drops the data. The only record is a trace line tagged with status.
            if (control == null || control.IsDisposed || !control.IsHandleCreated)
            {
                Trace.WriteLine(string.Format("{0}: control not available, data dropped", status));
                return;
            }
            if (control.InvokeRequired)
            {
                // Invoke is synchronous: the calling thread waits until the callback has finished
                // on the UI thread. data is passed as the callback's single argument.
                control.Invoke(callback, data);
            }
            else
            {
                // Already on the UI thread, so the callback runs directly.
                callback(data);
            }
        }
    }
}

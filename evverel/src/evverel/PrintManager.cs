/*
 * Turns print data into a plain-text PrintDocument and sends it to the printer named in the local
 * print configuration. Each call rereads that configuration by setting type. GetLines flattens the
 * data into one list: header parameter values first, then one tab-separated line per item of
 * data["datasourse"]. CreateDocument captures that list together with a line counter and pages
 * through it in its PrintPage handler. Print and the preview form both go through CreateDocument,
 * and each gets its own document.
 */
namespace evverel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Reflection;
    using DBOperatorLib;

    /// <summary>
    /// 打印：按本地设置库（ConfigPrint）里该打印类型的设置（打印机、边距、是否预览）打印数据。
    /// datasourse 里的列表逐行打印（每行列出各属性的值），参数表的值打印在表头
    /// </summary>
    public class PrintManager
    {
        /// <summary>
        /// Vertical step per line, in the units of MarginBounds. With a margin area from 100 to
        /// 1000, lines go at 100, 120 … 980, which is 45 lines, since each line must end by the
        /// bottom.
        /// </summary>
        private const float LineHeight = 20f;

        /// <summary>
        /// 打印数据的种类：运单列表、货物明细、图片与网点信息（StaticDatas.PrintData 的键）
        /// </summary>
        public const string ConsignmentList = "ConsignmentList";
        public const string GoodsList = "GoodsList";
        public const string ImageModel = "ImageModel";

        /// <summary>
        /// 图片按格式编码后的 Base64 文本（报表里的二维码等图片）
        /// </summary>
        public static string ConvertImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                image.Save(stream, format);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// 一种打印类型所用设置的类型：交接报表用报表的设置
        /// </summary>
        public static EnumPrintType GetSettingType(EnumPrintType type)
        {
            return type == EnumPrintType.ReportReceive ? EnumPrintType.Report : type;
        }

        public PrintCfg GetPrintCfg(EnumPrintType type)
        {
            return new ConfigPrint().GetPrintCfg(GetSettingType(type).ToString());
        }

        /// <summary>
        /// 还没有为这种类型设置打印机
        /// </summary>
        public bool IsEmptyPrinter(EnumPrintType type)
        {
            PrintCfg cfg = this.GetPrintCfg(type);
            return cfg == null || string.IsNullOrEmpty(cfg.PrinterName);
        }

        /// <summary>
        /// 设置为先预览再打印
        /// </summary>
        public bool IsPreView(EnumPrintType type)
        {
            PrintCfg cfg = this.GetPrintCfg(type);
            return cfg != null && cfg.IsPrivew;
        }

        /// <summary>
        /// 直接送打印机
        /// </summary>
        public void Print(EnumPrintType type, Dictionary<string, object> data, Dictionary<string, string> parameters)
        {
            // The document is disposed once Print returns; data and configuration were read when
            // it was built just above.
            using (PrintDocument document = this.CreateDocument(type, data, parameters))
            {
                document.Print();
            }
        }

        /// <summary>
        /// 打印文档：打印机与边距取自设置，内容为表头参数和 datasourse 的各行
        /// </summary>
        public PrintDocument CreateDocument(EnumPrintType type, Dictionary<string, object> data, Dictionary<string, string> parameters)
        {
            PrintDocument document = new PrintDocument();
            PrintCfg cfg = this.GetPrintCfg(type);
            if (cfg != null)
            {
                if (!string.IsNullOrEmpty(cfg.PrinterName))
                {
                    document.PrinterSettings.PrinterName = cfg.PrinterName;
                }
                document.DefaultPageSettings.Landscape = cfg.IsLandscape;
                // Margins takes left, right, top and bottom. MarginLeft fills both sides,
                // MarginTop fills both top and bottom, and the int casts drop any fraction.
                document.DefaultPageSettings.Margins = new Margins((int)cfg.MarginLeft, (int)cfg.MarginLeft, (int)cfg.MarginTop, (int)cfg.MarginTop);
            }
            List<string> lines = GetLines(data, parameters);
            // This counter is shared by every PrintPage call of this document and is never reset,
            // so one document prints its lines once. A further pass needs a new document from this
            // method.
            int next = 0;
            document.PrintPage += (sender, e) =>
            {
                float y = e.MarginBounds.Top;
                using (Font font = new Font(FontManager.CommonFont.FontFamily, 9f))
                {
                    while (next < lines.Count && y + LineHeight <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += LineHeight;
                    }
                }
                // Another page is requested while lines remain, and the next call resumes at the
                // line that did not fit.
                e.HasMorePages = next < lines.Count;
            };
            return document;
        }

        /// <summary>
        /// 要打印的各行：先是参数，再是 datasourse 每个对象有值的属性（以制表符分隔）
        /// </summary>
        public static List<string> GetLines(Dictionary<string, object> data, Dictionary<string, string> parameters)
        {
            List<string> lines = new List<string>();
            // Only values are printed. Keys are dropped, and the order follows the dictionary's
            // enumeration.
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> parameter in parameters)
                {
                    lines.Add(parameter.Value);
                }
            }
            object source;
            if (data != null && data.TryGetValue("datasourse", out source) && source is IEnumerable)
            {
                foreach (object item in (IEnumerable)source)
                {
                    List<string> cells = new List<string>();
                    foreach (PropertyInfo property in item.GetType().GetProperties())
                    {
                        // Indexers are skipped, because GetValue without index arguments cannot
                        // read them.
                        object value = property.GetIndexParameters().Length == 0 ? property.GetValue(item, null) : null;
                        // Null and collection values are left out and the remaining cells close
                        // up, so an item with values "A", null and 3 prints "A\t3".
                        if (value != null && !(value is ICollection))
                        {
                            cells.Add(value.ToString());
                        }
                    }
                    lines.Add(string.Join("\t", cells.ToArray()));
                }
            }
            return lines;
        }
    }
}

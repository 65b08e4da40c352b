/*
 * Loads one skin's images and theme colour from an XML file into shared static fields. SwitchStyle
 * opens SkinStyles.xml under the editable config root and picks the Style element whose name
 * attribute equals the enum value's name. It fills each image field through GetBackgroundImage and
 * the theme colour through GetColor. Image paths are relative to the application's startup folder.
 * Any exception is logged instead of thrown: fields set before the failure keep their new values,
 * while CurrentSkinStyle keeps its old one.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Media;

namespace evverel
{
    /// <summary>
    /// 皮肤管理类
    /// </summary>
    public class SkinManager
    {
        #region 静态字段
        /// <summary>
        /// 当前皮肤样式（默认蓝色）
        /// </summary>
        public static EnumSkinStyle CurrentSkinStyle = EnumSkinStyle.Blue;

        /// <summary>
        /// 上面的字和背景画面的主题色
        /// </summary>
        public static Color ForeColorTheme = Color.Empty;

        /// <summary>
        /// 注册缴费界面背景图
        /// </summary>
        public static Image ImageRegisteBackground = null;

        /// <summary>
        /// 财务处理界面背景图
        /// </summary>
        public static Image ImageFinacialBackground = null;

        /// <summary>
        /// 市场运营界面背景图
        /// </summary>
        public static Image ImageOperateBackground = null;

        /// <summary>
        /// 顶部栏背景图
        /// </summary>
        public static Image ImageHeaderBackground = null;

        /// <summary>
        /// 注册缴费界面鼠标进入小图标
        /// </summary>
        public static Image ImageBtnRegisteMouseOn = null;

        /// <summary>
        /// 财务处理界面鼠标进入小图标
        /// </summary>
        public static Image ImageBtnFinacialMouseOn = null;

        /// <summary>
        /// 市场运营界面鼠标进入小图标
        /// </summary>
        public static Image ImageBtnOperateMouseOn = null;

        /// <summary>
        /// 报警图标
        /// </summary>
        public static Image ImageBtnAlarm = null;

        /// <summary>
        /// 搜索图标
        /// </summary>
        public static Image ImageBtnSearch = null;

        /// <summary>
        /// 展开图标
        /// </summary>
        public static Image ImageBtnExpand = null;

        /// <summary>
        /// 收起图标
        /// </summary>
        public static Image ImageBtnCollapse = null;

        /// <summary>
        /// 应用程序启动路径
        /// </summary>
        private readonly static string _startupPath = Application.StartupPath + "\\";
        #endregion


        #region 私有方法
        /// <summary>
        /// 获得默认皮肤样式
        /// </summary>
        /// <returns></returns>
        public static void GetDefaultStyle()
        {
        }

        /// <summary>
        /// 切换风格
        /// </summary>
        /// <param name="style">风格</param>
        public static void SwitchStyle(EnumSkinStyle style)
        {
            // The enum's ToString gives the member name, so EnumSkinStyle.Blue becomes "Blue",
            // which is compared with each Style's name attribute.
            string str = style + "";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(StaticDatas.EditableConfigFileRootPath + "\\skins\\SkinStyles.xml");
                XmlNode root = doc.SelectSingleNode("/StyleForms");
                if (root != null)
                {
                    XmlNodeList styles = root.SelectNodes("Style");
                    XmlNode style1 = null;
                    if (styles != null && styles.Count > 0)
                    {
                        // The loop stops at the first Style whose name matches, so only that one
                        // is used.
                        foreach (XmlNode node in styles)
                        {
                            if (node.Attributes != null && node.Attributes["name"].Value == str)
                            {
                                style1 = node;
                                break;
                            }
                        }
                        // With no matching Style, none of the image or colour fields are
                        // reassigned, so the previous skin's values remain while CurrentSkinStyle
                        // still changes below.
                        if (style1 != null)
                        {
                            // GetBackgroundImage returns null when the Style has no Image with
                            // that name, so a field is cleared rather than kept from the previous
                            // skin.
                            ImageRegisteBackground = GetBackgroundImage(style1, "Image", "Registe");
                            ImageFinacialBackground = GetBackgroundImage(style1, "Image", "Finacial");
                            ImageOperateBackground = GetBackgroundImage(style1, "Image", "Operate");
                            ImageHeaderBackground = GetBackgroundImage(style1, "Image", "Header");
                            XmlNodeList colors = style1.SelectNodes("Color");
                            if (colors != null && colors.Count > 0)
                            {
                                foreach (XmlNode node in colors)
                                {
                                    // Every Color node's value is parsed before its name is
                                    // checked, but only FontTheme is used; if several FontTheme
                                    // nodes exist, the last one wins because the loop does not
                                    // break.
                                    Color tmpColor = GetColor(node.Attributes["value"].Value);
                                    if (node.Attributes["name"].Value == "FontTheme")
                                    {//上面的字和背景画面的主题色
                                        ForeColorTheme = tmpColor;
                                    }
                                }
                            }
                            ImageBtnAlarm = GetBackgroundImage(style1, "Image", "Alarm");
                            ImageBtnSearch = GetBackgroundImage(style1, "Image", "Search");
                            ImageBtnRegisteMouseOn = GetBackgroundImage(style1, "Image", "BtnRegiste");
                            ImageBtnFinacialMouseOn = GetBackgroundImage(style1, "Image", "BtnFinacial");
                            ImageBtnOperateMouseOn = GetBackgroundImage(style1, "Image", "BtnOperate");
                            ImageBtnExpand = GetBackgroundImage(style1, "Image", "BtnExpand");
                            ImageBtnCollapse = GetBackgroundImage(style1, "Image", "BtnCollapse");
                        }
                    }
                }
                // Reached whenever the file loads without an exception, even if the root or the
                // matching Style was missing.
                CurrentSkinStyle = style;
            }
            catch (Exception ex)
            {
                // Failures caught here include a missing or malformed XML file, a missing image
                // file and an out-of-range colour component.
                StaticDatas.EvveRelLog.ErrorFormat("切换为[{0}]样式失败:{1}", style.ToString(), ex);
            }
        }

        /// <summary>
        /// 根据类型和name获取背景图
        /// </summary>
        /// <param name="node"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static Image GetBackgroundImage(XmlNode node, string type, string name)
        {
            XmlNodeList list = node.SelectNodes(type);
            if (list != null && list.Count > 0)
            {
                foreach (XmlNode node1 in list)
                {
                    // An Image element must carry both a name and a value attribute; elements
                    // lacking either are skipped, and the first match is returned.
                    if (node1.Attributes != null && node1.Attributes["name"] != null && node1.Attributes["value"] != null
                        && node1.Attributes["name"].Value == name)
                    {
                        // The value is a path relative to the startup folder, e.g. "skins\a.png"
                        // becomes "<startup>\skins\a.png"; a missing file throws here, and
                        // SwitchStyle catches it.
                        return Image.FromFile(_startupPath + node1.Attributes["value"].Value);
                    }
                }
            }
            // Null means the Style has no usable element of that type with that name.
            return null;
        }

        /// <summary>
        /// 根据字符串获取颜色
        /// </summary>
        /// <param name="colorString"></param>
        /// <returns></returns>
        private static Color GetColor(string colorString)
        {
            Color col = Color.Empty;
            // RemoveEmptyEntries drops blank parts, so "0,,128,255" still counts as three numbers;
            // int.TryParse also accepts spaces around each number.
            string[] vector = colorString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int r = -1, g = -1, b = -1, alfa = -1;
            if (vector.Length == 3)
            {
                if (int.TryParse(vector[0], out r) &&
                    int.TryParse(vector[1], out g) &&
                    int.TryParse(vector[2], out b))
                {
                    // "0,128,255" gives red 0, green 128 and blue 255, fully opaque; any value
                    // outside 0–255 throws ArgumentException.
                    col = Color.FromArgb(r, g, b);
                }
            }
            else if (vector.Length == 4)
            {
                if (int.TryParse(vector[0], out r) &&
                    int.TryParse(vector[1], out g) &&
                    int.TryParse(vector[2], out b) &&
                    int.TryParse(vector[3], out alfa))
                {
                    // The four-argument FromArgb takes alpha first, so "128,255,0,0" yields alpha
                    // 128, red 255, green 0 and blue 0, despite the local variable names.
                    col = Color.FromArgb(r, g, b, alfa);
                }
            }
            // Color.Empty is returned for any part count other than three or four, or when any
            // part fails to parse.
            return col;
        }
        #endregion
    }
}

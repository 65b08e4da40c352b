/*
 * Maps fixed UI keys to display text for buttons and labels using two static dictionaries. A
 * lookup falls back to the key itself, so an unknown key shows as raw text instead of failing.
 */
namespace evverel
{
    using System.Collections.Generic;

    /// <summary>
    /// 窗体上按钮、标签的文字：按键取文字，没有该键时返回键本身
    /// </summary>
    public static class FormUITextHelper
    {
        private static readonly Dictionary<string, string> m_buttonTexts = new Dictionary<string, string>
        {
            { "NodeDetails_btnModify", "修改" },
            { "NodeDetails_btnSave", "保存" },
        };

        /// <summary>
        /// The two service-fee texts contain a {0} placeholder that the caller fills, e.g.
        /// string.Format with 12.5 gives 到站服务费：12.5元.
        /// </summary>
        private static readonly Dictionary<string, string> m_labelTexts = new Dictionary<string, string>
        {
            { "FreightNoteDetail_PickupContact", "提货联系人：" },
            { "FreightNoteDetail_DelivereContact", "送货联系人：" },
            { "FreightNoteDetail_TransitContact", "中转联系人：" },
            { "FreightNoteDetail_ArrivalStationService", "到站服务费：{0}元" },
            { "FreightNoteDetail_StartStationService", "始发站服务费：{0}元" },
        };

        public static string GetButtonTextValue(string key)
        {
            string text;
            // A null key makes TryGetValue throw ArgumentNullException.
            return m_buttonTexts.TryGetValue(key, out text) ? text : key;
        }

        public static string GetLabelTextValue(string key)
        {
            string text;
            return m_labelTexts.TryGetValue(key, out text) ? text : key;
        }
    }
}

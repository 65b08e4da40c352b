/*
 * Compares the delivery and pick-up text boxes with the note being edited, writes each changed
 * value onto editingNote, and appends one line per change to a running modification text. Each
 * Check method takes the text built so far and returns it extended, so calls can be chained, while
 * the note itself is changed as a side effect. Null and empty values count as equal when
 * comparing.
 */
using System;
using System.Windows.Forms;
using ee56ControlLib;
using log4net;
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 订单修改页面
    /// </summary>
    public partial class UCConsignmentChange : UCContentControl
    {
        #region 非UI事件函数处理

        /// <summary>
        /// 检查送货信息的改变
        /// </summary>
        private string CheckDeliveryInfo(string modifyDetail)
        {
            // Box text is trimmed before it is compared and stored, so spaces at either end alone
            // never count as a change.
            if (!IsConsistencyString(editingNote.DeliveryAddress, txtSendGoodsAddress.Text.Trim()))
            {
                editingNote.DeliveryAddress = txtSendGoodsAddress.Text.Trim();
                modifyDetail += AddValueLine("送货地址", txtSendGoodsAddress.Text.Trim());
            }
            if (!IsConsistencyString(editingNote.DeliveryContactName, txtSendGoodsContact.Text.Trim()))
            {
                editingNote.DeliveryContactName = txtSendGoodsContact.Text.Trim();
                modifyDetail += AddValueLine("送货联系人", txtSendGoodsContact.Text.Trim());
            }

            if (!IsConsistencyString(editingNote.DeliveryContactMobile, txtSendGoodsMobile.Text.Trim()))
            {
                editingNote.DeliveryContactMobile = txtSendGoodsMobile.Text.Trim();
                modifyDetail += AddValueLine("送货手机", txtSendGoodsMobile.Text.Trim());
            }

            // If no delivery field changed, the incoming text comes back untouched.
            return modifyDetail;
        }
     

        /// <summary>
        /// 检查提货信息改变
        /// </summary>
        private string CheckPickUpInfo(string modifyDetail)
        {
            // Unlike the delivery fields, pick-up text is compared and stored untrimmed, so added
            // spaces do count as a change.
            if (!IsConsistencyString(editingNote.PickUpAddress, txtSelfPickUpAddress.Text))
            {
                editingNote.PickUpAddress = txtSelfPickUpAddress.Text;
                modifyDetail += AddValueLine("提货地址", txtSelfPickUpAddress.Text);
            }
            if (!IsConsistencyString(editingNote.PickUpPhone, txtSelfPickUpPhone.Text))
            {
                editingNote.PickUpPhone = txtSelfPickUpPhone.Text;
                modifyDetail += AddValueLine("提货电话", txtSelfPickUpPhone.Text);
            }
            return modifyDetail;
        }

        private string AddValueLine(string text, string value)
        {
            // Builds one CRLF-terminated line: the label, a fixed phrase, then the new value in
            // square brackets; an empty value gives empty brackets.
            string temp = text + @":修改该改为[" + value + "]\r\n";
            return temp;
        }

        /// <summary>
        /// 检查字符串是否一致
        /// </summary>
        private bool IsConsistencyString(string left, string right)
        {
            // For example, (null, "") returns true here, while ("a", "a ") falls through to == and
            // returns false.
            if (string.IsNullOrEmpty(left) && string.IsNullOrEmpty(right))
            {
                return true;
            }
            else
            {
                return left == right;
            }
        }
        #endregion
    }
}

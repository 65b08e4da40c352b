/*
 * Supports a goods row control: it turns two lists of goods lines into a readable change note,
 * copies picked drop-down items into their text boxes, and sets the layout and read-only state of
 * the child boxes. CompareGoodsDetails joins each field of every line into one string per field
 * for the old and new lists, then appends a labelled entry through GetCode for each field whose
 * joined strings differ. The selection helpers act only when a box's ReturnControl is set.
 * ApplyReadOnlyState reads the m_IsReadonly, m_IsChangeNoteStyle, m_IsCombineNoteStyle and
 * m_IsExpanded fields, so these must hold their values before it runs.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evverel
{

    public partial class GoodsListItem : UserControl
    {
        /// <summary>
        /// Builds a change description in m_GoodsModifyDescription from the old and new goods lines. Both lists
        /// must hold at least one line, since index 0 is read without a check. The field is cleared
        /// first, so a call with no differences leaves it empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompareGoodsDetails(List<ConsignmentNoteDetailDTO> oldList, List<ConsignmentNoteDetailDTO> newList)
        {
            m_GoodsModifyDescription = string.Empty;
            var newNames = string.Empty;
            var oldNames = string.Empty;
            string newPackages = string.Empty;
            var newQuantities = string.Empty;
            var oldPackages = string.Empty;
            string newWeights = string.Empty;
            var newVolumes = string.Empty;
            var oldVolumes = string.Empty;
            string oldWeights = string.Empty;
            var oldQuantities = string.Empty;
            // The old unit text comes from the first old line alone and is used for every old
            // line, while new lines take their unit text from the m_WeightUnit field instead.
            var oldWeightUnitText = oldList[0].WeightUnit == ConsignmentNoteDTO.WeightUnitEnum.VQPQ8VVuP9i ? "公斤" : "方";

            // Index 0 seeds each joined string. For example, two new lines named "A" and "B" with
            // quantities 3 and 5 give newNames "A,B" and newQuantities "运输费(x3)//运输费(x5)//".
            newNames = newList[0].GoodsName;
            newPackages = newList[0].PackageName;
            newQuantities = string.Format("运输费(x{0})//", newList[0].Quantity);
            newWeights = string.Format("运输重量({0}{1})//", newList[0].Weight, m_WeightUnit == ConsignmentNoteDTO.WeightUnitEnum.Vg1JQwFaF6W ? "方" : "公斤");
            newVolumes = string.Format("货品体积({0})//", newList[0].Volume);
            // Starts at 1 because the first line is already in the strings; a one-line list skips
            // the loop.
            for (var i = 1; i < newList.Count; i++)
            {
                newNames = newNames + "," + newList[i].GoodsName;
                newPackages = newPackages + "," + newList[i].PackageName;
                newQuantities += string.Format("运输费(x{0})//", newList[i].Quantity);
                newWeights += string.Format("运输重量({0}{1})//", newList[i].Weight, m_WeightUnit == ConsignmentNoteDTO.WeightUnitEnum.Vg1JQwFaF6W ? "方" : "公斤");
                newVolumes += string.Format("货品体积({0})//", newList[i].Volume);
            }

            oldNames = oldList[0].GoodsName;
            oldPackages = oldList[0].PackageName;
            oldQuantities = string.Format("运输费(x{0})//", oldList[0].Quantity);
            oldWeights = string.Format("运输重量({0}{1})//", oldList[0].Weight, oldWeightUnitText);
            oldVolumes = string.Format("货品体积({0})//", oldList[0].Volume);
            for (var i = 1; i < oldList.Count; i++)
            {
                oldNames = oldNames + "," + oldList[i].GoodsName;
                oldPackages = oldPackages + "," + oldList[i].PackageName;
                oldQuantities += string.Format("运输费(x{0})//", oldList[i].Quantity);
                oldWeights += string.Format("运输重量({0}{1})//", oldList[i].Weight, oldWeightUnitText);
                oldVolumes += string.Format("货品体积({0})//", oldList[i].Volume);
            }
            // Whole joined strings are compared, so a different line order or an added or removed
            // line counts as a change. The entry then carries the full new joined text, not only
            // the changed line.
            if (!newNames.Equals(oldNames))
                m_GoodsModifyDescription += GetCode("品名修改为：", newNames);

            if (!newPackages.Equals(oldPackages))
                m_GoodsModifyDescription += GetCode("包装修改为：", newPackages);

            // Quantities, weights and volumes end every item with "//", so each string still ends
            // with "//" when it is passed to GetCode.
            if (!newQuantities.Equals(oldQuantities))
                m_GoodsModifyDescription += GetCode("件数修改为：", newQuantities);

            if (!newWeights.Equals(oldWeights))
                m_GoodsModifyDescription += GetCode("重量修改为：", newWeights);

            if (!newVolumes.Equals(oldVolumes))
                m_GoodsModifyDescription += GetCode("体积修改为：", newVolumes);

            // Fees are compared and reported for the first line only, so fee values on later lines
            // never reach the description.
            if (!newList[0].FreightFee.Equals(oldList[0].FreightFee))
                m_GoodsModifyDescription += GetCode("运费修改为：",
                    string.Format("{0}元", newList[0].FreightFee));

            if (!newList[0].PickUpFee.Equals(oldList[0].PickUpFee))
                m_GoodsModifyDescription += GetCode("提货手续费修改为：",
                    string.Format("{0}元", newList[0].PickUpFee));

            if (!newList[0].DeliveryFee.Equals(oldList[0].DeliveryFee))
                m_GoodsModifyDescription += GetCode("送货手续费修改为：",
                    string.Format("{0}元", newList[0].DeliveryFee));

            if (!newList[0].TotalOtherFee.Equals(oldList[0].TotalOtherFee))
                m_GoodsModifyDescription += GetCode("其他费合计修改为：",
                    string.Format("{0}元", newList[0].TotalOtherFee));

            // Each fee entry is the new value followed by "元". For example, a DeclaredValue of 200
            // appends GetCode("声明价值修改为：", "200元").
            if (!newList[0].DeclaredValue.Equals(oldList[0].DeclaredValue))
                m_GoodsModifyDescription += GetCode("声明价值修改为：",
                    string.Format("{0}元", newList[0].DeclaredValue));

            if (!newList[0].ValueInsuredTransport.Equals(oldList[0].ValueInsuredTransport))
                m_GoodsModifyDescription += GetCode("保价运输修改为：",
                    string.Format("{0}元", newList[0].ValueInsuredTransport));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGoodsName1Selection()
        {
            if (whGc6sB4qpH.ReturnControl != null)
            {
                // The explicit cast throws InvalidCastException if ReturnControl holds a different
                // non-null type.
                var dropDownItemControl = (DropDownItemControl)whGc6sB4qpH.ReturnControl;
                // Unlike the second and third goods name boxes, no handler is detached here before
                // Text is set.
                whGc6sB4qpH.Text = dropDownItemControl.ItemText;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGoodsName2Selection()
        {
            if (PSfc6BDQ954.ReturnControl != null)
            {
                // The handler is detached while Text is set, so this change made by code does not
                // run ParentControlTextBoxGoodsName_TextChanged. It is attached again right after.
                PSfc6BDQ954.TextChanged -= ParentControlTextBoxGoodsName_TextChanged;
                var dropDownItemControl = (DropDownItemControl)PSfc6BDQ954.ReturnControl;
                PSfc6BDQ954.Text = dropDownItemControl.ItemText;
                PSfc6BDQ954.TextChanged += ParentControlTextBoxGoodsName_TextChanged;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGoodsName3Selection()
        {
            if (NrBc6DFjk4S.ReturnControl != null)
            {
                // Same detach, set and reattach order as the second goods name box. Reattaching is
                // what keeps later typing reaching the handler.
                NrBc6DFjk4S.TextChanged -= ParentControlTextBoxGoodsName_TextChanged;
                var dropDownItemControl = (DropDownItemControl)NrBc6DFjk4S.ReturnControl;
                NrBc6DFjk4S.Text = dropDownItemControl.ItemText;
                NrBc6DFjk4S.TextChanged += ParentControlTextBoxGoodsName_TextChanged;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyPackage1Selection()
        {
            if (kYjc652IJOA.ReturnControl != null)
            {
                var dropDownItemControl = (DropDownItemControl)kYjc652IJOA.ReturnControl;
                kYjc652IJOA.Text = dropDownItemControl.ItemText;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyPackage2Selection()
        {
            if (txtPackage2.ReturnControl != null)
            {
                var dropDownItemControl = (DropDownItemControl)txtPackage2.ReturnControl;
                txtPackage2.Text = dropDownItemControl.ItemText;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyPackage3Selection()
        {
            if (txtPackage3.ReturnControl != null)
            {
                var dropDownItemControl = (DropDownItemControl)txtPackage3.ReturnControl;
                txtPackage3.Text = dropDownItemControl.ItemText;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlignTextBoxes()
        {
            // Only direct children are visited, and the exact-type tests skip subclasses of both
            // box types.
            foreach (Control control in Controls)
            {
                // Puts the inner text box against the bottom edge, one pixel up. For example,
                // Height 24 with an inner box of 18 gives Top 5; the drop-down case below would
                // give 6.
                if (control.GetType() == typeof(AlphaBlendTextBox))
                    (control as AlphaBlendTextBox).textbox.Top = control.Height - (control as AlphaBlendTextBox).textbox.Height - 1;
                if (control.GetType() == typeof(SearchTextBoxDropDown))
                    (control as SearchTextBoxDropDown).textbox.Top = control.Height - (control as SearchTextBoxDropDown).textbox.Height;
            }
        }

        /// <summary>
        /// The read-only state is read from m_IsReadonly, so that field must be set before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyReadOnlyState(bool value)
        {
            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(SearchTextBoxDropDown))
                {
                    Color backColor = (control as SearchTextBoxDropDown).BackColor;

                    // A box whose back color is exactly 209,209,209 keeps its current ReadOnly
                    // value, so a box greyed elsewhere stays fixed whatever m_IsReadonly holds.
                    if (!backColor.Equals(Color.FromArgb(209, 209, 209)))
                    {
                        (control as SearchTextBoxDropDown).ReadOnly = m_IsReadonly;
                    }

                    // Text is reset to black only when the row is editable and m_IsChangeNoteStyle is
                    // false; otherwise the existing color is kept.
                    if (!m_IsReadonly && !m_IsChangeNoteStyle)
                    {
                        (control as SearchTextBoxDropDown).ForeColor = Color.Black;
                    }
                }
                else if (control.GetType() == typeof(AlphaBlendTextBox))
                {
                    // Same grey test as for the drop-down boxes, applied to AlphaBlendTextBox
                    // children.
                    if (!(control as AlphaBlendTextBox).BackColor.Equals(Color.FromArgb(209, 209, 209)))
                    {
                        (control as AlphaBlendTextBox).ReadOnly = m_IsReadonly;
                    }

                    if (!m_IsReadonly && !m_IsChangeNoteStyle)
                    {
                        (control as AlphaBlendTextBox).ForeColor = Color.Black;
                    }
                }
            }
            // In read-only mode the button has no image. Otherwise m_IsExpanded picks one of the
            // two images.
            pbExpand.Image = m_IsReadonly ? null : m_IsExpanded ? m_UpImage : m_DownImage;
            // The expand button is disabled in read-only mode as well as losing its image, so
            // clicks do nothing.
            pbExpand.Enabled = !m_IsReadonly;

            // The other-fee box and its detail part follow m_IsReadonly directly, with no
            // grey-color exception.
            msaScCboOtherFee.ReadOnly = m_IsReadonly;
            msaScCboOtherFee.OtherFeeDetailReadonly = m_IsReadonly;

            if (!m_IsReadonly && !m_IsChangeNoteStyle)
            {
                msaScCboOtherFee.ForeColor = Color.Black;
            }
            // Yt8c6cliKTW is set read-only on every call, whatever m_IsReadonly holds.
            Yt8c6cliKTW.ReadOnly = true;

            // When m_IsCombineNoteStyle is set, the button is hidden and the box gets the same grey
            // background that the loop above treats as fixed.
            if (m_IsCombineNoteStyle)
            {
                // Hiding the button here runs after its Enabled and Image were set above, so in
                // this style those settings have no visible effect.
                pbExpand.Visible = false;
                Yt8c6cliKTW.BackColor = Color.FromArgb(209, 209, 209);
            }
        }
    }
}

/*
 * Handles the replies from asynchronous consignment and reconsignment operations in this user
 * control. Submit-style callbacks first re-enable the button that started the request, then either
 * mark the parent form's dialog result as OK or show the server's error tips. Load callbacks turn
 * off the loading indicator, store the returned consignment notes in the control's fields, and
 * refresh the view through pCyFKda6QOD and pSjFKeVhyXL. The nested classes gj and gk keep extra
 * values alongside the control so their callbacks can use them when the reply arrives.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using galdalor;
    using galdalor.Client.BLL;
    using galdalor.Client.BLL.Operate;
    using galdalor.Client.BLL.Query;
    using galdalor.Client.Communication;
    using galdalor.Client.DBOperatorFactory;
    using galdalor.Client.Enviroment;
    using galdalor.Client.Model;
    using galdalor.Client.PublicResource;
    using ee56ControlLib;
    using velmenia;
    using EvveRel.Application.MainBoundedContext.DTO;

    public partial class UCOutsoucingOnLine : UserControl
    {
        /// <summary>
        /// Predicate that matches a reconsignment detail to the note held in DOUFKjnGJRP by exact,
        /// case-sensitive string equality. A detail whose ConsignmentNoteNumber is null throws
        /// NullReferenceException here instead of returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SA6FKRtlWcq(ReconsignmentNoteDetailDTO detail)
        {
            return detail.ConsignmentNoteNumber.Equals(DOUFKjnGJRP.ConsignmentNoteNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ew1FKQOToyp(bool isSuccessful, CMessage msg)
        {
            // The button is re-enabled whether the call succeeded or failed, so the user can retry
            // after an error.
            T0rFKfMIEXG.Enabled = true;
            if (isSuccessful)
            {
                if (base.ParentForm != null)
                {
                    base.ParentForm.DialogResult = DialogResult.OK;
                    // Close is called explicitly as well as setting DialogResult. Setting
                    // DialogResult alone only ends the form when it was shown modally.
                    base.ParentForm.Close();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void U0kFKokZOGd(bool isSuccessful, CMessage msg)
        {
            HJDFFYjD4Og.Enabled = true;
            if (isSuccessful)
            {
                if (base.ParentForm != null)
                {
                    // Unlike ew1FKQOToyp, this sets only DialogResult and does not call Close.
                    base.ParentForm.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void wBFFKJPUBW9(bool isSuccessful, CMessage msg)
        {
            T0rFKfMIEXG.Enabled = true;
            if (isSuccessful)
            {
                if (base.ParentForm != null)
                {
                    base.ParentForm.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void qnoFKLrKOrY(bool isSuccessful, CMessage msg)
        {
            HJDFFYjD4Og.Enabled = true;
            if (isSuccessful)
            {
                if (base.ParentForm != null)
                {
                    base.ParentForm.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void yQNFK6Zrc1q(bool isSuccessful, CMessage msg)
        {
            HJDFFYjD4Og.Enabled = true;
            if (isSuccessful)
            {
                if (base.ParentForm != null)
                {
                    base.ParentForm.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Qn1FKh1oIUw(bool isSuccessful, CMessage msg, ConsignmentNoteDTO note, AppConsignmentNoteSupplementDTO supplement)
        {
            // The loading indicator is cleared before branching, so it also goes away when the
            // request fails.
            hrHFF5ofGjp.IsShowLoading = false;
            if (isSuccessful)
            {
                // The supplement and note are stored before pSjFKeVhyXL runs, because that refresh
                // may read them.
                vCJFKg5UZEU = supplement;
                rCEFK1HE1H1 = note;
                pSjFKeVhyXL(false);
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TNCFKYOFA6R(CMessage msg)
        {
            // A result code other than 200 is reported as an error. A 200 reply whose ContactObj
            // is not a ConsignmentNoteDTO is ignored without any message.
            if (msg.Resut == 200)
            {
                ConsignmentNoteDTO dtos = msg.ContactObj as ConsignmentNoteDTO;
                if (dtos != null)
                {
                    // The same note object is stored in both fields, so the carrier note and the
                    // grade note refer to one instance here.
                    k0jFKrfBRqs = dtos;
                    iePFKNNFenc = dtos;
                    pCyFKda6QOD();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// Signature for callbacks that receive a newly created reconsignment note.
        /// </summary>
        public delegate void CreateReconsignmentNoteFormHandler(ReconsignmentNoteDTO reconsignmentNoteDTO);

        /// <summary>
        /// Carries the control, the remark text and the check flag into the callback xi, which runs
        /// when the reconsignment save completes.
        /// </summary>
        private sealed class gj
        {
            public UCOutsoucingOnLine xh;
            public string tradedRemark;
            public bool isCheck;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void xi(bool isSuccessful, CMessage msg, ReconsignmentNoteDTO dto)
            {
                xh.HJDFFYjD4Og.Enabled = true;
                if (isSuccessful)
                {
                    // When the check flag is set and a note came back, the stored records are
                    // updated and H79FKChe28o continues the flow. In that case DialogResult is not
                    // set here.
                    if (isCheck && (dto != null))
                    {
                        xh.Wm6FKp43yr7.Remark = tradedRemark;
                        // int.GetHashCode returns the value itself, so this stores the string "3".
                        // The line after the next stores "2".
                        xh.CZEFKnPsk67.TransportReconsignmentState = 3.GetHashCode().ToString();
                        xh.CZEFKnPsk67.DistributeReconsignmentNoteId = dto.ReconsignmentNoteId;
                        xh.CZEFKnPsk67.DistributeReconsignmentNumber = dto.ReconsignmentNoteNumber;
                        xh.CZEFKnPsk67.DistributeReconsignmentState = 2.GetHashCode().ToString();
                        xh.H79FKChe28o(dto);
                    }
                    else if (xh.ParentForm != null)
                    {
                        xh.ParentForm.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
        }

        /// <summary>
        /// Carries the control and the isDistribute flag into xk, which splits a returned list of
        /// consignment notes and stores them in the fields for either the distribute or the carrier
        /// view.
        /// </summary>
        private sealed class gk
        {
            public UCOutsoucingOnLine xj;
            public bool isDistribute;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void xk(CMessage msg)
            {
                xj.hrHFF5ofGjp.IsShowLoading = false;
                if (msg.Resut == 200)
                {
                    ConsignmentNoteDTO carrierNote = null;
                    ConsignmentNoteDTO distGradeNote = null;
                    // A reply whose ContactObj is not a List<ConsignmentNoteDTO> is ignored
                    // without any message, even when the code is 200.
                    List<ConsignmentNoteDTO> list = msg.ContactObj as List<ConsignmentNoteDTO>;
                    if (list != null)
                    {
                        // Splits the list into a carrier note and a grade note. Either one can
                        // come back null if the list has no matching entry.
                        OperateConsignmentNotes.GetConsignmentNoteAndChangeByConsignmentList(list, out carrierNote, out distGradeNote);
                        if (isDistribute)
                        {
                            xj.k0jFKrfBRqs = carrierNote;
                            xj.iePFKNNFenc = distGradeNote;
                            if (xj.k0jFKrfBRqs != null)
                            {
                                // pCyFKda6QOD runs only when a carrier note was found.
                                xj.pCyFKda6QOD();
                            }
                            else
                            {
                                // When no carrier note came back, a separate load is started using
                                // the stored DistributeConsignmentNoteId.
                                xj.s8WFKqieKJj(xj.CZEFKnPsk67.DistributeConsignmentNoteId);
                            }
                        }
                        else
                        {
                            xj.lVGFKVSLrTQ = carrierNote;
                            xj.QBVFKAsEecZ = distGradeNote;
                            // In this branch pCyFKda6QOD always runs, even if both notes are null,
                            // and then pSjFKeVhyXL(true) follows. This differs from Qn1FKh1oIUw,
                            // which passes false.
                            xj.pCyFKda6QOD();
                            xj.pSjFKeVhyXL(true);
                        }
                    }
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
        }
    }
}

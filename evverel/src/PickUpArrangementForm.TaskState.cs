/*
 * Runs the pick-up arrangement popup's task view. UpdateOperateState decides which panel is shown
 * and sets the caption of xybeiJxnwx from m_isScheduled, m_isNoteScheduled and m_hasOccupied.
 * btnAccept_Click then branches on that caption, so the caption is what carries the chosen mode
 * from layout to action. EditTask_Shown turns the arrange panel into a read-only view.
 * ValidateInput reports the first empty required field through ShowTip, which reuses a single
 * lazily built tooltip. Every branch reads the shared m_appointmentNote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using log4net;

namespace evverel
{
	public partial class PickUpArrangementForm : PopupTipFormBase
	{
		/// <summary>
		/// Chooses its action by comparing the caption of xybeiJxnwx with the exact texts
		/// UpdateOperateState writes. A caption that matches neither branch makes the click do
		/// nothing.
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			if (this.xybeiJxnwx.Text == "完成送货")
			{
				if (this.m_appointmentNote.CompleteDeliveryTime != null || this.m_appointmentNote.CompleteTime != null)
				{
					DataProcessing.ShowErrorTips("请先完善送达时间，完成送货任务", EnumUIDataType.PickUpArrangement, 400, null);
					return;
				}
				// A scheduled task that already has a liability insurance policy id is refused a
				// redo, and the handler stops after the notice closes.
				if (this.m_isScheduled && this.m_appointmentNote.LiabilityInsurancePolicyId != null)
				{
					OperateTipForm operateTipForm = new OperateTipForm("提示", "本次任务受理的保险单已被使用，不允许重做！", false, true);
					operateTipForm.ShowDialog(this);
					operateTipForm.Dispose();
					return;
				}
				OperateTipForm operateTipForm2 = new OperateTipForm("操作提示", "确定要将“未完成送货”的办单进行“重作”，删除相关的“安排送货”任务吗？", "", "");
				DialogResult dialogResult = operateTipForm2.ShowDialog(this);
				// Only a Yes answer passes the note id and scheduling type to
				// ReschedulePickUpNote; any other answer leaves the note untouched.
				if (dialogResult == DialogResult.Yes)
				{
					this.ReschedulePickUpNote(this.m_appointmentNote.PickUpAppointmentNoteId, this.m_appointmentNote.SchedulingType);
					return;
				}
			}
			else if (this.xybeiJxnwx.Text == "确认送达")
			{
				// PlanDeliveryType is held as text, so each enum member is turned into its numeric
				// value as a string (GetHashCode of an int-based enum returns that value) before
				// the comparison.
				string text = StateEnum.PlanDeliveryType.ValueAddedService.GetHashCode().ToString();
				if (text.Equals(this.m_appointmentNote.PlanDeliveryType))
				{
					ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm("费用外包", ConsignmentNoteForm.PlanNoteOperateEnum.Outsoring, string.Format("确定要将“发货委托书”运单号：{0}的受理任务进行“费用外包”吗？", this.m_appointmentNote.ConsignmentNoteId));
					consignmentNoteForm.PickUpAppointmentNoteDto = this.m_appointmentNote;
					consignmentNoteForm.PickUpNoteId = this.m_appointmentNote.PickUpAppointmentNoteId;
					if (consignmentNoteForm.ShowDialog(this) == DialogResult.OK)
					{
						// Setting DialogResult on a form shown as a dialog closes it, so the
						// caller receives Ignore after the sub-form succeeds.
						base.DialogResult = DialogResult.Ignore;
					}
					consignmentNoteForm.Dispose();
				}
				else
				{
					string text2 = StateEnum.PlanDeliveryType.ConsignmentNoteReceipt.GetHashCode().ToString();
					if (text2.Equals(this.m_appointmentNote.PlanDeliveryType))
					{
						ConsignmentNoteForm consignmentNoteForm2 = new ConsignmentNoteForm("确认送达", ConsignmentNoteForm.PlanNoteOperateEnum.Delivery, string.Format("确定要将“发货委托书”运单号：{0}的受理任务进行“确认送达”吗？", this.m_appointmentNote.ConsignmentNoteId));
						consignmentNoteForm2.PickUpAppointmentNoteDto = this.m_appointmentNote;
						consignmentNoteForm2.PickUpNoteId = this.m_appointmentNote.PickUpAppointmentNoteId;
						if (consignmentNoteForm2.ShowDialog(this) == DialogResult.OK)
						{
							base.DialogResult = DialogResult.Ignore;
						}
						consignmentNoteForm2.Dispose();
					}
					else
					{
						string text3 = StateEnum.PlanDeliveryType.ComeBackDeliveryService.GetHashCode().ToString();
						string value = StateEnum.PlanDeliveryType.RepairService.GetHashCode().ToString();
						// Come-back delivery and repair share one in-storage confirmation. Any
						// other delivery type opens no sub-form.
						if (text3.Equals(this.m_appointmentNote.PlanDeliveryType) || value.Equals(this.m_appointmentNote.PlanDeliveryType))
						{
							ConsignmentNoteForm consignmentNoteForm3 = new ConsignmentNoteForm("确认接返修方回仓", ConsignmentNoteForm.PlanNoteOperateEnum.InStorage, string.Format("确定要将“发货委托书”运单号：{0}的受理任务进行“确认返修接回”吗？", this.m_appointmentNote.ConsignmentNoteId));
							consignmentNoteForm3.PickUpAppointmentNoteDto = this.m_appointmentNote;
							consignmentNoteForm3.PickUpNoteId = this.m_appointmentNote.PickUpAppointmentNoteId;
							if (consignmentNoteForm3.ShowDialog(this) == DialogResult.OK)
							{
								base.DialogResult = DialogResult.Ignore;
							}
							consignmentNoteForm3.Dispose();
						}
					}
				}
			}
		}

		private void EditTask_Shown(object sender, EventArgs e)
		{
			// Shows the arrange panel and makes it read-only: text boxes lose their borders,
			// drop-downs stop opening, and the date picker and NweqbB9CHF are disabled.
			this.pnlArrange.Visible = true;
			this.pnlTask.Visible = false;
			this.SetTextBoxReadOnly(this.hMXqdTsGRL);
			this.SetTextBoxReadOnly(this.lVmqGwrM1c);
			this.SetTextBoxReadOnly(this.y2jq5gZ1nb);
			this.SetTextBoxReadOnly(this.POOkKdxgi5);
			this.btnAddDriver.Visible = (this.lnkSelfPrintSetting.Visible = false);
			this.SetDropDownReadOnly(this.dtxtVchDriver);
			this.SetDropDownReadOnly(this.txtVchVehilceNumber);
			this.xpAqqNYFGg.Enabled = false;
			this.xpAqqNYFGg.ShowUpDown = false;
			this.NweqbB9CHF.IsEnabled = false;
			this.NweqbB9CHF.BorderStyle = BorderStyle.None;
			this.btnScheduling.Visible = true;
			// Assigns false to xybeiJxnwx.Visible and uses the same value for btnClose.
			this.btnClose.Visible = (this.xybeiJxnwx.Visible = false);
		}

		private void SetDropDownReadOnly(XTextBoxDropDownList xtbddl)
		{
			xtbddl.IsAllowDropDown = false;
			// A 1x1 bitmap replaces the drop-down arrow image, so the button shows almost nothing.
			xtbddl.DropDownButtonImage = new Bitmap(1, 1);
			xtbddl.BorderStyle = BorderStyle.None;
			xtbddl.Cursor = Cursors.Default;
		}

		private void SetTextBoxReadOnly(XTextBox xtb)
		{
			xtb.ReadOnly = true;
			xtb.BorderStyle = BorderStyle.None;
			xtb.BorderColor = xtb.BackColor = Color.White;
			// The offset adds up, so every call moves the box a further 3 pixels down. It is meant
			// to be applied once per control.
			xtb.Top += 3;
		}

		/// <summary>
		/// Checks fields in a fixed order and stops at the first failure, so only one tooltip is
		/// shown at a time.
		/// </summary>
		private bool ValidateInput()
		{
			if (string.IsNullOrWhiteSpace(this.POOkKdxgi5.Text))
			{
				this.ShowTip(this.POOkKdxgi5, "请输入收货人姓名！");
				return false;
			}
			if (string.IsNullOrWhiteSpace(this.txtVchAddress3.Text))
			{
				this.ShowTip(this.txtVchAddress3, "请输入收货人单位！");
				return false;
			}
			// An empty txtNomineeName is only an error for the ConsignmentNoteReceipt type. When
			// it has text, txtVchNomineeName is checked, but only for the ValueAddedService type.
			if (string.IsNullOrWhiteSpace(this.txtNomineeName.Text))
			{
				if (this.m_appointmentNote.PlanDeliveryType == StateEnum.PlanDeliveryType.ConsignmentNoteReceipt.GetHashCode().ToString())
				{
					this.ShowTip(this.txtNomineeName, "请输入送货地址！");
					return false;
				}
			}
			else if (string.IsNullOrWhiteSpace(this.txtVchNomineeName.Text) && this.m_appointmentNote.PlanDeliveryType == StateEnum.PlanDeliveryType.ValueAddedService.GetHashCode().ToString())
			{
				this.ShowTip(this.txtVchNomineeName, "请输入接返修人姓名！");
				return false;
			}
			return true;
		}

		private void ShowTip(Control control, string msgStr)
		{
			// Builds the tooltip on first use and keeps it in m_toolTip. Later calls only change
			// its text and position.
			if (this.m_toolTip == null)
			{
				this.m_toolTip = new XToolTip();
				this.m_toolTip.AutoClose = true;
				this.m_toolTip.AutoSize = true;
				this.m_toolTip.BorderColor = Color.FromArgb(0, 151, 146);
				this.m_toolTip.ForeColor = Color.Black;
				this.m_toolTip.BackColor = Color.FromArgb(251, 252, 221);
			}
			this.m_toolTip.Text = msgStr;
			this.m_toolTip.Direction = XToolTip.DisPalyDirection.Upon;
			// A vertical offset equal to minus the tooltip's height places it directly above the
			// control.
			this.m_toolTip.Show(control, 0, -this.m_toolTip.Height);
		}

		private void UpdateOperateState(bool isDeliveryTask)
		{
			// Sets the default visibility of xybeiJxnwx from m_hasOccupied. The scheduled
			// delivery-task branch then forces it to visible.
			this.xybeiJxnwx.Visible = this.m_hasOccupied;
			this.lblTaskTitle.Text = (this.m_isScheduled ? "取消安排送货" : "安排送货");
			if (isDeliveryTask)
			{
				this.pnlArrange.Visible = false;
				this.pnlTask.Visible = true;
				this.ljAerUT2AB.Visible = false;
				this.btnScheduling.Visible = false;
				this.btnSave.Visible = false;
				this.lblTaskTitle.Text = "送货任务";
				// For a delivery task, only the scheduled state gives the "complete delivery"
				// caption that btnAccept_Click acts on.
				if (this.m_isScheduled)
				{
					this.xybeiJxnwx.Text = "完成送货";
					this.xybeiJxnwx.Visible = true;
					return;
				}
				// The button keeps its visibility from m_hasOccupied here; only its caption changes.
				this.xybeiJxnwx.Text = "安排送货";
				return;
			}
			else
			{
				this.pnlArrange.Visible = true;
				this.pnlTask.Visible = false;
				// m_isNoteScheduled is tested before m_isScheduled. When both are set, the save
				// button is shown as a "change pick-up time" action.
				if (this.m_isNoteScheduled)
				{
					this.btnScheduling.Visible = (this.btnSave.Visible = true);
					// Puts this button 10 pixels to the left of btnScheduling.
					this.btnSave.Left = this.btnScheduling.Left - 10 - this.btnSave.Width;
					this.ljAerUT2AB.Visible = false;
					this.btnSave.Text = "更改提货时间";
				}
				else if (this.m_isScheduled)
				{
					this.ljAerUT2AB.Visible = (this.btnScheduling.Visible = false);
				}
				else
				{
					this.ljAerUT2AB.Visible = true;
					this.btnScheduling.Visible = true;
				}
				this.btnModify.Enabled = false;
				// btnModify is enabled only when the note's state code matches one of these two
				// states. Any other state leaves it disabled.
				if (this.m_appointmentNote.PickUpAppointmentNoteState == StateEnum.PickUpAppointmentNoteState.收可以安排送货.GetHashCode().ToString() || this.m_appointmentNote.PickUpAppointmentNoteState == StateEnum.PickUpAppointmentNoteState.送货完成.GetHashCode().ToString())
				{
					this.btnModify.Enabled = true;
				}
				// Always sets the "confirm delivery" caption on the arrange panel, whatever the
				// scheduling flags say.
				this.xybeiJxnwx.Text = "确认送达";
				this.btnModify.Text = "修改";
				return;
			}
		}
	}
}

/*
 * Loads station-conclusion match lists for four kinds of notes and manages the resource lock that
 * decides whether the current user may submit conclusions. Each list fetch builds a fresh
 * OperateBuluConcluded, subscribes a result handler and then starts the request, so results come
 * back through that handler rather than as return values. GetResourcesOccupied turns a check type
 * into a permissions resource number, clears the grid and asks OperateLocker who holds the lock.
 * Its callback stores the returned record in the shared resourcesOccupied field, which CloseLocker
 * later reads to release the lock; UnLockNote releases a lock by an explicit id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;

namespace evverel
{
	public partial class UCSubmitConclusionContrns : UCContentControl
	{
		#region 获取信息

		#region 获取中心单据
		/// <summary>
		/// The nullable date bounds and the filter strings are handed to the operate object
		/// unchanged, so null dates or empty filters reach it as given.
		/// </summary>
		public void GetStationConcludeReconsignmentMatchList(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
		{
			// A new operate object is created on every call, and its handler is attached before
			// the request starts so that Ucr_GetStationConcludeReconsignmentDTOKeyMatch_Event receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeReconsignmentMatchList += Ucr_GetStationConcludeReconsignmentDTOKeyMatch_Event;
			operate.GetStationConcludeReconsignmentMatchList(startDate, endDate, consignmentNoteNumber, carrierPartnerName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取装货单
		/// <summary>
		/// This variant filters by vehicle number and driver name instead of carrier partner name.
		/// </summary>
		public void GetStationConcludeLoadingMatchList(DateTime? startDate, DateTime? endDate, string loadingNoteNumber, string vehicleNumber, string driverName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that Ucr_GetStationConcludePaymentDTOKeyMatch_Event receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeLoadingMatchList += Ucr_GetStationConcludePaymentDTOKeyMatch_Event;
			operate.GetStationConcludeLoadingMatchList(startDate, endDate, loadingNoteNumber, vehicleNumber, driverName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取外协单
		public void GetStationConcludeOutsourcingMatchList(DateTime? startDate, DateTime? endDate, string outsourcingNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that GetStationConcludeOutsourcingKeyMatch_Event receives the
			// result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeOutsourcingMatchList += GetStationConcludeOutsourcingKeyMatch_Event;
			operate.GetStationConcludeOutsourcingMatchList(startDate, endDate, outsourcingNoteNumber, carrierPartnerName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取提货结算单
		/// <summary>
		/// The pick-up settlement query also takes settlementObjectName, and all eight arguments
		/// are passed on in the same order.
		/// </summary>
		public void GetStationConcludePickUpMatchList(DateTime? startDate, DateTime? endDate, string pickUpSettlementNoteNumber, string vehicleNumber, string driverName, string settlementObjectName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that GetStationConcludePickUpKeyMatch_Event receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludePickUpMatchList += GetStationConcludePickUpKeyMatch_Event;
			operate.GetStationConcludePickUpMatchList(startDate, endDate, pickUpSettlementNoteNumber, vehicleNumber, driverName, settlementObjectName, stationConcludeType, isConclude);
		}
		#endregion
		#endregion

		#region 获取占用单据 private void GetResourcesOccupied(CheckType checkType)
		/// <summary>
		/// Returns as soon as the request starts; the grid is emptied at once and its text is set
		/// only when the callback fires.
		/// </summary>
		private void GetResourcesOccupied(CheckType checkType)
		{
			Console.WriteLine("checkType:{0}", checkType);
			// This default stays in place for any check type the switch does not match, such as
			// ConsignmentNote.
			PermissionsResourceNumber permissionsResourceNumber = PermissionsResourceNumber.StationFinancialConclude;

			// Pickup and PickUp are separate enum members: Pickup maps to the loading resource and
			// PickUp to the pick-up resource.
			switch (checkType)
			{
				case CheckType.Receipt:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludeConsignment;
					break;
				case CheckType.Pickup:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludeLoading;
					break;
				case CheckType.Outsourcing:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludeOutsourcing;
					break;
				case CheckType.PickUp:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludePickUp;
					break;
				case CheckType.ReconsignmentConfirm:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludeReconsignment;
					break;
				case CheckType.Take:
					permissionsResourceNumber = PermissionsResourceNumber.FinancialCenterConcludeHandling;
					break;
			}

			var operate = new OperateLocker();
			// 锁给了谁：本人的可提交，他人的不可
			operate.OnGetResourcesOccupiedByPermissions += (code, msg, dto) => ResourcesOccupied_Query_Callback(checkType, code, msg, dto);
			operate.OnGetResourcesOccupiedByPermissions += delegate(int code, CMessage msg, ResourcesOccupiedDTO occupied)
																	{
																		if (occupied != null)
																		{
																			// Keeping the record here is what later lets
																			// CloseLocker release it by ResourcesOccupiedId.
																			resourcesOccupied = occupied;
																			dgvConclusion.ShowText = string.Format("", resourcesOccupied.ResourceName, resourcesOccupied.ResourceType, resourcesOccupied.ResourceId);
																		}
																		else
																		{
																			// Clearing the field when no record comes back means
																			// CloseLocker will not try to release anything.
																			resourcesOccupied = null;
																			// With no occupant, the label names the check type;
																			// any type not listed falls to the ConsignmentNote
																			// name.
																			if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Pickup)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Pickup.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Outsourcing)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Outsourcing.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.PickUp)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.PickUp.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ReconsignmentConfirm)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ReconsignmentConfirm.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Receipt)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Receipt.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Take)
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.Take.ToString();
																			}
																			else
																			{
																				dgvConclusion.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ConsignmentNote.ToString();
																			}
																		}
																	};
			// The grid is emptied and its loading indicator turned off before the query, so rows
			// from an earlier type are not shown while waiting.
			dgvConclusion.DataSource = new List<object>();
			dgvConclusion.IsShowLoading = false;
			// For an int, GetHashCode returns the value itself, so the id sent is the enum's
			// numeric value written in decimal; a value of 12 becomes "12".
			operate.GetResourcesOccupiedByPermissions(((int)permissionsResourceNumber).GetHashCode().ToString());
		}
		#endregion

		#region 页面关闭解单 private void CloseLocker()
		private void CloseLocker()
		{
			// stateFlag is set even when no lock is held.
			stateFlag = true;
			if (resourcesOccupied != null)
			{
				var operate = new OperateLocker();
				// The field is cleared right after unlocking, so a second CloseLocker call finds
				// null and does not release the same id again.
				operate.UnLockNote(resourcesOccupied.ResourcesOccupiedId);
				resourcesOccupied = null;
			}
		}
		#endregion

		#region 解单 private void UnLockNote(string unLockValue)
		private void UnLockNote(string unLockValue)
		{
			// A null or empty id returns without creating a locker or sending any request.
			if (!string.IsNullOrEmpty(unLockValue))
			{
				var operate = new OperateLocker();
				operate.UnLockNote(unLockValue);
			}
		}
		#endregion
	}
}

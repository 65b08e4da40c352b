using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Common;
using galdalor.Client.BLL.Manage;
using galdalor.Client.Model.Common;
using galdalor.Client.Model.Manage;
using galdalor.Client.Model.Operate;
using galdalor.Client.Model.SysManage;
using galdalor.Client.Public;
using galdalor.Client.Public.Statistics;
using galdalor.Client.Public.UI;
using galdalor.Client.Public.Utilities;
using galdalor.Client;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;

namespace evverel
{
	public partial class UCSubmitConclusionContrns : UCContentControl
	{
		#region 获取信息

		#region 获取中心单据
		public void GetStationConcludeReconsignmentMatchList(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
		{
			// A new operate object is created on every call, and its handler is attached before
			// the request starts so that LodReconsignment receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeReconsignmentMatchList += LodReconsignment;
			operate.GetStationConcludeReconsignmentMatchList(startDate, endDate, consignmentNoteNumber, carrierPartnerName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取装货单
		public void GetStationConcludeLoadingMatchList(DateTime? startDate, DateTime? endDate, string loadingNoteNumber, string vehicleNumber, string driverName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that LodLoading receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeLoadingMatchList += LodLoading;
			operate.GetStationConcludeLoadingMatchList(startDate, endDate, loadingNoteNumber, vehicleNumber, driverName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取外协单
		public void GetStationConcludeOutsourcingMatchList(DateTime? startDate, DateTime? endDate, string outsourcingNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that LodOutsourcing receives the
			// result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludeOutsourcingMatchList += LodOutsourcing;
			operate.GetStationConcludeOutsourcingMatchList(startDate, endDate, outsourcingNoteNumber, carrierPartnerName, stationConcludeType, isConclude);
		}
		#endregion
		#region 获取提货结算单
		public void GetStationConcludePickUpMatchList(DateTime? startDate, DateTime? endDate, string pickUpSettlementNoteNumber, string vehicleNumber, string driverName, string settlementObjectName, string stationConcludeType, string isConclude)
		{
			// The handler is attached before the request so that LodPickUp receives the result.
			var operate = new OperateBuluConcluded();
			operate.OnGetStationConcludePickUpMatchList += LodPickUp;
			operate.GetStationConcludePickUpMatchList(startDate, endDate, pickUpSettlementNoteNumber, vehicleNumber, driverName, settlementObjectName, stationConcludeType, isConclude);
		}
		#endregion
		#endregion

		#region 获取占用单据 private void GetResourcesOccupied(CheckType checkType)
		/// <summary>
		/// Looks up which bills are occupied under the permission resource for the settlement kind,
		/// and keeps the first one so it can be released when the page closes.
		/// </summary>
		private void GetResourcesOccupied(CheckType checkType)
		{
			Console.WriteLine("checkType:{0}", checkType);
			// This general resource stays in force when no case below matches, so an unlisted
			// CheckType still queries the settlement-wide resource.
			PermissionsResourceNumber permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcluded;

			switch (NpyQfyI4W1)
			{
				case CheckType.CFKC:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedReconsignmentConsignment;
					break;
				case CheckType.ZHYD:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedLoading;
					break;
				case CheckType.CYJS:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedOutsource;
					break;
				case CheckType.ZYJS:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedPickUpPay;
					break;
				case CheckType.TLJS:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedTransfer;
					break;
				case CheckType.DISPATCH:
					permissionsResourceNumber = PermissionsResourceNumber.SettlementCarrierBuluConcludedDispatch;
					break;
			}

			var operate = new OperateLocker();
			// Only the first occupied entry is kept; CloseLocker releases that one entry and no
			// others.
			operate.OnGetResourcesOccupiedByPermissions += delegate(List<ResourcesOccupiedDTO> list)
																	{
																		if (list != null && list.Count > 0)
																		{
																			gDPQ7Ag2L2 = list[0];
																			EUVRzOCvZ0.ShowText = string.Format("", gDPQ7Ag2L2.PagePath, gDPQ7Ag2L2.NoteType, gDPQ7Ag2L2.OccupiedNumber);
																		}
																		else
																		{
																			// Clearing the field on an empty or null list means
																			// CloseLocker will not try to release anything.
																			gDPQ7Ag2L2 = null;
																			// The label falls back to ALL when checkType is none
																			// of the listed kinds.
																			if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ZHYD)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ZHYD.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.CYJS)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.CYJS.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ZYJS)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ZYJS.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.TLJS)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.TLJS.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.CFKC)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.CFKC.ToString();
																			}
																			else if (checkType == EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.DISPATCH)
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.DISPATCH.ToString();
																			}
																			else
																			{
																				EUVRzOCvZ0.ShowText = "" + EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.ALL.ToString();
																			}
																		}
																	};
			// The list is cleared and the loading indicator turned off before the request, so rows
			// from an earlier kind are not shown while waiting.
			EUVRzOCvZ0.DataSource = new List<object>();
			EUVRzOCvZ0.IsShowLoading = false;
			// Int32.GetHashCode returns the value itself, so the key sent is the decimal number of
			// the chosen permission resource.
			operate.GetResourcesOccupiedByPermissions(((int)permissionsResourceNumber).GetHashCode().ToString());
		}
		#endregion

		#region 页面关闭解单 private void CloseLocker()
		/// <summary>
		/// Releases the occupied entry kept by GetResourcesOccupied when the page closes.
		/// </summary>
		private void CloseLocker()
		{
			// This flag is set before the release is attempted, whether or not a lock is held.
			jjGQZLoYd4 = true;
			if (gDPQ7Ag2L2 != null)
			{
				var operate = new OperateLocker();
				operate.UnLockNote(gDPQ7Ag2L2.ResourcesOccupiedId);
				// Nulling the entry after releasing it makes a second call do nothing instead of
				// releasing the same resource again.
				gDPQ7Ag2L2 = null;
			}
		}
		#endregion

		#region 解单 private void UnLockNote(string unLockValue)
		private void UnLockNote(string unLockValue)
		{
			// A null or empty value sends no release request.
			if (!string.IsNullOrEmpty(unLockValue))
			{
				var operate = new OperateLocker();
				operate.UnLockNote(unLockValue);
			}
		}
		#endregion
	}
}

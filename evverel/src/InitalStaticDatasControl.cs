/*
 * Runs the startup chain that fills the shared StaticDatas fields for a logged-in staff member or
 * company user, then reports the outcome through OnInitalStaticDatased. Each StartInit overload
 * seeds StaticDatas and posts a request to the MessageService singleton, with this control as the
 * sender. HandleRecievedMsg takes each reply, stores its data and posts the next request. The
 * order is GetCompanyUser (staff path only), GetStationList, GetEbtCompanyInfo (when
 * isInitCompanyUser is false or no handler is attached), then SystemInitialization. A failing
 * reply raises the event with isInitedSuccess false and ends the chain; GetEbtCompanyInfo also
 * accepts 400.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
	public class InitalStaticDatasControl : Control, IMessageControl
	{
		public event InitalStaticDatasControl.InitalStaticDatasedEventHandler OnInitalStaticDatased
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{
				InitalStaticDatasControl.InitalStaticDatasedEventHandler initalStaticDatasedEventHandler = this.initalStaticDatasedHandler;
				InitalStaticDatasControl.InitalStaticDatasedEventHandler initalStaticDatasedEventHandler2;
				// The combined delegate is swapped in with Interlocked.CompareExchange only if the
				// field still holds the value read. If another thread changed the field in the
				// meantime, the loop retries, so no concurrent subscription is lost.
				do
				{
					initalStaticDatasedEventHandler2 = initalStaticDatasedEventHandler;
					InitalStaticDatasControl.InitalStaticDatasedEventHandler value2 = (InitalStaticDatasControl.InitalStaticDatasedEventHandler)Delegate.Combine(initalStaticDatasedEventHandler2, value);
					initalStaticDatasedEventHandler = Interlocked.CompareExchange<InitalStaticDatasControl.InitalStaticDatasedEventHandler>(ref this.initalStaticDatasedHandler, value2, initalStaticDatasedEventHandler2);
				}
				while (initalStaticDatasedEventHandler != initalStaticDatasedEventHandler2);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{
				InitalStaticDatasControl.InitalStaticDatasedEventHandler initalStaticDatasedEventHandler = this.initalStaticDatasedHandler;
				InitalStaticDatasControl.InitalStaticDatasedEventHandler initalStaticDatasedEventHandler2;
				// Same retry loop as add, so a removal racing with another add or remove is not
				// lost.
				do
				{
					initalStaticDatasedEventHandler2 = initalStaticDatasedEventHandler;
					InitalStaticDatasControl.InitalStaticDatasedEventHandler value2 = (InitalStaticDatasControl.InitalStaticDatasedEventHandler)Delegate.Remove(initalStaticDatasedEventHandler2, value);
					initalStaticDatasedEventHandler = Interlocked.CompareExchange<InitalStaticDatasControl.InitalStaticDatasedEventHandler>(ref this.initalStaticDatasedHandler, value2, initalStaticDatasedEventHandler2);
				}
				while (initalStaticDatasedEventHandler != initalStaticDatasedEventHandler2);
			}
		}

		/// <summary>
		/// True from construction until StartInit(StaffDTO) runs. It decides whether the
		/// station-list reply goes straight to SystemInitialization or passes through
		/// GetEbtCompanyInfo first.
		/// </summary>
		public bool IsInitCompanyUser
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.isInitCompanyUser;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InitalStaticDatasControl()
		{
			this.isInitCompanyUser = true;
			// Creates the window handle at construction, without the control being shown or
			// parented.
			base.CreateHandle();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void StartInit(StaffDTO staffDTO)
		{
			// Marks the staff path. Nothing sets the flag back to true, so a later
			// StartInit(CompanyUserDTO) on this instance also takes the GetEbtCompanyInfo step.
			this.isInitCompanyUser = false;
			StaticDatas.StaffId = staffDTO.StaffId;
			StaticDatas.StaffEeId = staffDTO.StaffEeid;
			StaticDatas.CompanyUserId = staffDTO.CompanyUserId;
			StaticDatas.StaffName = staffDTO.StaffName;
			StaticDatas.InputStationId = staffDTO.StationId;
			StaticDatas.InputStationName = staffDTO.StationName;
			// Both balance ids are reset to empty here, and this method fills neither.
			StaticDatas.InsuranceAccountBalanceId = string.Empty;
			StaticDatas.SMSAccountBalanceId = string.Empty;
			try
			{
				// ModulePermission is a hex string, for example "1F" gives 31. On a bad string the
				// error is logged, the permission value is cleared to 0, and setup continues.
				StaticDatas.StaffModulePermission = Convert.ToInt32(staffDTO.ModulePermission, 16);
			}
			catch (Exception ex)
			{
				StaticDatas.StaffModulePermission = 0;
				StaticDatas.EvveRelLog.ErrorFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(177506), staffDTO.ModulePermission, ex);
			}
			StaticDatas.staffPostName = staffDTO.StaffPostName;
			// Fetches the company user by the id just copied from the staff record; the reply
			// continues in HandleRecievedMsg.
			MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetCompanyUser, this, StaticDatas.CompanyUserId));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void StartInit(CompanyUserDTO dto)
		{
			// Clears the staff fields left by any earlier staff login; the company data comes
			// directly from the DTO, so the GetCompanyUser round trip is skipped. CompanyUserId is
			// set neither here nor in ApplyCompanyUser, so the station-list request uses the value
			// already in StaticDatas.
			StaticDatas.StaffId = "";
			StaticDatas.StaffEeId = 0;
			StaticDatas.StaffName = "";
			StaticDatas.InputStationId = "";
			StaticDatas.InputStationName = "";
			StaticDatas.StaffModulePermission = 0;
			StaticDatas.staffPostName = "";
			StaticDatas.CompanyAddress = string.Empty;
			this.ApplyCompanyUser(dto);
			MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStationList, this, StaticDatas.CompanyUserId));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void HandleRecievedMsg(CMessage msg)
		{
			// Replies for other business types pass through the switch with no effect.
			switch (msg.BussinessType)
			{
			case EnumUIDataType.GetCompanyUser:
				// A failed company-user lookup raises the completion event as a failure (its handler
				// shows the tip) and returns.
				if (msg.Resut != 200)
				{
					if (this.initalStaticDatasedHandler != null)
					{
						this.initalStaticDatasedHandler(this, false, msg.BussinessType, msg.Resut);
					}
					return;
				}
				// A 200 reply that carries no CompanyUserDTO is reported below as a failure.
				if (msg.ContactObj != null && msg.ContactObj is CompanyUserDTO)
				{
					CompanyUserDTO dto = msg.ContactObj as CompanyUserDTO;
					this.ApplyCompanyUser(dto);
					MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStationList, this, StaticDatas.CompanyUserId));
					return;
				}
				if (this.initalStaticDatasedHandler != null)
				{
					this.initalStaticDatasedHandler(this, false, msg.BussinessType, msg.Resut);
				}
				break;
			case EnumUIDataType.GetStationList:
				if (msg.Resut != 200)
				{
					if (this.initalStaticDatasedHandler != null)
					{
						this.initalStaticDatasedHandler(this, false, msg.BussinessType, msg.Resut);
					}
					return;
				}
				// A 200 reply whose payload is not a station list ends the chain here without
				// raising the event.
				if (msg.ContactObj != null && msg.ContactObj is List<StationDTO>)
				{
					StaticDatas.listStation = (msg.ContactObj as List<StationDTO>);
					// The direct SystemInitialization step needs both the company-user path and a
					// subscriber. With no handler attached, the EBT step runs instead.
					if (this.isInitCompanyUser && this.initalStaticDatasedHandler != null)
					{
						// Payload is the company user id as a string plus the staff id, which is
						// empty on the company-user path.
						MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.SystemInitialization, this, new string[]
						{
							StaticDatas.CompanyUserId.ToString(),
							StaticDatas.StaffId
						}));
					}
					else
					{
						MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetEbtCompanyInfo, this, new object[]
						{
							StaticDatas.CompanyUserId,
							StaticDatas.EnvironmentDateTime,
							1
						}));
					}
				}
				break;
			case EnumUIDataType.GetEbtCompanyInfo:
				// A 400 reply is accepted too. The cached EbtCompanyInfoDTO is cleared first, so
				// it stays null unless this reply carries one, and initialization proceeds either
				// way.
				if (msg.Resut == 200 || msg.Resut == 400)
				{
					StaticDatas.ebtCompanyInfoDTO = null;
					if (msg.ContactObj != null && msg.ContactObj is EbtCompanyInfoDTO)
					{
						StaticDatas.ebtCompanyInfoDTO = (msg.ContactObj as EbtCompanyInfoDTO);
						// selectBx is only updated when a DTO arrives; otherwise it keeps its
						// earlier value.
						StaticDatas.selectBx = StaticDatas.ebtCompanyInfoDTO.SelectBx;
					}
					MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.SystemInitialization, this, new string[]
					{
						StaticDatas.CompanyUserId.ToString(),
						StaticDatas.StaffId
					}));
				}
				else if (this.initalStaticDatasedHandler != null)
				{
					this.initalStaticDatasedHandler(this, false, msg.BussinessType, msg.Resut);
				}
				break;
			case EnumUIDataType.SystemInitialization:
				if (this.initalStaticDatasedHandler != null)
				{
					// Success only when the reply code is exactly 200; the raw code is passed
					// along as errorCode in both cases.
					this.initalStaticDatasedHandler(this, msg.Resut == 200, msg.BussinessType, msg.Resut);
				}
				break;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyCompanyUser(CompanyUserDTO companyUser)
		{
			StaticDatas.CompanyName = companyUser.CompanyName;
			int? companyEeid = companyUser.CompanyEeid;
			// A missing CompanyEeid is stored as 0.
			StaticDatas.CompanyEeid = ((companyEeid != null) ? companyEeid.GetValueOrDefault() : 0);
			StaticDatas.CompanyUserName = companyUser.UserName;
			StaticDatas.CompanyRegisteredTime = companyUser.RegisteredTime;
			// When the province and city names differ, the address joins province, city and
			// district, so "A", "B", "C" gives "ABC". When they are equal, only the province is
			// kept and the district is dropped.
			StaticDatas.CompanyAddress = ((companyUser.PovinceName != companyUser.CityName) ? (companyUser.PovinceName + companyUser.CityName + companyUser.DistrictName) : companyUser.PovinceName);
		}

		/// <summary>
		/// Backing field for OnInitalStaticDatased, read directly when the event is raised; null
		/// means no subscriber.
		/// </summary>
		private InitalStaticDatasControl.InitalStaticDatasedEventHandler initalStaticDatasedHandler;

		private bool isInitCompanyUser;

		public delegate void InitalStaticDatasedEventHandler(InitalStaticDatasControl sender, bool isInitedSuccess, EnumUIDataType type, int errorCode);
	}
}

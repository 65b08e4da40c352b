namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;
    using EvveRel.DistributedServices.MainBoundedContextServices;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using WeatherLib;

    public partial class MessageService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessMessage(object state)
        {
            CMessage message = state as CMessage;
            if (message == null)
            {
                StaticDatas.EvveRelLog.ErrorFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494444), state);
                return;
            }

            int i = -1;
            string text = string.Empty;
            if (message.MsgType == EnumMsgType.request)
            {
                string messageId = Guid.NewGuid().ToString();
                ServiceFactory.MessageID = messageId;
                message.MessageId = messageId;
            }

            StaticDatas.EvveRelLog.InfoFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494562), message.ToString());
            try
            {
                CMessage reply = new CMessage(EnumMsgType.response);
                reply.MsgControl = message.MsgControl;
                reply.BussinessType = message.BussinessType;
                object[] args;
                int resultCode;
                switch (message.MsgType)
                {
                    case EnumMsgType.request:
                        switch (message.BussinessType)
                        {
                            case EnumUIDataType.LoginByCompanyUser:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    CompanyUserDTO companyUserDTO = null;
                                    string sessionId = string.Empty;
                                    string encryptedPassword = TripleDES.EncryptWithKey(args[1].ToString());
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().LoginByCompanyUser(args[0].ToString(), encryptedPassword, ConfigManager.GetLastLoginsessionId(), out companyUserDTO, out sessionId);
                                    reply.ContactObj = companyUserDTO;
                                    if (reply.Resut == 200)
                                    {
                                        ConfigManager.SetLastLoginsessionId(sessionId);
                                        if (companyUserDTO != null)
                                        {
                                            StaticDatas.CompanyUserPwd = args[1].ToString();
                                        }
                                    }
                                }

                                break;
                            case EnumUIDataType.LoginByStaff:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StaffDTO staffDTO = new StaffDTO();
                                    string sessionId = string.Empty;
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().LoginByStaff((string)args[0], TripleDES.EncryptWithKey((string)args[1]), ConfigManager.GetLastLoginsessionId(), out staffDTO, out sessionId);
                                    if (reply.Resut == 200)
                                    {
                                        ConfigManager.SetLastLoginsessionId(sessionId);
                                        StaticDatas.StaffPassword = (string)args[1];
                                    }

                                    reply.ContactObj = staffDTO;
                                }

                                break;
                            case EnumUIDataType.UserLogout:
                                StaticDatas.EvveRelLog.DebugFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494640), ConfigManager.GetLastLoginsessionId());
                                i = ServiceFactory.GetRegisterCenterServiceInstance().UserLogout(ConfigManager.GetLastLoginsessionId());
                                StaticDatas.EvveRelLog.DebugFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494750), message.ContactObj, i);
                                reply.Resut = i;
                                if (i != 200)
                                {
                                    StaticDatas.EvveRelLog.Debug(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494892));
                                    GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ForceUserLogout, (IMessageControl)null, message.ContactObj));
                                }
                                else
                                {
                                    if (message.ContactObj == null)
                                    {
                                        GetInstant().Stop();
                                        ConfigManager.SetLastLoginsessionId(string.Empty);
                                        return;
                                    }

                                    int? logoutMode = message.ContactObj as int?;
                                    if (logoutMode.HasValue && logoutMode.Value == 2)
                                    {
                                        GetInstant().Stop();
                                        System.Windows.Forms.Application.Restart();
                                        return;
                                    }
                                }

                                break;
                            case EnumUIDataType.ForceUserLogout:
                                {
                                    int eeid = StaticDatas.StaffEeId;
                                    if (StaticDatas.CurrentMainForm != null && StaticDatas.CurrentMainForm is ManageForm && (int)(StaticDatas.CurrentMainForm as ManageForm).ContentType == 0)
                                    {
                                        eeid = StaticDatas.CompanyEeid;
                                    }

                                    StaticDatas.EvveRelLog.DebugFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(494982), string.IsNullOrEmpty(ConfigManager.GetLastLoginsessionId()), string.IsNullOrEmpty(StaticDatas.LogoutUserSessionId), eeid);
                                    string sessionId = string.IsNullOrEmpty(StaticDatas.LogoutUserSessionId) ? ConfigManager.GetLastLoginsessionId() : StaticDatas.LogoutUserSessionId;
                                    if (string.IsNullOrEmpty(sessionId))
                                    {
                                        return;
                                    }

                                    i = ServiceFactory.GetRegisterCenterServiceInstance().ForceUserLogout(eeid, sessionId);
                                    reply.Resut = i;
                                    reply.ContactObj = message.ContactObj;
                                    StaticDatas.EvveRelLog.DebugFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495172), i);
                                    if (i == 200 && string.IsNullOrEmpty(StaticDatas.LogoutUserSessionId))
                                    {
                                        ConfigManager.SetLastLoginsessionId(string.Empty);
                                    }

                                    StaticDatas.LogoutUserSessionId = string.Empty;
                                    if (message.ContactObj == null)
                                    {
                                        GetInstant().Stop();
                                        return;
                                    }

                                    int? logoutMode = message.ContactObj as int?;
                                    if (logoutMode.HasValue && logoutMode.Value == 2)
                                    {
                                        GetInstant().Stop();
                                        System.Windows.Forms.Application.Restart();
                                        return;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddConsignmentNoteForPlan:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    ConsignmentNoteDTO consignmentNoteDTO = new ConsignmentNoteDTO();
                                    string errorMessage = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddConsignmentNoteForPlan(args[0] as ConsignmentNoteDTO, args[1] as StaffDTO, (int)args[2], out errorMessage, out consignmentNoteDTO);
                                    reply.ContactObj = new object[2]
                                    {
                                        errorMessage,
                                        consignmentNoteDTO
                                    };
                                }

                                break;
                            case EnumUIDataType.GetGoodsByCustomer:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    GoodsDTO goodsDTO = new GoodsDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsByCustomer((string)args[0], (string)args[1], out goodsDTO);
                                    reply.ContactObj = goodsDTO;
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteNoCopyForPlan:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteNoCopyForPlan(args[0] as ConsignmentNoteDTO, (int)args[1]));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByTodayReceipt:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<ConsignmentNoteDTO> receiptList = new List<ConsignmentNoteDTO>();
                                    List<ConsignmentNoteDTO> waitList = new List<ConsignmentNoteDTO>();
                                    List<ConsignmentNoteDTO> entrustedList = new List<ConsignmentNoteDTO>();
                                    int totalCount = 0;
                                    int waitCount = 0;
                                    int entrustedCount = 0;
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance((string)args[2] == YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495272));
                                    reply.Resut = instance.GetConsignmentNoteListByTodayReceipt((string)args[0], (string)args[1], (string)args[2], (int)args[3], out receiptList, out waitList, out entrustedList, out totalCount, out waitCount, out entrustedCount);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = new object[6]
                                    {
                                        receiptList,
                                        waitList,
                                        entrustedList,
                                        totalCount,
                                        waitCount,
                                        entrustedCount
                                    };
                                }

                                break;
                            case EnumUIDataType.SubmitConsignmentNoteByPlan:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().SubmitConsignmentNoteByPlan(args[0] as List<string>));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByHistoryReceipt:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByHistoryReceipt((string)args[0], (string)args[1], (DateTime)args[2], (string)args[3], (int)args[4], out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.GetArrivalStationList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    int companyUserId = (int)args[0];
                                    string inputStationId = StaticDatas.InputStationId;
                                    List<StationDTO> stations = new List<StationDTO>();
                                    List<string> transportIdList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetArrivalStationList(companyUserId, inputStationId, out stations, out transportIdList);
                                    reply.ContactObj = new object[2]
                                    {
                                        stations,
                                        transportIdList
                                    };
                                }

                                break;
                            case EnumUIDataType.GetCompanyCustomersByNameOrMobile:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string name = args[0].ToString();
                                    string mobile = args[1] as string;
                                    string userNumber = args[2] as string;
                                    string address = args[3] as string;
                                    ee56ControlLib.SearchTextBoxDropDown searchTextBoxDropDown = args[4] as ee56ControlLib.SearchTextBoxDropDown;
                                    List<CompanyCustomerDTO> customers = new List<CompanyCustomerDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCompanyCustomersByNameOrMobile(name, mobile, userNumber, address, out customers);
                                    reply.ContactObj = new object[2]
                                    {
                                        customers,
                                        searchTextBoxDropDown
                                    };
                                }

                                break;
                            case EnumUIDataType.GetCompanyCustomersByCustomer:
                                {
                                    string[] customerArgs = message.ContactObj as string[];
                                    if (customerArgs != null)
                                    {
                                        string name = customerArgs[0];
                                        string address = customerArgs[1];
                                        string pageType = customerArgs[2];
                                        List<CompanyCustomerDTO> customers = new List<CompanyCustomerDTO>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCompanyCustomersByCustomer(name, address, pageType, out customers);
                                        reply.ContactObj = new object[2]
                                        {
                                            customers,
                                            name
                                        };
                                    }

                                    break;
                                }
                            case EnumUIDataType.DeleteCompanyCustomer:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().DeleteCompanyCustomer((string)args[0], (long)args[1]));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetSignCertificateName:
                                {
                                    string[] nameArgs = message.ContactObj as string[];
                                    if (nameArgs != null)
                                    {
                                        string nameLike = nameArgs[0];
                                        string totalVehicleTransportTheme = nameArgs[1];
                                        List<string> signCertificatList = new List<string>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetSignCertificateName(nameLike, totalVehicleTransportTheme, out signCertificatList);
                                        reply.ContactObj = signCertificatList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetGoodsNames:
                                {
                                    string[] nameArgs = message.ContactObj as string[];
                                    if (nameArgs != null)
                                    {
                                        string nameLike = nameArgs[0];
                                        string totalVehicleTransportTheme = nameArgs[1];
                                        List<string> goodsNameList = new List<string>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsNames(nameLike, totalVehicleTransportTheme, out goodsNameList);
                                        reply.ContactObj = goodsNameList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetPackageName:
                                {
                                    string[] nameArgs = message.ContactObj as string[];
                                    if (nameArgs != null)
                                    {
                                        string nameLike = nameArgs[0];
                                        string totalVehicleTransportTheme = nameArgs[1];
                                        List<string> packageNameList = new List<string>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPackageName(nameLike, totalVehicleTransportTheme, out packageNameList);
                                        reply.ContactObj = packageNameList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddConsignmentNote02:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConsignmentNoteDTO consignmentNote = args[0] as ConsignmentNoteDTO;
                                    ConsignmentNoteDTO refeshConsignmentNote = new ConsignmentNoteDTO();
                                    string companyUserCode = args[1].ToString();
                                    int operationType = (int)args[2];
                                    string stationCode = args[3].ToString();
                                    string diviedStationCode = args[4].ToString();
                                    int htmlCode = (int)args[5];
                                    string errorMessage = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddConsignmentNote02(consignmentNote, companyUserCode, operationType, stationCode, diviedStationCode, htmlCode, out errorMessage, out refeshConsignmentNote);
                                    reply.ContactObj = new object[2]
                                    {
                                        errorMessage,
                                        refeshConsignmentNote
                                    };
                                }

                                break;
                            case EnumUIDataType.IsExistConsignmentNoteNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string consignmentNoteNumber = args[0].ToString();
                                    int companyUserId = (int)args[1];
                                    bool exists = false;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().IsExistConsignmentNoteNumber(consignmentNoteNumber, companyUserId, out exists);
                                    reply.ContactObj = exists;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    int companyUserId = (int)args[0];
                                    string transportId = (string)args[1];
                                    string tips = string.Empty;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteNumber(companyUserId, transportId, out tips);
                                    reply.ContactObj = tips;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteArticle:
                                if (message.ContactObj != null)
                                {
                                    string artilce = string.Empty;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteArticle((string)message.ContactObj, out artilce);
                                    reply.ContactObj = artilce;
                                }

                                break;
                            case EnumUIDataType.GetAreaNameList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<TransportAreaDTO> transportAreaDTOList = new List<TransportAreaDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetAreaNameList((string)args[0], (string)args[1], (string)args[2], args[3] as Dictionary<string, string>, (int?)args[4], out transportAreaDTOList);
                                    reply.ContactObj = new object[2]
                                    {
                                        transportAreaDTOList,
                                        args[5]
                                    };
                                }

                                break;
                            case EnumUIDataType.DeleteTransportArea:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().DeleteTransportArea((string)args[0], (string)args[1], (long)args[2]));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteNoCopyForFormal:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteNoCopyForFormal(args[0] as ConsignmentNoteDTO, (int)args[1]));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteById:
                                {
                                    string consignmentNoteId = message.ContactObj as string;
                                    if (consignmentNoteId != "")
                                    {
                                        ConsignmentNoteDTO consignmentNoteDTO = new ConsignmentNoteDTO();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteById(consignmentNoteId, out consignmentNoteDTO);
                                        reply.ContactObj = consignmentNoteDTO;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetConsignmentNoteListByConsignmentNoteNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteTrackingDTO> trackingList = new List<ConsignmentNoteTrackingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByConsignmentNoteNumber((int)args[0], (string)args[1], (string)args[2], (string)args[3], (int?)args[4], out trackingList);
                                    reply.ContactObj = trackingList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConsignmentNoteDTO consignmentNoteDTO = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId((string)args[0], (int)args[1], out consignmentNoteDTO);
                                    reply.ContactObj = consignmentNoteDTO;
                                }

                                break;
                            case EnumUIDataType.GetConsignorOrConsigneeListForConsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<string> nameList = new List<string>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetConsignorOrConsigneeListForConsignmentNote((int)args[0], (string)args[1], (string)args[2], (string)args[3], (int)args[4], (int)args[5], (int?)args[6], out nameList);
                                    reply.ContactObj = nameList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConsignmentNoteDTO consignmentNoteDTO = new ConsignmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetConsignmentNoteByConsignmentNoteNumberAndStationId((int)args[0], (string)args[1], (string)args[2], (string)args[3], out consignmentNoteDTO);
                                    reply.ContactObj = consignmentNoteDTO;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByConsignorOrConsignee:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteTrackingDTO> trackingList = new List<ConsignmentNoteTrackingDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetConsignmentNoteListByConsignorOrConsignee((int)args[0], (string)args[1], (string)args[2], (string)args[3], (int)args[4], (int)args[5], out trackingList);
                                    reply.ContactObj = trackingList;
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNote2:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string remarkMessageId = string.Empty;
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNote2(args[0] as ConsignmentNoteDTO, args[1] as GoodsRemarkDTO, out remarkMessageId));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteAndChange:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteAndChange((int)args[0], (string)args[1], (string)args[2], out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.AddVehicle:
                                {
                                    VehicleDTO newObj = message.ContactObj as VehicleDTO;
                                    if (newObj != null)
                                    {
                                        reply.Resut = (resultCode = ServiceFactory.GetVehicleServiceInstance().AddVehicle(newObj));
                                        reply.ContactObj = resultCode;
                                    }

                                    break;
                                }
                            case EnumUIDataType.ModifyVehicle:
                                {
                                    VehicleDTO newObj = message.ContactObj as VehicleDTO;
                                    if (newObj != null)
                                    {
                                        reply.Resut = (resultCode = ServiceFactory.GetVehicleServiceInstance().ModifyVehicle(newObj));
                                        reply.ContactObj = resultCode;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetVehicleByVehicleNumber:
                                if (message.ContactObj != null)
                                {
                                    VehicleDTO vehicleDTO = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleByVehicleNumber((message.ContactObj as VehicleDTO).VehicleNumber, (message.ContactObj as VehicleDTO).CompanyUserId, out vehicleDTO);
                                    reply.ContactObj = vehicleDTO;
                                }

                                break;
                            case EnumUIDataType.GetPickUpAppointmentNote:
                                if (message.ContactObj != null)
                                {
                                    PickUpAppointmentNoteDTO pickUpAppointmentNote = new PickUpAppointmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpAppointmentNote((string)message.ContactObj, out pickUpAppointmentNote);
                                    reply.ContactObj = pickUpAppointmentNote;
                                }

                                break;
                            case EnumUIDataType.ModifyPickUpAppointmentNote:
                                {
                                    PickUpAppointmentNoteDTO newObj = message.ContactObj as PickUpAppointmentNoteDTO;
                                    if (newObj != null)
                                    {
                                        reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().ModifyPickUpAppointmentNote(newObj));
                                        reply.ContactObj = resultCode;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetUnlockedPickUpAppointmentNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    string userId = string.Empty;
                                    string inputUserName = string.Empty;
                                    PickUpAppointmentNoteDTO pickUpAppointmentNote;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetUnlockedPickUpAppointmentNote((string)args[0], (string)args[1], (string)args[2], StaticDatas.InputStationId, StaticDatas.InputStationName, Convert.ToInt16(args[3]), out userId, out inputUserName, out pickUpAppointmentNote);
                                    reply.ContactObj = new object[3]
                                    {
                                        userId,
                                        inputUserName,
                                        pickUpAppointmentNote
                                    };
                                }

                                break;
                            case EnumUIDataType.GetUnlockedReconsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    string userId = string.Empty;
                                    string inputUserName = string.Empty;
                                    ReconsignmentNoteDTO reconsignmentNote;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetUnlockedReconsignmentNote((string)args[0], (string)args[1], (string)args[2], StaticDatas.InputStationId, StaticDatas.InputStationName, Convert.ToInt16(args[3]), out userId, out inputUserName, out reconsignmentNote);
                                    reply.ContactObj = new object[3] { userId, inputUserName, reconsignmentNote };
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentNoteForTransportOnlineRefuse:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentNoteForTransportOnlineRefuse((string)args[0], (string)args[2], (string)args[1]);
                                }

                                break;
                            case EnumUIDataType.GetOnlineReconsignmentListForReceive:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<ConsignmentRelationDTO> consignmentRelationList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOnlineReconsignmentListForReceive((int)args[0], (string)args[1], (string)args[2], (int?)args[3], (string)args[4], (DateTime)args[5], (DateTime)args[6], out consignmentRelationList);
                                    reply.ContactObj = consignmentRelationList;
                                }

                                break;
                            case EnumUIDataType.GetOnlineNoteInfo:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<OnlineConsignmentNoteDTO> onlineNoteList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOnlineNoteInfo((int)args[0], args[1] as List<string>, out onlineNoteList);
                                    reply.ContactObj = onlineNoteList;
                                }

                                break;
                            case EnumUIDataType.RefuseOnlineNoteForTransport:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().RefuseOnlineNoteForTransport((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6]);
                                }

                                break;
                            case EnumUIDataType.GetVehicleNumberList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<VehicleNumberMatchDTO> vehicleNumberList = new List<VehicleNumberMatchDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleNumberList((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], args[5] as Dictionary<string, string>, out vehicleNumberList);
                                    reply.ContactObj = vehicleNumberList;
                                }

                                break;
                            case EnumUIDataType.GetCarrierNameList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<CarrierNameMatchDTO> carrierNameList = new List<CarrierNameMatchDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCarrierNameList((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], args[5] as Dictionary<string, string>, out carrierNameList);
                                    reply.ContactObj = carrierNameList;
                                }

                                break;
                            case EnumUIDataType.GetInvalidConsignmentNoteList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetInvalidConsignmentNoteList((string)args[0], (DateTime)args[1], out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.SubmitConsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<string> consignmentNoteIdList = args[0] as List<string>;
                                    string submitBy = args[1] as string;
                                    string inputBy = args[2] as string;
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().SubmitConsignmentNote(consignmentNoteIdList, submitBy, inputBy));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.InvalidConsignmentNote:
                                {
                                    args = message.ContactObj as object[];
                                    string noteId = args[0] as string;
                                    string invalidBy = args[1] as string;
                                    reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().InvalidConsignmentNote(noteId, invalidBy, YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495282), YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495288)));
                                    reply.ContactObj = resultCode;
                                    break;
                                }
                            case EnumUIDataType.GetNoticeList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<NoticeDTO> noticeList = new List<NoticeDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetNoticeList((int)args[0], (string)args[1], out noticeList);
                                    reply.ContactObj = noticeList;
                                }

                                break;
                            case EnumUIDataType.GetLinePriceList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LinePriceDTO> linePriceList = new List<LinePriceDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLinePriceList((int)args[0], args[1].ToString(), out linePriceList);
                                    reply.ContactObj = linePriceList;
                                }

                                break;
                            case EnumUIDataType.GetStaffLogList:
                                {
                                    string stationId = message.ContactObj as string;
                                    if (stationId != null)
                                    {
                                        List<StaffLogDTO> staffLogList = new List<StaffLogDTO>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStaffLogList(stationId, out staffLogList);
                                        reply.ContactObj = staffLogList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddStaffLog:
                                {
                                    StaffLogDTO newObj = message.ContactObj as StaffLogDTO;
                                    if (newObj != null)
                                    {
                                        reply.Resut = (resultCode = ServiceFactory.GetNoteServiceInstance().AddStaffLog(newObj));
                                        reply.ContactObj = resultCode;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddGoodsRemark:
                                {
                                    GoodsRemarkDTO newObj = message.ContactObj as GoodsRemarkDTO;
                                    if (newObj != null)
                                    {
                                        string remarkId = string.Empty;
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().AddGoodsRemark(newObj, out remarkId);
                                        reply.ContactObj = remarkId;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetGoodsTrackingList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<GoodsTrackingDTO> goodsTrackingList = new List<GoodsTrackingDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetGoodsTrackingList((int)args[0], (string)args[1], out goodsTrackingList);
                                    reply.ContactObj = goodsTrackingList;
                                }

                                break;
                            case EnumUIDataType.GetGoodsRemarkList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<GoodsRemarkDTO> customerList = new List<GoodsRemarkDTO>();
                                    List<GoodsRemarkDTO> systemList = new List<GoodsRemarkDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsRemarkList((int)args[0], (string)args[1], out customerList, out systemList);
                                    reply.ContactObj = new object[2]
                                    {
                                        customerList,
                                        systemList
                                    };
                                }

                                break;
                            case EnumUIDataType.GetGoodsRemarkLast:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<GoodsRemarkDTO> customerList = new List<GoodsRemarkDTO>();
                                    string systemRemark = null;
                                    int customerCount;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsRemarkLast((int)args[0], (string)args[1], (int)args[2], out customerList, out systemRemark, out customerCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        customerList,
                                        systemRemark,
                                        customerCount
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationImageRemark:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    GoodsRemarkDTO galleryRemarkDTO = new GoodsRemarkDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationImageRemark((int)args[0], (string)args[1], (string)args[2], out galleryRemarkDTO);
                                    reply.ContactObj = galleryRemarkDTO;
                                }

                                break;
                            case EnumUIDataType.AddImage2:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string remarkId = string.Empty;
                                    string systemRemarkId = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddImage2(args[0] as GoodsRemarkDTO, (byte[])args[1], (int)args[2], (string)args[3], out remarkId, out systemRemarkId);
                                    reply.ContactObj = new object[2]
                                    {
                                        remarkId,
                                        systemRemarkId
                                    };
                                }

                                break;
                            case EnumUIDataType.DeleteImage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteImage((string)args[0], (string)args[1]);
                                    reply.ContactObj = args[2];
                                }

                                break;
                            case EnumUIDataType.GetConsignmentReceiptConfirmListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentReceiptConfirmDTO> receiptConfirmList = new List<ConsignmentReceiptConfirmDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentReceiptConfirmListByNumber((int)args[0], (string)args[1], args[2] as Dictionary<string, string>, out receiptConfirmList);
                                    reply.ContactObj = receiptConfirmList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListBySubmitTime:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string[] range = args[2] as string[];
                                    DateTime? sharedReceiptTime = args[3] as DateTime?;
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListBySubmitTime(args[0].ToString(), (string)args[1], range, sharedReceiptTime, out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.ReturnConsignmentNote:
                                {
                                    object[] returnArgs = message.ContactObj as object[];
                                    string noteNumber = (string)returnArgs[0];
                                    StaffDTO staffDTO = returnArgs[1] as StaffDTO;
                                    if (returnArgs != null)
                                    {
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().ReturnConsignmentNote(noteNumber, staffDTO);
                                    }

                                    break;
                                }
                            case EnumUIDataType.StorageConsignmentNote:
                                {
                                    object[] storageArgs = message.ContactObj as object[];
                                    List<string> noteIdList = storageArgs[0] as List<string>;
                                    StaffDTO staffDTO = storageArgs[1] as StaffDTO;
                                    if (storageArgs != null)
                                    {
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().StorageConsignmentNote(noteIdList, staffDTO);
                                    }

                                    break;
                                }
                            case EnumUIDataType.TerminatedConsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().TerminatedConsignmentNote((string)args[0], (string)args[1], (decimal?)args[2], (decimal?)args[3], args[4] as StaffDTO);
                                }

                                break;
                            case EnumUIDataType.GetLoadingNoteListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<BatchLoadingDTO> batchLoadingDTOList = new List<BatchLoadingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteListByMonth((string)args[0], (int)args[1], (int)args[2], (string)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, out batchLoadingDTOList);
                                    reply.ContactObj = batchLoadingDTOList;
                                }

                                break;
                            case EnumUIDataType.GetVehicleNumberListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<string> vehicleNumberList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleNumberListByMonth((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (int)args[7], out vehicleNumberList);
                                    reply.ContactObj = vehicleNumberList;
                                }

                                break;
                            case EnumUIDataType.GetOriginalLoadingNoteListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    List<LoadingNoteDTO> loadingNoteDTOList = new List<LoadingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOriginalLoadingNoteListByNumber((int)args[0], (string)args[1], (string)args[2], args[3] as List<string>, (string)args[4], (string)args[5], (string)args[6], args[7] as string[], args[8] as Dictionary<string, string>, (int)args[9], out loadingNoteDTOList);
                                    reply.ContactObj = loadingNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.GetOriginalOutsourcingNoteListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteDTOList = new List<OutsourcingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOriginalOutsourcingNoteListByNumber((int)args[0], (string)args[1], (string)args[2], args[3] as List<string>, (string)args[4], (string)args[5], (string)args[6], args[7] as string[], args[8] as Dictionary<string, string>, (int)args[9], out outsourcingNoteDTOList);
                                    reply.ContactObj = outsourcingNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.ud_query_outsourcing_by_datetime:
                            case EnumUIDataType.GetOutsourcingNoteListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteDTOList = new List<OutsourcingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNoteListByMonth((string)args[0], (int)args[1], (int)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (int)args[8], out outsourcingNoteDTOList);
                                    reply.ContactObj = outsourcingNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.ud_query_reconsignment_By_Datetime:
                            case EnumUIDataType.GetReconsignmentNoteListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteDTOList = new List<ReconsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNoteListByMonth((string)args[0], (int)args[1], (int)args[2], (string)args[3], (string)args[4], args[5] as Dictionary<string, string>, (int)args[6], out reconsignmentNoteDTOList);
                                    reply.ContactObj = reconsignmentNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.GetCarrierNameListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<string> carrierNameList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCarrierNameListByMonth((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (int?)args[5], (int?)args[6], args[7] as Dictionary<string, string>, (int)args[8], out carrierNameList);
                                    reply.ContactObj = carrierNameList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteDeliveryListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteDeliveryListByMonth((int)args[0], (string)args[1], (int)args[2], (int?)args[3], (int?)args[4], (string)args[5], args[6] as Dictionary<string, string>, out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.GetPickUpAppointmentNoteListByScheduling:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<PickUpAppointmentNoteDTO> appointmentNoteList = new List<PickUpAppointmentNoteDTO>();
                                    int complete = 0;
                                    int wait = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpAppointmentNoteListByScheduling((string)args[0], (int)args[1], (string)args[2], args[3] as Dictionary<string, string>, out complete, out wait, out appointmentNoteList);
                                    reply.ContactObj = new object[3]
                                    {
                                        complete,
                                        wait,
                                        appointmentNoteList
                                    };
                                }

                                break;
                            case EnumUIDataType.SchedulingPickUpAppointmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SchedulingPickUpAppointmentNote(args[0] as PickUpAppointmentNoteDTO, args[1] as List<SmsRecordDTO>, (int)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetPickUpAppointmentNoteListByVehicleNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<PickUpAppointmentNoteDTO> noteList = new List<PickUpAppointmentNoteDTO>();
                                    int? waitBookCount = 0;
                                    long? waitBookWeight = 0L;
                                    decimal? waitBookVolume = 0m;
                                    decimal? waitBookCollectionMoney = 0m;
                                    PlanPickUpVehicleDTO planVehicle;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpAppointmentNoteListByVehicleNumber((int)args[0], (string)args[1], (string)args[2], (int)args[3], out waitBookCount, out waitBookWeight, out waitBookVolume, out waitBookCollectionMoney, out planVehicle, out noteList);
                                    reply.ContactObj = new object[6]
                                    {
                                        waitBookCount,
                                        waitBookWeight,
                                        waitBookVolume,
                                        waitBookCollectionMoney,
                                        planVehicle,
                                        noteList
                                    };
                                }

                                break;
                            case EnumUIDataType.GetPlanPickUpVehicleListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<PlanPickUpVehicleDTO> planVehicleList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPlanPickUpVehicleListByStationId((string)args[0], args[1] as Dictionary<string, string>, out planVehicleList);
                                    reply.ContactObj = planVehicleList;
                                }

                                break;
                            case EnumUIDataType.ModifyPickUpAppointmentNoteForDelete:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyPickUpAppointmentNoteForDelete((string)args[0], (int)args[1]);
                                }

                                break;
                            case EnumUIDataType.TerminatedPickUpAppointmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().TerminatedPickUpAppointmentNote((string)args[0], (string)args[1], (string)args[2], (decimal?)args[3], (decimal?)args[4], args[5] as StaffDTO, (int)args[6]);
                                }

                                break;
                            case EnumUIDataType.GetPickUpSettlementNoteNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string settlementNumber;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpSettlementNoteNumber((int)args[0], (string)args[1], (string)args[2], out settlementNumber);
                                    reply.ContactObj = settlementNumber;
                                }

                                break;
                            case EnumUIDataType.AddPickUpSettlement:
                                if (message.ContactObj is PickUpSettlementNoteDTO)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddPickUpSettlement(message.ContactObj as PickUpSettlementNoteDTO);
                                }

                                break;
                            case EnumUIDataType.GetPickUpAppointmentNoteListByDelete:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<PickUpAppointmentNoteDTO> noteList = new List<PickUpAppointmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpAppointmentNoteListByDelete((string)args[0], args[1] as Dictionary<string, string>, out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.ModifyPickUpAppointmentNoteListForRestore:
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyPickUpAppointmentNoteListForRestore((string)message.ContactObj);
                                }

                                break;
                            case EnumUIDataType.RemovePickUpAppointmentNoteByDelete:
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().RemovePickUpAppointmentNoteByDelete((string)message.ContactObj);
                                }

                                break;
                            case EnumUIDataType.ModifyPickUpAppointmentNoteForRescheduling:
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyPickUpAppointmentNoteForRescheduling((string)message.ContactObj);
                                }

                                break;
                            case EnumUIDataType.DeletePickUpNoteDetailForPickUpNote:
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeletePickUpNoteDetailForPickUpNote((string)message.ContactObj);
                                    reply.ContactObj = (System.Net.HttpStatusCode)reply.Resut;
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteForPlanDelivery:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteForPlanDelivery(args[0] as ConsignmentNoteDTO, (int)args[1], (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteForPlanCommissioned:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteForPlanCommissioned(args[0] as ConsignmentNoteDTO, args[1] as ReconsignmentNoteDTO, (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteForPlanStorage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteForPlanStorage(args[0] as ConsignmentNoteDTO, (string)args[1]);
                                }

                                break;
                            case EnumUIDataType.GetVehicleInfoByVehicleNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    VehicleDTO vehicleDTO;
                                    PlanPickUpVehicleDTO planPickUpVehicleDTO;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleInfoByVehicleNumber((int)args[0], (string)args[1], (string)args[2], (int)args[3], out vehicleDTO, out planPickUpVehicleDTO);
                                    reply.ContactObj = new object[2]
                                    {
                                        vehicleDTO,
                                        planPickUpVehicleDTO
                                    };
                                }

                                break;
                            case EnumUIDataType.SaveCallVehicleInfo:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().SaveCallVehicleInfo(args[0] as VehicleDTO, args[1] as PlanPickUpVehicleDTO);
                                }

                                break;
                            case EnumUIDataType.GetPlanVehicleList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<VehicleDTO> vehicleDTOList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPlanVehicleList((int)args[0], (string)args[1], args[2] as Dictionary<string, string>, out vehicleDTOList);
                                    reply.ContactObj = vehicleDTOList;
                                }

                                break;
                            case EnumUIDataType.AddVehicleImage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string imageMessageId = string.Empty;
                                    long newImageId;
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().AddImage(args[0] as VehicleDTO, args[1] as byte[], (int)args[2], (string)args[3], out newImageId, out imageMessageId);
                                    reply.ContactObj = new object[2]
                                    {
                                        newImageId,
                                        imageMessageId
                                    };
                                }

                                break;
                            case EnumUIDataType.DeleteVehicleImage:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().DeleteImage((long)args[0], (string)args[1]);
                                    reply.ContactObj = args[2];
                                }

                                break;
                            case EnumUIDataType.ModifyPlanPickUpVehicle:
                                if (message.ContactObj is PlanPickUpVehicleDTO)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().ModifyPlanPickUpVehicle(message.ContactObj as PlanPickUpVehicleDTO);
                                }

                                break;
                            case EnumUIDataType.GetArrivalStationListByStartStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationDTO> stationList = new List<StationDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetArrivalStationListByStartStationId((string)args[0], (string)args[1], out stationList);
                                    reply.ContactObj = stationList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByArrivalStationId:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    Dictionary<string, string> searchOption = args[3] as Dictionary<string, string>;
                                    List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByArrivalStationId((string)args[0], (string)args[1], (string)args[2], searchOption, out consignmentNoteList);
                                    reply.ContactObj = new object[2]
                                    {
                                        consignmentNoteList,
                                        args[4]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByPageByArrivalStationId:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    Dictionary<string, string> searchOption = args[3] as Dictionary<string, string>;
                                    List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
                                    int totalPageCount;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByPageByArrivalStationId((string)args[0], (string)args[1], (string)args[2], searchOption, (int?)args[4], (int?)args[5], (int?)args[6], (int?)args[7], out consignmentNoteList, out totalPageCount);
                                    reply.ContactObj = new object[4]
                                    {
                                        consignmentNoteList,
                                        totalPageCount,
                                        args[4],
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListCountByArrivalStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConsignmentNoteDTO consignmentDTO;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance(true).GetConsignmentNoteListCountByArrivalStationId((string)args[0], (string)args[1], (string)args[2], out consignmentDTO);
                                    reply.ContactObj = consignmentDTO;
                                }

                                break;
                            case EnumUIDataType.GetLoadingNoteNumberInTransitByVehicleNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    string newJsonString = string.Empty;
                                    string endStationCode = string.Empty;
                                    string endStationName = string.Empty;
                                    decimal? transportFee = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteNumberInTransitByVehicleNumber((int)args[0], (string)args[1], (string)args[2], out newJsonString, out transportFee, out endStationCode, out endStationName);
                                    reply.ContactObj = new object[4]
                                    {
                                        newJsonString,
                                        transportFee,
                                        endStationCode,
                                        endStationName
                                    };
                                }

                                break;
                            case EnumUIDataType.GetNoteNumberForList:
                                {
                                    List<string> noteIdList = message.ContactObj as List<string>;
                                    if (noteIdList != null && noteIdList.Count > 0)
                                    {
                                        string noteNumberForList = string.Empty;
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().GetNoteNumberForList(noteIdList, out noteNumberForList);
                                        reply.ContactObj = noteNumberForList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetConsignmentNoteByNumberSelect:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> displaceNoteList = new List<ConsignmentNoteDTO>();
                                    string newConsignmentNoteNumber = string.Empty;
                                    string displaceConsignmentNoteNumber = string.Empty;
                                    string duplicatedConsignmentNoteNumber = string.Empty;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteByNumberSelect((string)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], args[5] as Dictionary<string, string>, out displaceNoteList, out newConsignmentNoteNumber, out displaceConsignmentNoteNumber, out duplicatedConsignmentNoteNumber);
                                    reply.ContactObj = new object[4]
                                    {
                                        displaceNoteList,
                                        newConsignmentNoteNumber,
                                        displaceConsignmentNoteNumber,
                                        duplicatedConsignmentNoteNumber
                                    };
                                }

                                break;
                            case EnumUIDataType.LoadingNoteL2R:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<ConsignmentNoteSplitRecordDTO> splitRecordList = args[1] as List<ConsignmentNoteSplitRecordDTO>;
                                    LoadingNoteDetailDTO loadingNoteDetailDTO = new LoadingNoteDetailDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteL2R((string)args[0], splitRecordList, (string)args[2], (string)args[3], (int)args[4], (int)args[5], out loadingNoteDetailDTO);
                                    reply.ContactObj = loadingNoteDetailDTO;
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteL2R:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<ConsignmentNoteSplitRecordDTO> splitRecordList = args[1] as List<ConsignmentNoteSplitRecordDTO>;
                                    OutsourcingNoteDetailDTO outsourcingNoteDetailDTO = new OutsourcingNoteDetailDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteL2R((string)args[0], splitRecordList, (string)args[2], (string)args[3], (int)args[4], out outsourcingNoteDetailDTO);
                                    reply.ContactObj = outsourcingNoteDetailDTO;
                                }

                                break;
                            case EnumUIDataType.LoadingNoteR2L:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    ConsignmentNoteDTO refreshConsignmentNote = new ConsignmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteR2L((string)args[0], (string)args[1], (int)args[2], out refreshConsignmentNote);
                                    reply.ContactObj = refreshConsignmentNote;
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteR2L:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    ConsignmentNoteDTO refreshConsignmentNote = new ConsignmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteR2L((string)args[0], (string)args[1], (int)args[2], out refreshConsignmentNote);
                                    reply.ContactObj = refreshConsignmentNote;
                                }

                                break;
                            case EnumUIDataType.ReconsignmentNoteR2L:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    ConsignmentNoteDTO refreshConsignmentNote = new ConsignmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ReconsignmentNoteR2L((string)args[0], (string)args[1], out refreshConsignmentNote);
                                    reply.ContactObj = new object[2]
                                    {
                                        refreshConsignmentNote,
                                        args[2]
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentNoteDetail:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentNoteDetail((string)args[0], args[1] as Dictionary<string, object>);
                                }

                                break;
                            case EnumUIDataType.AddLoadingNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    LoadingNoteDTO loadingNoteDTO = args[0] as LoadingNoteDTO;
                                    string newJsonString = string.Empty;
                                    string loadingNumber = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddLoadingNote(loadingNoteDTO, (int)args[1], out newJsonString, out loadingNumber);
                                    reply.ContactObj = new object[2]
                                    {
                                        newJsonString,
                                        loadingNumber
                                    };
                                }

                                break;
                            case EnumUIDataType.AddOutsourcingNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    OutsourcingNoteDTO outsourcingNoteDTO = args[0] as OutsourcingNoteDTO;
                                    string newJsonString = string.Empty;
                                    string outsourcingNumber = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddOutsourcingNote(outsourcingNoteDTO, (int)args[1], out newJsonString, out outsourcingNumber);
                                    reply.ContactObj = new object[2]
                                    {
                                        newJsonString,
                                        outsourcingNumber
                                    };
                                }

                                break;
                            case EnumUIDataType.AddReconsignmentInfo:
                                if (message.ContactObj != null)
                                {
                                    ReconsignmentInfoDTO reconsignmentInfoResutDTO = new ReconsignmentInfoDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddReconsignmentInfo(message.ContactObj as ReconsignmentInfoDTO, out reconsignmentInfoResutDTO);
                                    reply.ContactObj = reconsignmentInfoResutDTO;
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentInfo:
                                if (message.ContactObj is ReconsignmentInfoDTO)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentInfo(message.ContactObj as ReconsignmentInfoDTO);
                                }

                                break;
                            case EnumUIDataType.GetReconsignmentInfoList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<ReconsignmentInfoDTO> reconsignmentInfoResultList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentInfoList((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out reconsignmentInfoResultList);
                                    reply.ContactObj = reconsignmentInfoResultList;
                                }

                                break;
                            case EnumUIDataType.GetLoadingNoteListByBatchLoading:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    string[] arrivalRange = args[4] as string[];
                                    Dictionary<string, string> searchOptions = args[5] as Dictionary<string, string>;
                                    List<BatchLoadingDTO> batchVehicleList = new List<BatchLoadingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteListByBatchLoading((string)args[0], (string)args[1], (string)args[2], (string)args[3], arrivalRange, searchOptions, (int)args[6], out batchVehicleList);
                                    reply.ContactObj = batchVehicleList;
                                }

                                break;
                            case EnumUIDataType.BatchModifyLoadingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().BatchModifyLoadingNoteList(args[0] as List<string>, args[1] as Dictionary<string, object>);
                                    reply.ContactObj = new object[2]
                                    {
                                        args[0] as List<string>,
                                        args[1] as Dictionary<string, object>
                                    };
                                }

                                break;
                            case EnumUIDataType.BatchModifyOutsourcingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().BatchModifyOutsourcingNoteList(args[0] as List<string>, args[1] as Dictionary<string, object>);
                                }

                                break;
                            case EnumUIDataType.BatchModifyReconsignmentNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().BatchModifyReconsignmentNoteList(args[0] as List<string>, args[1] as Dictionary<string, object>);
                                }

                                break;
                            case EnumUIDataType.DeleteLoadingNote:
                                text = message.ContactObj as string;
                                if (!string.IsNullOrWhiteSpace(text))
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteLoadingNote(text);
                                    reply.ContactObj = text;
                                }

                                break;
                            case EnumUIDataType.DeleteOutsourcingNote:
                                text = message.ContactObj as string;
                                if (!string.IsNullOrWhiteSpace(text))
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteOutsourcingNote(text);
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteSplitRecordBySplitNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteSplitRecordDTO> splitRecordList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteSplitRecordBySplitNumber((string)args[0], (string)args[1], out splitRecordList);
                                    reply.ContactObj = splitRecordList;
                                }

                                break;
                            case EnumUIDataType.ModifyLoadingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<LoadingNoteDTO> loadingNoteDTOList = args[0] as List<LoadingNoteDTO>;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyLoadingNoteList(loadingNoteDTOList, (int)args[1]);
                                }

                                break;
                            case EnumUIDataType.BatchModifyLoadingNoteListForTotalVehicleFee:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().BatchModifyLoadingNoteListForTotalVehicleFee((int)args[0], (string)args[1], (string)args[2], (string)args[3], args[4] as Dictionary<string, object>);
                                }

                                break;
                            case EnumUIDataType.ModifyOutsourcingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteDTOList = args[0] as List<OutsourcingNoteDTO>;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyOutsourcingNoteList(outsourcingNoteDTOList, (int)args[1]);
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteDTOList = args[0] as List<ReconsignmentNoteDTO>;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentNoteList(reconsignmentNoteDTOList, (int)args[1]);
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentNoteForDeparture:
                                {
                                    // 发车前改配转单（如应付配转费）；调用的窗口从 ContactObj 读结果码
                                    ReconsignmentNoteDTO reconsignmentNoteDTO = message.ContactObj as ReconsignmentNoteDTO;
                                    if (reconsignmentNoteDTO != null)
                                    {
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentNoteList(new List<ReconsignmentNoteDTO> { reconsignmentNoteDTO }, 0);
                                        reply.ContactObj = reply.Resut;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetLoadingNoteListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    List<LoadingNoteDTO> loadingNoteList = new List<LoadingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteListByNumber((int)args[0], (string)args[1], (string)args[2], args[3] as List<string>, (string)args[4], (string)args[5], (string)args[6], args[7] as string[], args[8] as Dictionary<string, string>, (int)args[9], out loadingNoteList);
                                    reply.ContactObj = loadingNoteList;
                                }

                                break;
                            case EnumUIDataType.ud_outsourcing_query:
                            case EnumUIDataType.GetOutsourcingNoteListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteList = new List<OutsourcingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNoteListByNumber((int)args[0], (string)args[1], (string)args[2], args[3] as List<string>, (string)args[4], (string)args[5], (string)args[6], args[7] as string[], args[8] as Dictionary<string, string>, (int)args[9], out outsourcingNoteList);
                                    reply.ContactObj = outsourcingNoteList;
                                }

                                break;
                            case EnumUIDataType.ud_reconsignment_query_by_keyword_condition:
                            case EnumUIDataType.GetReconsignmentNoteListByNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteList = new List<ReconsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNoteListByNumber((int)args[0], (string)args[1], args[2] as List<string>, (string)args[3], (string)args[4], (string)args[5], args[6] as string[], args[7] as Dictionary<string, string>, (int)args[8], out reconsignmentNoteList);
                                    reply.ContactObj = reconsignmentNoteList;
                                }

                                break;
                            case EnumUIDataType.ModifyLoadingNoteListForDeparture:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<string> mergerArrivalFailList = new List<string>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyLoadingNoteListForDeparture(args[0] as List<string>, (string)args[1], (string)args[2], (int)args[3], out mergerArrivalFailList);
                                    reply.ContactObj = mergerArrivalFailList;
                                }

                                break;
                            case EnumUIDataType.CheckLoadingNoteListMergerArrivalForDeparture:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<string> mergerArrivalFailList = new List<string>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckLoadingNoteListMergerArrivalForDeparture(args[0] as List<string>, (int)args[1], out mergerArrivalFailList);
                                    reply.ContactObj = mergerArrivalFailList;
                                }

                                break;
                            case EnumUIDataType.GetNoteSubNumberForList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    Dictionary<string, string> noteSubNumberDictionary = new Dictionary<string, string>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetNoteSubNumberForList(args[0] as List<string>, (string)args[1], out noteSubNumberDictionary);
                                    reply.ContactObj = noteSubNumberDictionary;
                                }

                                break;
                            case EnumUIDataType.SaveLoadingNoteListForChange:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SaveLoadingNoteListForChange(args[0] as List<string>, (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5]);
                                }

                                break;
                            case EnumUIDataType.SaveOutsourcingNoteListForChange:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SaveOutsourcingNoteListForChange(args[0] as List<string>, (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5]);
                                }

                                break;
                            case EnumUIDataType.LoadingNoteListChange:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteListChange((string)args[0], (string)args[1], (string)args[2], (string)args[3]);
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteSplitRecordList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<ConsignmentNoteSplitRecordDTO> splitRecordList = new List<ConsignmentNoteSplitRecordDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteSplitRecordList((int)args[0], (string)args[1], out splitRecordList);
                                    reply.ContactObj = new object[2]
                                    {
                                        splitRecordList,
                                        (string)args[1]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetNewConsignmentNoteSplitNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    string splitNumber = string.Empty;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetNewConsignmentNoteSplitNumber((int)args[0], (string)args[1], out splitNumber);
                                    reply.ContactObj = splitNumber;
                                }

                                break;
                            case EnumUIDataType.ud_load_data_with_KeyWords:
                                // 运单号联想：本网点含所输字样的运单号
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByNumberFuzzy((int)args[0], (string)args[1], (string)args[2], null, null, null, out noteList);
                                    reply.ContactObj = noteList == null ? new List<string>() : noteList.ConvertAll(n => n.ConsignmentNoteNumber);
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByNumberFuzzy:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByNumberFuzzy((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], args[5] as Dictionary<string, string>, out noteList);
                                    reply.ContactObj = noteList;
                                }

                                break;
                            case EnumUIDataType.LoadingNoteBatchL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LoadingNoteDTO> loadingNoteList = new List<LoadingNoteDTO>();
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary = new Dictionary<string, ResourcesOccupiedDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteBatchL2R(args[0] as Dictionary<string, List<ConsignmentNoteSplitRecordDTO>>, args[1] as Dictionary<string, int>, (string)args[2], (string)args[3], (short)args[4], (string)args[5], (string)args[6], (string)args[7], (string)args[8], (int)args[9], out loadingNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[2]
                                    {
                                        loadingNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.LoadingNoteBatchR2L:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> refreshConsignmentNoteList = new List<ConsignmentNoteDTO>();
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary = new Dictionary<string, ResourcesOccupiedDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteBatchR2L(args[0] as Dictionary<string, List<LoadingNoteDetailDTO>>, (string)args[1], (short)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6], (int)args[7], (string)args[8], (string)args[9], out refreshConsignmentNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[2]
                                    {
                                        refreshConsignmentNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteBatchL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteList = new List<OutsourcingNoteDTO>();
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary = new Dictionary<string, ResourcesOccupiedDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteBatchL2R(args[0] as Dictionary<string, List<ConsignmentNoteSplitRecordDTO>>, (string)args[1], (string)args[2], (short)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], (int)args[8], out outsourcingNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[2]
                                    {
                                        outsourcingNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteBatchR2L:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> refreshConsignmentNoteList = new List<ConsignmentNoteDTO>();
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary = new Dictionary<string, ResourcesOccupiedDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteBatchR2L(args[0] as Dictionary<string, List<OutsourcingNoteDetailDTO>>, (string)args[1], (short)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6], (int)args[7], (string)args[8], (string)args[9], out refreshConsignmentNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[2]
                                    {
                                        refreshConsignmentNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.ReconsignmentNoteBatchL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteList = new List<ReconsignmentNoteDTO>();
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary = new Dictionary<string, ResourcesOccupiedDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ReconsignmentNoteBatchL2R(args[0] as Dictionary<string, List<ConsignmentNoteSplitRecordDTO>>, args[1] as Dictionary<string, int>, args[2] as CompanyCarrierDTO, (string)args[3], (string)args[4], (short)args[5], (string)args[6], (string)args[7], (string)args[8], (string)args[9], (int)args[10], out reconsignmentNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[2]
                                    {
                                        reconsignmentNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.ReconsignmentNoteBatchR2L:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> refreshConsignmentNoteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ReconsignmentNoteBatchR2L(args[0] as Dictionary<string, List<string>>, (string)args[1], (string)args[2], (string)args[3], (string)args[4], out refreshConsignmentNoteList);
                                    reply.ContactObj = refreshConsignmentNoteList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByNumberList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    Dictionary<string, ConsignmentNoteDTO> consignmentNoteDictionary;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByNumberList((int)args[0], (string)args[1], args[2] as List<string>, (int)args[3], (int)args[4], out consignmentNoteDictionary);
                                    reply.ContactObj = consignmentNoteDictionary;
                                }

                                break;
                            case EnumUIDataType.LoadingNoteBatchConsignmentNoteNumberL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LoadingNoteDetailDTO> loadingNoteDetailList;
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteBatchConsignmentNoteNumberL2R(args[0] as Dictionary<string, string>, args[1] as Dictionary<string, int>, (string)args[2], (string)args[3], (short)args[4], (string)args[5], (string)args[6], (string)args[7], (string)args[8], (int)args[9], out loadingNoteDetailList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[4]
                                    {
                                        args[0],
                                        args[1],
                                        loadingNoteDetailList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteBatchConsignmentNoteNumberL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<OutsourcingNoteDetailDTO> outsourcingNoteDetailList;
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteBatchConsignmentNoteNumberL2R(args[0] as Dictionary<string, string>, (string)args[1], (string)args[2], (short)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], (int)args[8], out outsourcingNoteDetailList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[4]
                                    {
                                        args[0],
                                        null,
                                        outsourcingNoteDetailList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.ReconsignmentNoteBatchConsignmentNoteNumberL2R:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteList;
                                    Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ReconsignmentNoteBatchConsignmentNoteNumberL2R(args[0] as Dictionary<string, string>, args[1] as Dictionary<string, int>, args[2] as CompanyCarrierDTO, (string)args[3], (string)args[4], (short)args[5], (string)args[6], (string)args[7], (string)args[8], (string)args[9], (int)args[10], out reconsignmentNoteList, out resourcesOccupiedDictionary);
                                    reply.ContactObj = new object[4]
                                    {
                                        args[0],
                                        args[1],
                                        reconsignmentNoteList,
                                        resourcesOccupiedDictionary
                                    };
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteNumberListByPageByArrivalStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    Dictionary<string, string> consignmentNoteNumberDictionary;
                                    List<string> consignmentNoteNumberList;
                                    int totalPageCount;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteNumberListByPageByArrivalStationId((string)args[0], (string)args[1], (string)args[2], args[3] as Dictionary<string, string>, (int?)args[4], (int?)args[5], (int?)args[6], (int?)args[7], out consignmentNoteNumberDictionary, out consignmentNoteNumberList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        consignmentNoteNumberDictionary,
                                        consignmentNoteNumberList,
                                        totalPageCount
                                    };
                                }

                                break;
                            case EnumUIDataType.GetReconsignmentNoteListByState:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<ReconsignmentNoteDTO> reconsignmentNoteDTOList = new List<ReconsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNoteListByState((int)args[0], (string)args[1], (string)args[2], args[3] as string[], (int)args[4], args[5] as Dictionary<string, string>, out reconsignmentNoteDTOList);
                                    reply.ContactObj = reconsignmentNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.GetOutsourcingNoteListByState:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteDTOList = new List<OutsourcingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNoteListByState((int)args[0], (string)args[1], (string)args[2], (string)args[3], args[4] as string[], (int)args[5], args[6] as Dictionary<string, string>, out outsourcingNoteDTOList);
                                    reply.ContactObj = outsourcingNoteDTOList;
                                }

                                break;
                            case EnumUIDataType.GetReconsignmentNoteListForWaitCommissione:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<BatchReconsignmentDTO> batchReconsignmentList = new List<BatchReconsignmentDTO>();
                                    int totalNoteCount = 0;
                                    int vehicleCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNoteListForWaitCommissione((int)args[0], (string)args[1], (string)args[2], (int)args[3], (int)args[4], out batchReconsignmentList, out totalNoteCount, out vehicleCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        batchReconsignmentList,
                                        totalNoteCount,
                                        vehicleCount
                                    };
                                }

                                break;
                            case EnumUIDataType.GetOutsourcingNoteListForWaitOutsourcing:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<BatchOutsourcingDTO> batchOutsourcingList = new List<BatchOutsourcingDTO>();
                                    int totalNoteCount = 0;
                                    int vehicleCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNoteListForWaitOutsourcing((int)args[0], (string)args[1], (string)args[2], (int)args[3], (int)args[4], out batchOutsourcingList, out totalNoteCount, out vehicleCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        batchOutsourcingList,
                                        totalNoteCount,
                                        vehicleCount
                                    };
                                }

                                break;
                            case EnumUIDataType.BatchReconsignmentByPartnerIdBuss:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<BatchReconsignmentDTO> batchReconsignmentList;
                                    int totalNoteCount;
                                    int carrierCount;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNoteListForWaitCommissione((int)args[0], (string)args[1], (string)args[2], (int)args[3], (int)args[4], out batchReconsignmentList, out totalNoteCount, out carrierCount);
                                    reply.ContactObj = new object[3] { batchReconsignmentList, carrierCount, totalNoteCount };
                                }

                                break;
                            case EnumUIDataType.BatchOutsourcingByPartnerIdBuss:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<BatchOutsourcingDTO> batchOutsourcingList;
                                    int totalNoteCount;
                                    int carrierCount;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNoteListForWaitOutsourcing((int)args[0], (string)args[1], (string)args[2], (int)args[3], (int)args[4], out batchOutsourcingList, out totalNoteCount, out carrierCount);
                                    reply.ContactObj = new object[3] { batchOutsourcingList, carrierCount, totalNoteCount };
                                }

                                break;
                            case EnumUIDataType.OccupiedLockBuss:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    ResourcesOccupiedDTO resourcesOccupation;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetResourcesOccupiedByPermissions((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], (short)args[6], out resourcesOccupation);
                                    reply.ContactObj = resourcesOccupation;
                                }

                                break;
                            case EnumUIDataType.DelOccupied:
                                reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteResourcesOccupied(message.ContactObj as string);
                                break;
                            case EnumUIDataType.ReconsignmentNoteL2R2:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    ReconsignmentNoteDTO reconsignmentNoteResult = new ReconsignmentNoteDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ReconsignmentNoteL2R2((string)args[0], (string)args[1], args[2] as List<ConsignmentNoteSplitRecordDTO>, (int)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], args[8] as CompanyCarrierDTO, (int)args[9], out reconsignmentNoteResult);
                                    reply.ContactObj = reconsignmentNoteResult;
                                }

                                break;
                            case EnumUIDataType.SaveReconsignmentNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SaveReconsignmentNoteList(args[0] as List<string>, args[1] as CompanyCarrierDTO);
                                }

                                break;
                            case EnumUIDataType.SaveOutsourcingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SaveOutsourcingNoteList(args[0] as List<string>, (int)args[1], args[2] as CompanyCarrierDTO);
                                    reply.ContactObj = args[1];
                                }

                                break;
                            case EnumUIDataType.ModifyOutsourcingNoteListForDeparture:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyOutsourcingNoteListForDeparture(args[0] as List<string>, (string)args[1], (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.ModifyReconsignmentNoteListForDeparture:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyReconsignmentNoteListForDeparture(args[0] as List<string>, (string)args[1], (string)args[2], args[3] as List<Dictionary<string, object>>);
                                }

                                break;
                            case EnumUIDataType.GetCompanyCarrierList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<CompanyCarrierDTO> companyCarrierList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCompanyCarrierList((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (int)args[8], out companyCarrierList);
                                    reply.ContactObj = companyCarrierList;
                                }

                                break;
                            case EnumUIDataType.GetStationContactInfo:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    CompanyCarrierDTO companyCarrier;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationContactInfo((int?)args[0], (string)args[1], (string)args[2], out companyCarrier);
                                    reply.ContactObj = companyCarrier;
                                }

                                break;
                            case EnumUIDataType.GetPendingDepartureNumber:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    int? waitDepartureCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPendingDepartureNumber((int)args[0], (string)args[1], out waitDepartureCount);
                                    reply.ContactObj = waitDepartureCount;
                                }

                                break;
                            case EnumUIDataType.GetLoadingNoteList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LoadingNoteDTO> loadingNoteListResult = new List<LoadingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteList((string)args[0], args[1] as string[], (string)args[2], out loadingNoteListResult);
                                    reply.ContactObj = loadingNoteListResult;
                                }

                                break;
                            case EnumUIDataType.GetLoadingNote:
                                {
                                    string loadingNoteId = message.ContactObj as string;
                                    if (loadingNoteId != null)
                                    {
                                        LoadingNoteDTO loadingNoteResultDTO;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNote(loadingNoteId, out loadingNoteResultDTO);
                                        reply.ContactObj = loadingNoteResultDTO;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetLoadingVehicleListByPendingDeparture:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<BatchLoadingDTO> batchVehicleResultList = new List<BatchLoadingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingVehicleListByPendingDeparture((int)args[0], (string)args[1], (Dictionary<string, string>)args[2], out batchVehicleResultList);
                                    reply.ContactObj = batchVehicleResultList;
                                }

                                break;
                            case EnumUIDataType.FillVehicleInfo:
                                if (message.ContactObj is VehicleDTO)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().FillVehicleInfo(message.ContactObj as VehicleDTO);
                                }

                                break;
                            case EnumUIDataType.GetUnlockedConsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string userId;
                                    string inputUserName;
                                    ConsignmentNoteDTO displaceNoteDTO;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetUnlockedConsignmentNote((string)args[0], (string)args[1], (string)args[2], StaticDatas.InputStationId, StaticDatas.InputStationName, (short)args[3], out userId, out inputUserName, out displaceNoteDTO);
                                    reply.ContactObj = new object[3]
                                    {
                                        userId,
                                        inputUserName,
                                        displaceNoteDTO
                                    };
                                }

                                break;
                            case EnumUIDataType.GetUnlockedConsignmentNoteSplitRecord:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string userId;
                                    string inputUserName;
                                    ConsignmentNoteDTO splitRecord;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetUnlockedConsignmentNoteSplitRecord((string)args[0], (int)args[1], (string)args[2], (string)args[3], StaticDatas.InputStationId, StaticDatas.InputStationName, (short)args[4], out userId, out inputUserName, out splitRecord);
                                    reply.ContactObj = new object[3]
                                    {
                                        userId,
                                        inputUserName,
                                        splitRecord
                                    };
                                }

                                break;
                            case EnumUIDataType.GetUnlockedLoadingNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string userId;
                                    string inputUserName;
                                    LoadingNoteDTO loadingNoteLocking;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetUnlockedLoadingNote((string)args[0], (string)args[1], (string)args[2], StaticDatas.InputStationId, StaticDatas.InputStationName, (short)args[3], out userId, out inputUserName, out loadingNoteLocking);
                                    reply.ContactObj = new object[3]
                                    {
                                        userId,
                                        inputUserName,
                                        loadingNoteLocking
                                    };
                                }

                                break;
                            case EnumUIDataType.UnLockNote:
                                if (message.ContactObj != null)
                                {
                                    bool unlocked;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().UnlockNote((string)message.ContactObj, StaticDatas.StaffId, out unlocked);
                                    reply.ContactObj = unlocked;
                                }

                                break;
                            case EnumUIDataType.BatchLockNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    Dictionary<string, ResourcesOccupiedDTO> lockSelectionNote = new Dictionary<string, ResourcesOccupiedDTO>();
                                    string userId = string.Empty;
                                    string inputUserName = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().BatchLockNote((int)args[0], (string)args[1], args[2] as List<string>, (short)args[3], (string)args[4], (string)args[5], StaticDatas.InputStationId, StaticDatas.InputStationName, out lockSelectionNote, out userId, out inputUserName);
                                    reply.ContactObj = new object[3]
                                    {
                                        lockSelectionNote,
                                        userId,
                                        inputUserName
                                    };
                                }

                                break;
                            case EnumUIDataType.AddGoodsTrackingForCustomerService:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddGoodsTrackingForCustomerService((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5]);
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt(args[0] as ConsignmentNoteDeliveryDTO, (int)args[1], (int)args[2], (string)args[3], (string)args[4]);
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteAndDetailForReturnStorage:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteAndDetailForReturnStorage((string)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5]);
                                }

                                break;
                            case EnumUIDataType.GenerateLoadingNoteListChangeBackup:
                                if (message.ContactObj != null)
                                {
                                    List<LoadingNoteDTO> loadingNoteList = new List<LoadingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GenerateLoadingNoteListChangeBackup(message.ContactObj as List<string>, out loadingNoteList);
                                    reply.ContactObj = loadingNoteList;
                                }

                                break;
                            case EnumUIDataType.GenerateOutsourcingNoteListChangeBackup:
                                if (message.ContactObj != null)
                                {
                                    List<OutsourcingNoteDTO> outsourcingNoteList = new List<OutsourcingNoteDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GenerateOutsourcingNoteListChangeBackup(message.ContactObj as List<string>, out outsourcingNoteList);
                                    reply.ContactObj = outsourcingNoteList;
                                }

                                break;
                            case EnumUIDataType.GetVehicleListByPlanPickUp:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<VehicleDTO> planVehicleList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleListByPlanPickUp((int)args[0], (string)args[1], (string)args[2], args[3] as Dictionary<string, string>, out planVehicleList);
                                    reply.ContactObj = planVehicleList;
                                }

                                break;
                            case EnumUIDataType.ModifyVehicleInfo:
                                if (message.ContactObj is VehicleDTO)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().ModifyVehicleInfo(message.ContactObj as VehicleDTO);
                                }

                                break;
                            case EnumUIDataType.GetPickUpSettlementNoteListByVehicleNumber:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<PickUpSettlementNoteDTO> pickUpSettlementNoteList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpSettlementNoteListByVehicleNumber((string)args[0], (string)args[1], (int)args[2], (int)args[3], (int)args[4], args[5] as Dictionary<string, string>, out pickUpSettlementNoteList);
                                    reply.ContactObj = pickUpSettlementNoteList;
                                }

                                break;
                            case EnumUIDataType.GetPickUpSettlementNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    PickUpSettlementNoteDTO pickUpSettlementNote;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpSettlementNote((string)args[0], (string)args[1], (string)args[2], (string)args[3], (int)args[4], (int)args[5], out pickUpSettlementNote);
                                    reply.ContactObj = pickUpSettlementNote;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByNoteIdList:
                                if (message.ContactObj != null)
                                {
                                    Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> consignmentNoteDictionary = new Dictionary<string, Dictionary<string, ConsignmentNoteDTO>>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByNoteIdList(message.ContactObj as List<string>, out consignmentNoteDictionary);
                                    reply.ContactObj = consignmentNoteDictionary;
                                }

                                break;
                            case EnumUIDataType.GetOutsourcingNote:
                                {
                                    string outsourcingNoteId = message.ContactObj as string;
                                    if (outsourcingNoteId != null)
                                    {
                                        OutsourcingNoteDTO outsourcingNoteDTO;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetOutsourcingNote(outsourcingNoteId, out outsourcingNoteDTO);
                                        reply.ContactObj = outsourcingNoteDTO;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetReconsignmentNote:
                                {
                                    string reconsignmentNoteId = message.ContactObj as string;
                                    if (reconsignmentNoteId != null)
                                    {
                                        ReconsignmentNoteDTO reconsignmentNoteDTO;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentNote(reconsignmentNoteId, out reconsignmentNoteDTO);
                                        reply.ContactObj = reconsignmentNoteDTO;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetReconsignmentInfo:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<ReconsignmentInfoDTO> reconsignmentInfoList = new List<ReconsignmentInfoDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReconsignmentInfo((int)args[0], (string)args[1], args[2] as List<string>, args[3] as List<string>, (string)args[4], out reconsignmentInfoList);
                                    reply.ContactObj = reconsignmentInfoList;
                                }

                                break;
                            case EnumUIDataType.GetNoteListByInTransit:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<BatchLoadingDTO> batchVehicleList = new List<BatchLoadingDTO>();
                                    List<BatchOutsourcingDTO> batchOutsourcingList = new List<BatchOutsourcingDTO>();
                                    List<BatchReconsignmentDTO> batchReconsignmentList = new List<BatchReconsignmentDTO>();
                                    int waitArrivalCount = 0;
                                    int waitWarehouseCount = 0;
                                    int waitOutsourcingCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetNoteListByInTransit((string)args[0], (string)args[1], (string)args[2], (int)args[3], out batchVehicleList, out batchOutsourcingList, out batchReconsignmentList, out waitArrivalCount, out waitWarehouseCount, out waitOutsourcingCount);
                                    reply.ContactObj = new object[6]
                                    {
                                        batchVehicleList,
                                        batchOutsourcingList,
                                        batchReconsignmentList,
                                        waitArrivalCount,
                                        waitWarehouseCount,
                                        waitOutsourcingCount
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteForDeliveryOrSignedReceipt:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteForDeliveryOrSignedReceipt(args[0] as ConsignmentNoteDeliveryDTO, (int)args[1], (int)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetGoodsRemarkListByType:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<GoodsRemarkDTO> goodsRemarkList = new List<GoodsRemarkDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsRemarkListByType((int)args[0], (string)args[1], (string)args[2], (string)args[3], (short[])args[4], out goodsRemarkList);
                                    reply.ContactObj = goodsRemarkList;
                                }

                                break;
                            case EnumUIDataType.GetStationListByPickUp:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    Dictionary<string, string> arrivalStationSearchList = new Dictionary<string, string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationListByPickUp((int)args[0], (string)args[1], args[2] as string[], out arrivalStationSearchList);
                                    reply.ContactObj = arrivalStationSearchList;
                                }

                                break;
                            case EnumUIDataType.GetConsignmentNoteListByPickUp:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<ConsignmentNoteDTO> noteList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentNoteListByPickUp((int)args[0], (string)args[1], (string)args[2], args[3] as string[], (string)args[4], out noteList);
                                    reply.ContactObj = new object[2]
                                    {
                                        noteList,
                                        args[4]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetUnreadInTransitArrivalNumber:
                                if (message.ContactObj != null)
                                {
                                    int? waitArrivalCount = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnreadInTransitArrivalNumber((string)message.ContactObj, out waitArrivalCount);
                                    reply.ContactObj = waitArrivalCount;
                                }

                                break;
                            case EnumUIDataType.LoadingNoteConfirmArrival:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteConfirmArrival(args[0] as List<string>, (string)args[1], (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.LoadingNoteArrivalStorage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteArrivalStorage(args[0] as List<string>, (string)args[1], (string)args[2], (decimal?)args[3], (decimal?)args[4], (decimal?)args[5], (string)args[6], (string)args[7], (string)args[8], (string)args[9]);
                                }

                                break;
                            case EnumUIDataType.OutsourcingNoteDetailArrivalStorage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().OutsourcingNoteDetailArrivalStorage(args[0] as List<string>, (string)args[1], (string)args[2], (decimal?)args[3], (decimal?)args[4], (decimal?)args[5], (string)args[6], (string)args[7], (string)args[8], (string)args[9]);
                                }

                                break;
                            case EnumUIDataType.AddImageForArrivalException:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string arrivalExceptionImageId = string.Empty;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddImageForArriveException((string)args[0], (byte[])args[1], (int)args[2], (string)args[3], (string)args[4], (string)args[5], out arrivalExceptionImageId);
                                    reply.ContactObj = arrivalExceptionImageId;
                                }

                                break;
                            case EnumUIDataType.DeleteImageForArrivalException:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteImageForArriveException((string)args[0], (string)args[1]);
                                    reply.ContactObj = args[2];
                                }

                                break;
                            case EnumUIDataType.LoadingNoteArrivalStorageAll:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().LoadingNoteArrivalStorageAll(args[0] as List<string>, (string)args[1], (decimal?)args[2], (decimal?)args[3], (decimal?)args[4], (string)args[5], (string)args[6], (string)args[7], (string)args[8]);
                                }

                                break;
                            case EnumUIDataType.GetStationOperatingDataListByMonth:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationOperatingDataDTO> stationOperatingDataList = new List<StationOperatingDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationOperatingDataListByMonth((string)args[0], (int)args[1], (int)args[2], (string)args[3], args[4] as Dictionary<string, string>, out stationOperatingDataList);
                                    reply.ContactObj = stationOperatingDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationConsignmentDataListByDate:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConsignmentDataDTO> stationConsignmentDataList = new List<StationConsignmentDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConsignmentDataListByDate((string)args[0], (DateTime?)args[1], (string)args[2], args[3] as Dictionary<string, string>, out stationConsignmentDataList);
                                    reply.ContactObj = stationConsignmentDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationLoadingDataListByDate:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationLoadingDataDTO> stationLoadingDataList = new List<StationLoadingDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationLoadingDataListByDate((string)args[0], (DateTime?)args[1], (string)args[2], args[3] as Dictionary<string, string>, out stationLoadingDataList);
                                    reply.ContactObj = stationLoadingDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationOutsourcingDataListByDate:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationOutsourcingDataDTO> stationOutsourcingDataList = new List<StationOutsourcingDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationOutsourcingDataListByDate((string)args[0], (DateTime?)args[1], (string)args[2], args[3] as Dictionary<string, string>, out stationOutsourcingDataList);
                                    reply.ContactObj = stationOutsourcingDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationReconsignmentDataListByDate:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationReconsignmentDataDTO> stationReconsignmentDataList = new List<StationReconsignmentDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationReconsignmentDataListByDate((string)args[0], (DateTime?)args[1], (string)args[2], args[3] as Dictionary<string, string>, out stationReconsignmentDataList);
                                    reply.ContactObj = stationReconsignmentDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeConsignmentList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<StationConcludeConsignmentDTO> concludeList = new List<StationConcludeConsignmentDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeConsignmentList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], out concludeList);
                                    reply.ContactObj = new object[2]
                                    {
                                        concludeList,
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeConsignmentListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludeConsignmentDTO> concludeList = new List<StationConcludeConsignmentDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeConsignmentListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], (int?)args[9], (int?)args[10], (int?)args[11], (int?)args[12], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[4]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[9],
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeReconsignmentListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludeReconsignmentDTO> concludeList = new List<StationConcludeReconsignmentDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeReconsignmentListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], (int?)args[8], (int?)args[9], (int?)args[10], (int?)args[11], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeOutsourcingListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludeOutsourcingDTO> concludeList = new List<StationConcludeOutsourcingDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeOutsourcingListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], (int?)args[8], (int?)args[9], (int?)args[10], (int?)args[11], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeLoadingListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludeLoadingDTO> concludeList = new List<StationConcludeLoadingDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeLoadingListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], (int?)args[9], (int?)args[10], (int?)args[11], (int?)args[12], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[9]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludePickUpListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludePickUpDTO> concludeList = new List<StationConcludePickUpDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludePickUpListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], (int?)args[9], (int?)args[10], (int?)args[11], (int?)args[12], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[9]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeHandlingListByPage:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<StationConcludeHandlingDTO> concludeList = new List<StationConcludeHandlingDTO>();
                                    int totalPageCount = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeHandlingListByPage((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], (int?)args[8], (int?)args[9], (int?)args[10], (int?)args[11], out concludeList, out totalPageCount);
                                    reply.ContactObj = new object[3]
                                    {
                                        concludeList,
                                        totalPageCount,
                                        args[8]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeConsignmentListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludeConsignmentDTO concludeConsignment = new StationConcludeConsignmentDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludeConsignmentListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out concludeConsignment);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludeConsignment;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeReconsignmentListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludeReconsignmentDTO concludeReconsignment = new StationConcludeReconsignmentDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludeReconsignmentListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out concludeReconsignment);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludeReconsignment;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeOutsourcingListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludeOutsourcingDTO concludeOutsourcing = new StationConcludeOutsourcingDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludeOutsourcingListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out concludeOutsourcing);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludeOutsourcing;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeLoadingListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludeLoadingDTO concludeLoading = new StationConcludeLoadingDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludeLoadingListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out concludeLoading);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludeLoading;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludePickUpListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludePickUpDTO concludePickUp = new StationConcludePickUpDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludePickUpListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out concludePickUp);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludePickUp;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeHandlingListCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationConcludeHandlingDTO concludeHandling = new StationConcludeHandlingDTO();
                                    IQueryService instance = ServiceFactory.GetQueryServiceInstance(true);
                                    reply.Resut = instance.GetStationConcludeHandlingListCount((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out concludeHandling);
                                    if (instance != ServiceFactory.GetQueryServiceInstance())
                                    {
                                        ((IDisposable)instance).Dispose();
                                    }

                                    reply.ContactObj = concludeHandling;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeConsignmentMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeConsignmentMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[7]
                                    };
                                }

                                break;
                            case EnumUIDataType.AddStationConcludeConsignment:
                                if (message.ContactObj != null)
                                {
                                    StationConcludeConsignmentDTO concludeConsignment = message.ContactObj as StationConcludeConsignmentDTO;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationConcludeConsignment(concludeConsignment);
                                }

                                break;
                            case EnumUIDataType.GetStationAdjustmentDataListForConclude:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<StationAdjustmentDataDTO> adjustmentDataList = new List<StationAdjustmentDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationAdjustmentDataListForConclude((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], out adjustmentDataList);
                                    reply.ContactObj = adjustmentDataList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeReconsignmentList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<StationConcludeReconsignmentDTO> concludeList = new List<StationConcludeReconsignmentDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeReconsignmentList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], out concludeList);
                                    reply.ContactObj = concludeList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeReconsignmentMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeReconsignmentMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[6]
                                    };
                                }

                                break;
                            case EnumUIDataType.AddStationConcludeReconsignment:
                                if (message.ContactObj is StationConcludeReconsignmentDTO)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationConcludeReconsignment(message.ContactObj as StationConcludeReconsignmentDTO);
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeOutsourcingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<StationConcludeOutsourcingDTO> concludeList = new List<StationConcludeOutsourcingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeOutsourcingList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], out concludeList);
                                    reply.ContactObj = concludeList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeOutsourcingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeOutsourcingMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[6]
                                    };
                                }

                                break;
                            case EnumUIDataType.AddStationConcludeOutsourcing:
                                if (message.ContactObj != null)
                                {
                                    StationConcludeOutsourcingDTO concludeOutsourcing = message.ContactObj as StationConcludeOutsourcingDTO;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationConcludeOutsourcing(concludeOutsourcing);
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeLoadingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<StationConcludeLoadingDTO> concludeList = new List<StationConcludeLoadingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeLoadingList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], out concludeList);
                                    reply.ContactObj = concludeList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeLoadingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeLoadingMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[7]
                                    };
                                }

                                break;
                            case EnumUIDataType.AddStationConcludeLoading:
                                if (message.ContactObj != null)
                                {
                                    StationConcludeLoadingDTO concludeLoading = message.ContactObj as StationConcludeLoadingDTO;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationConcludeLoading(concludeLoading);
                                }

                                break;
                            case EnumUIDataType.GetStationConcludePickUpList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<StationConcludePickUpDTO> concludeList = new List<StationConcludePickUpDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludePickUpList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], args[7] as Dictionary<string, string>, (string)args[8], out concludeList);
                                    reply.ContactObj = concludeList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludePickUpMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludePickUpMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[7]
                                    };
                                }

                                break;
                            case EnumUIDataType.AddStationConcludePickUp:
                                if (message.ContactObj != null)
                                {
                                    StationConcludePickUpDTO concludePickUp = message.ContactObj as StationConcludePickUpDTO;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationConcludePickUp(concludePickUp);
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeHandlingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 8)
                                {
                                    List<StationConcludeHandlingDTO> concludeList = new List<StationConcludeHandlingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeHandlingList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], args[6] as Dictionary<string, string>, (string)args[7], out concludeList);
                                    reply.ContactObj = concludeList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeHandlingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeHandlingMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], out matchList);
                                    reply.ContactObj = new object[2]
                                    {
                                        matchList,
                                        args[6]
                                    };
                                }

                                break;
                            case EnumUIDataType.CheckNoteNumberForAudit:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<StationAdjustmentDataDTO> adjustmentDataList = new List<StationAdjustmentDataDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckNoteNumberForAudit((int)args[0], (string)args[1], args[2] as DateTime?, (string)args[3], (string)args[4], (string)args[5], out adjustmentDataList);
                                    reply.ContactObj = adjustmentDataList;
                                }

                                break;
                            case EnumUIDataType.ChangeStationAdjustmentData:
                                if (message.ContactObj is StationAdjustmentDataDTO)
                                {
                                    int? noteCount = 0;
                                    decimal? noteCollectMoney = 0m;
                                    int? otherNoteCount = 0;
                                    decimal? otherNoteCollectMoney = 0m;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ChangeStationAdjustmentData(message.ContactObj as StationAdjustmentDataDTO, out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
                                    reply.ContactObj = new object[4]
                                    {
                                        noteCount,
                                        noteCollectMoney,
                                        otherNoteCount,
                                        otherNoteCollectMoney
                                    };
                                }

                                break;
                            case EnumUIDataType.ChangeStationAdjustmentDataList:
                                if (message.ContactObj is List<StationAdjustmentDataDTO>)
                                {
                                    int? noteCount = 0;
                                    decimal? noteCollectMoney = 0m;
                                    int? otherNoteCount = 0;
                                    decimal? otherNoteCollectMoney = 0m;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ChangeStationAdjustmentDataList(message.ContactObj as List<StationAdjustmentDataDTO>, out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
                                    reply.ContactObj = new object[4]
                                    {
                                        noteCount,
                                        noteCollectMoney,
                                        otherNoteCount,
                                        otherNoteCollectMoney
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationAdjustmentDataListByStatisticType:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<StationAdjustmentDataDTO> adjustmentDataList = new List<StationAdjustmentDataDTO>();
                                    DateTime statisticsTime = (DateTime)args[1];
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationAdjustmentDataListByStatisticType((string)args[0], statisticsTime, (string)args[2], args[3] as Dictionary<string, string>, out adjustmentDataList);
                                    reply.ContactObj = adjustmentDataList;
                                }

                                break;
                            case EnumUIDataType.DeleteStationAdjustmentData:
                                if (!string.IsNullOrEmpty((string)message.ContactObj))
                                {
                                    string adjustmentDataId = (string)message.ContactObj;
                                    int? noteCount = 0;
                                    decimal? noteCollectMoney = 0m;
                                    int? otherNoteCount = 0;
                                    decimal? otherNoteCollectMoney = 0m;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteStationAdjustmentData(adjustmentDataId, out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
                                    reply.ContactObj = new object[5]
                                    {
                                        adjustmentDataId,
                                        noteCount,
                                        noteCollectMoney,
                                        otherNoteCount,
                                        otherNoteCollectMoney
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyStationFunds:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyStationFunds((string)args[0], (string)args[1], (decimal?)args[2], (string)args[3], (string)args[4], (string)args[5]);
                                }

                                break;
                            case EnumUIDataType.ConfirmStationAudit:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ConfirmStationAudit((string)args[0], (string)args[1], (string)args[2]);
                                    reply.ContactObj = (string)args[2];
                                }

                                break;
                            case EnumUIDataType.StationCashReportInitialization:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    DateTime? lastStationCashDate = default(DateTime);
                                    DateTime? lastReceiveDate = default(DateTime);
                                    DateTime? lastDeliveryDate = default(DateTime);
                                    StationCashReportDTO stationCashReportDTO = new StationCashReportDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().StationCashReportInitialization((string)args[0], (int)args[1], (int)args[2], (int)args[3], out lastDeliveryDate, out lastStationCashDate, out lastReceiveDate, out stationCashReportDTO);
                                    reply.ContactObj = new object[4]
                                    {
                                        lastDeliveryDate,
                                        lastStationCashDate,
                                        lastReceiveDate,
                                        stationCashReportDTO
                                    };
                                }

                                break;
                            case EnumUIDataType.GetStationCashReportByDate:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    StationCashReportDTO stationCashReportDTO = new StationCashReportDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationCashReportByDate((string)args[0], args[1] as DateTime?, out stationCashReportDTO);
                                    reply.ContactObj = stationCashReportDTO;
                                }

                                break;
                            case EnumUIDataType.SubmitStationCashReportList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().SubmitStationCashReportList(args[0] as List<string>, args[1] as StaffDTO);
                                }

                                break;
                            case EnumUIDataType.GetStationCashReportList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<StationCashReportDTO> stationCashReportList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationCashReportList((string)args[0], args[1] as DateTime?, args[2] as DateTime?, out stationCashReportList);
                                    reply.ContactObj = stationCashReportList;
                                }

                                break;
                            case EnumUIDataType.DeleteStationCashCustomProject:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    string info = null;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteStationCashCustomProject((string)args[0], args[1] as DateTime?, args[2] as DateTime?, (string)args[3], (string)args[4], out info);
                                    reply.ContactObj = info;
                                }

                                break;
                            case EnumUIDataType.CheckStationConsignmentDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckStationConsignmentDataList((string)args[0], args[1] as int?, args[2] as List<StationConsignmentDataDTO>);
                                }

                                break;
                            case EnumUIDataType.CheckStationReconsignmentDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckStationReconsignmentDataList((string)args[0], args[1] as int?, args[2] as List<StationReconsignmentDataDTO>);
                                }

                                break;
                            case EnumUIDataType.CheckStationOutsourcingDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckStationOutsourcingDataList((string)args[0], args[1] as List<StationOutsourcingDataDTO>);
                                }

                                break;
                            case EnumUIDataType.CheckStationLoadingDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckStationLoadingDataList((string)args[0], args[1] as List<StationLoadingDataDTO>);
                                }

                                break;
                            case EnumUIDataType.CheckStationPickUpSettlementDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CheckStationPickUpSettlementDataList((string)args[0], args[1] as List<PickUpSettlementNoteDTO>);
                                }

                                break;
                            case EnumUIDataType.AddStationCashMakeup:
                                {
                                    StationCashChangeDTO stationCashChangeDTO = null;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddStationCashMakeup(message.ContactObj as StationCashMakeupDTO, out stationCashChangeDTO);
                                    reply.ContactObj = stationCashChangeDTO;
                                }

                                break;
                            case EnumUIDataType.GetCashDetailList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<StationAdjustmentDataDTO> cashDetailList = new List<StationAdjustmentDataDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCashDetailList((string)args[0], (string)args[1], args[2] as Dictionary<string, string>, out cashDetailList);
                                    reply.ContactObj = new object[2]
                                    {
                                        cashDetailList,
                                        (string)args[1]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetCashDetailListByType:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<CashDetailDTO> cashDetailList = new List<CashDetailDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCashDetailListByType((string)args[0], (string)args[1], args[2] as Dictionary<string, string>, out cashDetailList);
                                    reply.ContactObj = new object[2]
                                    {
                                        cashDetailList,
                                        (string)args[1]
                                    };
                                }

                                break;
                            case EnumUIDataType.GetExportStatisticDataList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 11)
                                {
                                    List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
                                    List<LoadingNoteDTO> loadingNoteList = new List<LoadingNoteDTO>();
                                    List<OutsourcingNoteDTO> outsourcingNoteList = new List<OutsourcingNoteDTO>();
                                    List<ReconsignmentNoteDTO> reconsignmentNoteList = new List<ReconsignmentNoteDTO>();
                                    List<PickUpSettlementNoteDTO> pickUpSettlementNoteList = new List<PickUpSettlementNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetExportStatisticDataList((int)args[0], (string)args[1], (DateTime?)args[2], (DateTime?)args[3], (int)args[4], (string)args[5], args[6] as Dictionary<string, string>, args[7] as Dictionary<string, string>, args[8] as Dictionary<string, string>, args[9] as Dictionary<string, string>, args[10] as Dictionary<string, string>, out consignmentNoteList, out loadingNoteList, out outsourcingNoteList, out reconsignmentNoteList, out pickUpSettlementNoteList);
                                    reply.ContactObj = new object[5]
                                    {
                                        consignmentNoteList,
                                        loadingNoteList,
                                        outsourcingNoteList,
                                        reconsignmentNoteList,
                                        pickUpSettlementNoteList
                                    };
                                }

                                break;
                            case EnumUIDataType.GetExportStatisticMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetExportStatisticMatchList((int)args[0], (string)args[1], (DateTime?)args[2], (DateTime?)args[3], (int)args[4], (string)args[5], out matchList);
                                    reply.ContactObj = matchList;
                                }

                                break;
                            case EnumUIDataType.GetStatisticsConsignmentListByNote:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 6)
                                {
                                    List<StatisticsConsignmentDTO> statisticsConsignmentList = new List<StatisticsConsignmentDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStatisticsConsignmentListByNote((int)args[0], (string)args[1], (string)args[2], (string)args[3], args[4] as List<string>, (bool)args[5], out statisticsConsignmentList);
                                    reply.ContactObj = statisticsConsignmentList;
                                }

                                break;
                            case EnumUIDataType.GetReceiptList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 10)
                                {
                                    List<ConsignmentNoteDTO> receiptList = new List<ConsignmentNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReceiptList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], args[8] as Dictionary<string, string>, (string)args[9], out receiptList);
                                    reply.ContactObj = receiptList;
                                }

                                break;
                            case EnumUIDataType.GetReceiptMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 9)
                                {
                                    List<string> matchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReceiptMatchList((int)args[0], (string)args[1], (int?)args[2], (int?)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], (string)args[8], out matchList);
                                    reply.ContactObj = matchList;
                                }

                                break;
                            case EnumUIDataType.ConfirmOrSignReceipt:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ConfirmOrSignReceipt((int)args[0], (string)args[1], (string)args[2], args[3] as List<string>, (string)args[4], (string)args[5], (string)args[6]);
                                }

                                break;
                            case EnumUIDataType.VerifyUserName:
                                {
                                    string userName = message.ContactObj as string;
                                    if (userName != null)
                                    {
                                        reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().VerifyUserName(userName);
                                    }

                                    break;
                                }
                            case EnumUIDataType.VerifyEmail:
                                {
                                    string email = message.ContactObj as string;
                                    if (email != null)
                                    {
                                        reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().VerifyEmail(email);
                                    }

                                    break;
                                }
                            case EnumUIDataType.RerequestActiveCompanyUser:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().RerequestActiveCompanyUser((string)args[0], (string)args[1]);
                                }

                                break;
                            case EnumUIDataType.ResetCertificate:
                                {
                                    args = message.ContactObj as object[];
                                    int certificateType = (int)args[1];
                                    if (args != null)
                                    {
                                        string keys;
                                        string userName;
                                        reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ResetCertificate(args[0].ToString(), (int)args[1], out keys, out userName);
                                        reply.ContactObj = new object[3]
                                        {
                                            certificateType,
                                            keys,
                                            userName
                                        };
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddCompanyUser:
                                {
                                    CompanyUserDTO newCompanyUser = message.ContactObj as CompanyUserDTO;
                                    if (newCompanyUser != null)
                                    {
                                        newCompanyUser.Password = TripleDES.EncryptWithKey(newCompanyUser.Password);
                                        reply.Resut = (resultCode = ServiceFactory.GetRegisterCenterServiceInstance().AddCompanyUser(newCompanyUser));
                                        reply.ContactObj = resultCode;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetCompanyUser:
                                {
                                    i = (int)message.ContactObj;
                                    CompanyUserDTO companyUserDTO = new CompanyUserDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCompanyUser(i, out companyUserDTO);
                                    reply.ContactObj = companyUserDTO;
                                    break;
                                }
                            case EnumUIDataType.ModifyCompanyUser:
                                {
                                    CompanyUserDTO companyUser = message.ContactObj as CompanyUserDTO;
                                    reply.Resut = (resultCode = ServiceFactory.GetRegisterCenterServiceInstance().ModifyCompanyUser(companyUser));
                                    reply.ContactObj = resultCode;
                                    break;
                                }
                            case EnumUIDataType.ModifyEmail:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    int companyUserId = (int)args[0];
                                    string loginName = (string)args[1];
                                    string email = (string)args[2];
                                    reply.Resut = (resultCode = ServiceFactory.GetRegisterCenterServiceInstance().ModifyEmail(companyUserId, loginName, email));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.InitializeStationRegistrationCenter:
                                {
                                    int companyEeid = (int)message.ContactObj;
                                    if (companyEeid != 0)
                                    {
                                        List<StationStaffDTO> stationStaffList = null;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().InitializeStationRegistrationCenter(companyEeid, out stationStaffList);
                                        if (stationStaffList != null)
                                        {
                                            foreach (StationStaffDTO item in stationStaffList)
                                            {
                                                item.Password = TripleDES.DecryptWithKey(item.Password);
                                            }
                                        }

                                        reply.ContactObj = stationStaffList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddStationStaff:
                                {
                                    args = message.ContactObj as object[];
                                    StaffDTO staffDTO = args[0] as StaffDTO;
                                    StationDTO stationDTO = args[1] as StationDTO;
                                    StaticDatas.EvveRelLog.InfoFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495294), stationDTO.StationName);
                                    staffDTO.Password = TripleDES.EncryptWithKey(staffDTO.Password);
                                    if (staffDTO != null && stationDTO != null)
                                    {
                                        string stationCode;
                                        int? userNumber;
                                        string stationId;
                                        reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().AddStationStaff(staffDTO, stationDTO, out stationCode, out userNumber, out stationId);
                                        reply.ContactObj = new object[5]
                                        {
                                            args[2],
                                            stationDTO,
                                            stationCode,
                                            userNumber,
                                            stationId
                                        };
                                    }

                                    break;
                                }
                            case EnumUIDataType.ModifyStationStaff:
                                {
                                    args = message.ContactObj as object[];
                                    StaffDTO staffDTO = args[0] as StaffDTO;
                                    StationDTO stationDTO = args[1] as StationDTO;
                                    StaticDatas.EvveRelLog.InfoFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495422), stationDTO.StationName);
                                    staffDTO.Password = TripleDES.EncryptWithKey(staffDTO.Password);
                                    if (staffDTO != null && stationDTO != null)
                                    {
                                        reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ModifyStationStaff(staffDTO, stationDTO);
                                        reply.ContactObj = args[2];
                                    }

                                    break;
                                }
                            case EnumUIDataType.InitializeRegistrationCenter:
                                {
                                    int lastLoginCompanyId = (int)message.ContactObj;
                                    if (lastLoginCompanyId != 0)
                                    {
                                        List<StaffDTO> staffList = null;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().InitializeRegistrationCenter(lastLoginCompanyId, out staffList);
                                        if (staffList != null)
                                        {
                                            foreach (StaffDTO item in staffList)
                                            {
                                                item.Password = TripleDES.DecryptWithKey(item.Password);
                                            }
                                        }

                                        reply.ContactObj = staffList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddStaff:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ((StaffDTO)args[0]).Password = TripleDES.EncryptWithKey(((StaffDTO)args[0]).Password);
                                    string staffPost;
                                    int? staffNumber;
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().AddStaff((StaffDTO)args[0], out staffPost, out staffNumber);
                                    reply.ContactObj = new object[3]
                                    {
                                        args[1],
                                        staffPost,
                                        staffNumber
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyStaff:
                                {
                                    args = message.ContactObj as object[];
                                    StaffDTO staffDTO = args[0] as StaffDTO;
                                    staffDTO.Password = TripleDES.EncryptWithKey(staffDTO.Password);
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ModifyStaff(staffDTO);
                                    reply.ContactObj = args[1];
                                    break;
                                }
                            case EnumUIDataType.AddStation:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationDTO stationDTO = args[0] as StationDTO;
                                    StaticDatas.EvveRelLog.InfoFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495556), stationDTO.StationName);
                                    string stationMessageId = string.Empty;
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().AddStation(stationDTO, out stationMessageId);
                                    reply.ContactObj = new object[2]
                                    {
                                        stationMessageId,
                                        args[1]
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyStation:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    StationDTO stationDTO = args[0] as StationDTO;
                                    StaticDatas.EvveRelLog.InfoFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495674), stationDTO.StationName);
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ModifyStation(stationDTO);
                                    reply.ContactObj = args[1];
                                }

                                break;
                            case EnumUIDataType.VerifyIdentity:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string stationId;
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().VerifyIdentity((string)args[0], TripleDES.EncryptWithKey((string)args[1]), (int)args[2], out stationId);
                                    reply.ContactObj = stationId;
                                }

                                break;
                            case EnumUIDataType.GetStaffPostList:
                                if (message.ContactObj != null)
                                {
                                    string keyWord = (string)message.ContactObj;
                                    List<string> resultList = new List<string>();
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().GetStaffPostList(StaticDatas.CompanyUserId, keyWord, out resultList);
                                    reply.ContactObj = resultList;
                                }

                                break;
                            case EnumUIDataType.CompanyUserDataInitialization:
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().CompanyUserDataInitialization(StaticDatas.CompanyUserId, message.ContactObj as string);
                                }

                                break;
                            case EnumUIDataType.GetAttendantInfoList:
                                {
                                    List<AttendantInfoDTO> attendantInfoList = null;
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().GetAttendantInfoList(message.ContactObj as string, out attendantInfoList);
                                    reply.ContactObj = attendantInfoList;
                                }

                                break;
                            case EnumUIDataType.ChangeAttendant:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().ChangeAttendant((string)args[0], (string)args[1], (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetConsignmentTrayUseRecord:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<ConsignmentTrayUseRecordDTO> trayUseRecordList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConsignmentTrayUseRecord((string)args[0], (DateTime)args[1], (DateTime)args[2], out trayUseRecordList);
                                    reply.ContactObj = trayUseRecordList;
                                }

                                break;
                            case EnumUIDataType.CalculationTrayUseFee:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    decimal? totalFee;
                                    List<ConsignmentTrayDetailDTO> trayDetailList;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().CalculationTrayUseFee((string)args[0], (string)args[1], (string)args[2], args[3] as List<string>, out totalFee, out trayDetailList);
                                    reply.ContactObj = new object[] { totalFee, trayDetailList };
                                }

                                break;
                            case EnumUIDataType.AddNotice:
                                args = message.ContactObj as object[];
                                if (message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddNotice(args[0] as NoticeDTO, args[1] as List<string>);
                                }

                                break;
                            case EnumUIDataType.GetNoticeListByStationId:
                                if (message.ContactObj != null)
                                {
                                    NoticeDTO noticeDTO = message.ContactObj as NoticeDTO;
                                    List<NoticeDTO> noticeList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetNoticeListByStationId(noticeDTO.StationId, noticeDTO.NoticeType, out noticeList);
                                    reply.ContactObj = noticeList;
                                }

                                break;
                            case EnumUIDataType.GetLinePriceListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LinePriceDTO> linePriceDTOList = new List<LinePriceDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLinePriceListByStationId((string)args[0], (string)args[1], out linePriceDTOList);
                                    reply.ContactObj = linePriceDTOList;
                                }

                                break;
                            case EnumUIDataType.AddLinePrice:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddLinePrice(args[0] as List<LinePriceDTO>, args[1] as List<string>);
                                }

                                break;
                            case EnumUIDataType.GetVehicle:
                                {
                                    string vehicleId = (string)message.ContactObj;
                                    if (vehicleId != "")
                                    {
                                        VehicleDTO vehicleDTO = null;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicle(vehicleId, out vehicleDTO);
                                        reply.ContactObj = vehicleDTO;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetDriverList:
                                if (message.ContactObj != null)
                                {
                                    List<DriverDTO> driverList = null;
                                    reply.Resut = ServiceFactory.GetVehicleServiceInstance().GetDriverList((int)message.ContactObj, out driverList);
                                    reply.ContactObj = driverList;
                                }

                                break;
                            case EnumUIDataType.AddDriver:
                                {
                                    DriverDTO newObj = message.ContactObj as DriverDTO;
                                    if (newObj != null)
                                    {
                                        reply.Resut = ServiceFactory.GetVehicleServiceInstance().AddDriver(newObj);
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetPickUpReconsignmentListByDistribution:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<PickUpReconsignmentDTO> pickUpReconsignmentList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPickUpReconsignmentListByDistribution((int)args[0], args[1] as List<string>, (string)args[2], (string)args[3], out pickUpReconsignmentList);
                                    reply.ContactObj = pickUpReconsignmentList;
                                }

                                break;
                            case EnumUIDataType.GetVehicleList:
                                if (message.ContactObj != null)
                                {
                                    List<VehicleDTO> vehicleDTOList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleList((int)message.ContactObj, out vehicleDTOList);
                                    reply.ContactObj = vehicleDTOList;
                                }

                                break;
                            case EnumUIDataType.GetVehicleTaskRecordList:
                                {
                                    string vehicleVanId = (string)message.ContactObj;
                                    if (vehicleVanId != "")
                                    {
                                        List<VehicleTaskRecordDTO> taskList = null;
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetVehicleTaskRecordList(vehicleVanId, out taskList);
                                        reply.ContactObj = taskList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetReceiveReport:
                                text = (string)message.ContactObj;
                                break;
                            case EnumUIDataType.GetDeliveryReport:
                                text = (string)message.ContactObj;
                                break;
                            case EnumUIDataType.GetArrivalReport:
                                text = (string)message.ContactObj;
                                break;
                            case EnumUIDataType.GetFinancialReportListByOperation:
                                break;
                            case EnumUIDataType.GetStationOperationCountData:
                                if (message.ContactObj != null)
                                {
                                    List<StationOperationCountDataDTO> stationOperationCountDataList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationOperationCountData((int)message.ContactObj, out stationOperationCountDataList);
                                    reply.ContactObj = stationOperationCountDataList;
                                }

                                break;
                            case EnumUIDataType.GetInTransitVehicleList:
                                if (message.ContactObj != null)
                                {
                                    List<InTransitVehicleDTO> inTransitVehicleList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetInTransitVehicleList((int)message.ContactObj, out inTransitVehicleList);
                                    reply.ContactObj = inTransitVehicleList;
                                }

                                break;
                            case EnumUIDataType.GetCompanyBusinessData:
                                break;
                            case EnumUIDataType.GetUnreadConsignmentNoteListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConsignmentNoteDTO> unreadConsignmentNoteList = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetUnreadConsignmentNoteListByStationId((string)args[0], (string)args[1], args[2] as string[], (DateTime?)args[3], (string)args[4], out unreadConsignmentNoteList);
                                    reply.ContactObj = unreadConsignmentNoteList;
                                }

                                break;
                            case EnumUIDataType.GetReceiveDynamicList:
                                if ((args = message.ContactObj as object[]) != null)
                                {
                                    ReceiveDynamicCountDataDTO receiveDynamicData = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetReceiveDynamicList((string)args[0], (DateTime?)args[1], out receiveDynamicData);
                                    reply.ContactObj = receiveDynamicData;
                                }

                                break;
                            case EnumUIDataType.GetUnreadLoadingNoteListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<LoadingNoteDTO> unreadLoadingNoteList = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetUnreadLoadingNoteListByStationId((string)args[0], args[1] as string[], (DateTime?)args[2], (string)args[3], out unreadLoadingNoteList);
                                    reply.ContactObj = unreadLoadingNoteList;
                                }

                                break;
                            case EnumUIDataType.GetUnreadOutsourcingNoteListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<OutsourcingNoteDTO> unreadOutsourcingNoteList = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetUnreadOutsourcingNoteListByStationId((string)args[0], args[1] as string[], (DateTime?)args[2], (string)args[3], out unreadOutsourcingNoteList);
                                    reply.ContactObj = unreadOutsourcingNoteList;
                                }

                                break;
                            case EnumUIDataType.GetUnreadReconsignmentNoteListByStationId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ReconsignmentNoteDTO> unreadReconsignmentNoteList = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetUnreadReconsignmentNoteListByStationId((string)args[0], args[1] as string[], (DateTime?)args[2], out unreadReconsignmentNoteList);
                                    reply.ContactObj = unreadReconsignmentNoteList;
                                }

                                break;
                            case EnumUIDataType.GetDeliveryDynamicList:
                                if ((args = message.ContactObj as object[]) != null)
                                {
                                    DeliveryDynamicCountDataDTO deliveryDynamicData = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetDeliveryDynamicList((string)args[0], (DateTime?)args[1], out deliveryDynamicData);
                                    reply.ContactObj = deliveryDynamicData;
                                }

                                break;
                            case EnumUIDataType.GetArrivalDynamicList:
                                if ((args = message.ContactObj as object[]) != null)
                                {
                                    ArrivalDynamicCountDataDTO arrivalDynamicData = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetArrivalDynamicList((string)args[0], (DateTime?)args[1], out arrivalDynamicData);
                                    reply.ContactObj = arrivalDynamicData;
                                }

                                break;
                            case EnumUIDataType.GetGoodsDeliveryDynamicList:
                                if ((args = message.ContactObj as object[]) != null)
                                {
                                    GoodsDeliveryDynamicCountDataDTO goodsDeliveryDynamicData = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetGoodsDeliveryDynamicList((string)args[0], (DateTime?)args[1], out goodsDeliveryDynamicData);
                                    reply.ContactObj = goodsDeliveryDynamicData;
                                }

                                break;
                            case EnumUIDataType.GetStatisticsStateByCompanyUserId:
                                if (message.ContactObj != null)
                                {
                                    int statisticsState = 0;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStatisticsStateByCompanyUserId((int)message.ContactObj, out statisticsState);
                                    reply.ContactObj = statisticsState;
                                }

                                break;
                            case EnumUIDataType.GetStatisticsListByPage:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    int totalCount = 0;
                                    List<StatisticsConsignmentDTO> consignmentList = null;
                                    List<StatisticsLoadingDTO> loadingList = null;
                                    StatisticsConsignmentDTO consignmentTotal = null;
                                    StatisticsLoadingDTO loadingTotal = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStatisticsListByPage((int)args[0], (string)args[1], (DateTime?)args[2], (int)args[3], (int?)args[4], (int?)args[5], args[6] as Dictionary<string, string>, out totalCount, out consignmentList, out loadingList, out consignmentTotal, out loadingTotal);
                                    reply.ContactObj = new object[] { totalCount, consignmentList, loadingList, consignmentTotal, loadingTotal };
                                }

                                break;
                            case EnumUIDataType.GetLastStatisticsListForFinancial:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<StationOperatingDataDTO> stationOperatingDataList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLastStatisticsListForFinancial((int)args[0], (string)args[1], out stationOperatingDataList);
                                    reply.ContactObj = stationOperatingDataList;
                                }

                                break;
                            case EnumUIDataType.GetLastCashReportListForFinancial:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<StationCashReportDTO> stationCashReportList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLastCashReportListForFinancial((int)args[0], (string)args[1], out stationCashReportList);
                                    reply.ContactObj = stationCashReportList;
                                }

                                break;
                            case EnumUIDataType.GetStationFinancialCountData:
                                break;
                            case EnumUIDataType.GetStationUnauditedCountData:
                                text = (string)message.ContactObj;
                                break;
                            case EnumUIDataType.GetLatestStationCashReportList:
                                text = (string)message.ContactObj;
                                break;
                            case EnumUIDataType.GetReadLinePriceListByStationId:
                                if (message.ContactObj != null && (args = message.ContactObj as object[]) != null)
                                {
                                    List<ReadLinePriceDTO> readLinePriceList = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetReadLinePriceListByStationId((int)args[0], (string)args[1], (string)args[2], out readLinePriceList);
                                    reply.ContactObj = readLinePriceList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeConsignmentList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = new List<ConcludeNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeConsignmentList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludeConsignmentList:
                                if (message.ContactObj is List<ConcludeConsignmentDTO>)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludeConsignmentList(message.ContactObj as List<ConcludeConsignmentDTO>);
                                }

                                break;
                            case EnumUIDataType.GetConsignorOrConsigneeListForConcludeConsignmentNote:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<string> consignorOrConsigneeList = new List<string>();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetConsignorOrConsigneeListForConcludeConsignmentNote((int)args[0], (string)args[1], (string)args[2], (int)args[3], (int)args[4], (string)args[5], (int?)args[6], out consignorOrConsigneeList);
                                    reply.ContactObj = consignorOrConsigneeList;
                                }

                                break;
                            case EnumUIDataType.AddRemarkForConclude:
                                if (message.ContactObj != null)
                                {
                                    ConcludeRemarkDTO concludeRemark = message.ContactObj as ConcludeRemarkDTO;
                                    string remarkMessageId = string.Empty;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddRemarkForConclude(concludeRemark, out remarkMessageId);
                                    reply.ContactObj = remarkMessageId;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeOutsourcingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = new List<ConcludeNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeOutsourcingList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludeOutsourcingList:
                                if (message.ContactObj is List<ConcludeOutsourcingDTO>)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludeOutsourcingList(message.ContactObj as List<ConcludeOutsourcingDTO>));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeReconsignmentList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = new List<ConcludeNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeReconsignmentList((int)args[0], (int?)args[1], (string)args[2], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludeReconsignmentList:
                                if (message.ContactObj is List<ConcludeReconsignmentDTO>)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludeReconsignmentList(message.ContactObj as List<ConcludeReconsignmentDTO>));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeLoadingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = new List<ConcludeNoteDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeLoadingList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludeLoadingList:
                                if (message.ContactObj is List<ConcludeLoadingDTO>)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludeLoadingList(message.ContactObj as List<ConcludeLoadingDTO>));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeHandlingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeHandlingList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludeHandlingList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = (resultCode = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludeHandlingList((List<ConcludeLoadingDTO>)args[0], (List<ConcludeOutsourcingDTO>)args[1]));
                                    reply.ContactObj = resultCode;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludePickUpList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<ConcludeNoteDTO> unConcludeNoteList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludePickUpList((int)args[0], (int?)args[1], (string)args[2], out unConcludeNoteList);
                                    reply.ContactObj = unConcludeNoteList;
                                }

                                break;
                            case EnumUIDataType.AddConcludePickUpList:
                                reply.Resut = (resultCode = ServiceFactory.GetFinancialOperationServiceInstance().AddConcludePickUpList(message.ContactObj as List<ConcludePickUpDTO>));
                                reply.ContactObj = resultCode;
                                break;
                            case EnumUIDataType.GetUnConcludeConsignmentMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<string> unConcludeMatchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeConsignmentMatchList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeLoadingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<string> unConcludeMatchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeLoadingMatchList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeOutsourcingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<string> unConcludeMatchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeOutsourcingMatchList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeReconsignmentMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<string> unConcludeMatchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeReconsignmentMatchList((int)args[0], (int?)args[1], (string)args[2], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludeHandlingMatchList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<string> unConcludeMatchList = new List<string>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludeHandlingMatchList((int)args[0], (int?)args[1], (int?)args[2], (string)args[3], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetUnConcludePickUpMatchList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<string> unConcludeMatchList = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnConcludePickUpMatchList((int)args[0], (int?)args[1], (string)args[2], out unConcludeMatchList);
                                    reply.ContactObj = unConcludeMatchList;
                                }

                                break;
                            case EnumUIDataType.GetResourcesOccupiedByPermissions:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 7)
                                {
                                    ResourcesOccupiedDTO resourcesOccupation = new ResourcesOccupiedDTO();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetResourcesOccupiedByPermissions((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], (string)args[5], (short)args[6], out resourcesOccupation);
                                    reply.ContactObj = resourcesOccupation;
                                }

                                break;
                            case EnumUIDataType.CalculateLoadingGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConcludeLoadingDTO loadingConcludeDTO = new ConcludeLoadingDTO();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().CalculateLoadingGrossProfit((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out loadingConcludeDTO);
                                    reply.ContactObj = loadingConcludeDTO;
                                }

                                break;
                            case EnumUIDataType.CalculateOutsourcingGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConcludeOutsourcingDTO outsourcingConcludeDTO = new ConcludeOutsourcingDTO();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().CalculateOutsourcingGrossProfit((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out outsourcingConcludeDTO);
                                    reply.ContactObj = outsourcingConcludeDTO;
                                }

                                break;
                            case EnumUIDataType.CalculateReconsignmentGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    ConcludeReconsignmentDTO reconsignmentConcludeDTO = new ConcludeReconsignmentDTO();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().CalculateReconsignmentGrossProfit((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out reconsignmentConcludeDTO);
                                    reply.ContactObj = reconsignmentConcludeDTO;
                                }

                                break;
                            case EnumUIDataType.GetConcludeLoadingListForGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConcludeLoadingDTO> concludeLoadingList = new List<ConcludeLoadingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConcludeLoadingListForGrossProfit((int)args[0], (int)args[1], (int?)args[2], (string)args[3], out concludeLoadingList);
                                    reply.ContactObj = concludeLoadingList;
                                }

                                break;
                            case EnumUIDataType.GetConcludeOutsourcingListForGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConcludeOutsourcingDTO> concludeOutsourcingList = new List<ConcludeOutsourcingDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConcludeOutsourcingListForGrossProfit((int)args[0], (int)args[1], (int?)args[2], (string)args[3], out concludeOutsourcingList);
                                    reply.ContactObj = concludeOutsourcingList;
                                }

                                break;
                            case EnumUIDataType.GetConcludeReconsignmentListForGrossProfit:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConcludeReconsignmentDTO> concludeReconsignmentList = new List<ConcludeReconsignmentDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetConcludeReconsignmentListForGrossProfit((int)args[0], (int)args[1], (int?)args[2], (string)args[3], out concludeReconsignmentList);
                                    reply.ContactObj = concludeReconsignmentList;
                                }

                                break;
                            case EnumUIDataType.GetConcludeConsignmentListByConcludeId:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<ConcludeConsignmentDTO> concludeConsignmentList = new List<ConcludeConsignmentDTO>();
                                    string settlementProxy = (string)args[2];
                                    decimal? sumRoyalty = null;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetConcludeConsignmentListByConcludeId((int)args[0], (string)args[1], settlementProxy, (string)args[3], out concludeConsignmentList, out sumRoyalty);
                                    reply.ContactObj = new object[3]
                                    {
                                        settlementProxy,
                                        concludeConsignmentList,
                                        sumRoyalty
                                    };
                                }

                                break;
                            case EnumUIDataType.GetFeeConcludeRecordListByDate:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<FeeConcludeRecordDTO> feeConcludeRecordList = new List<FeeConcludeRecordDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetFeeConcludeRecordListByDate((string)args[0], (int)args[1], (int?)args[2], (int?)args[3], (string)args[4], out feeConcludeRecordList);
                                    reply.ContactObj = feeConcludeRecordList;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeConsignmentById:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    StationConcludeConsignmentDTO concludeConsignment = new StationConcludeConsignmentDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeConsignmentById((int)args[0], (string)args[1], (string)args[2], (string)args[3], out concludeConsignment);
                                    reply.ContactObj = concludeConsignment;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeLoadingById:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    StationConcludeLoadingDTO concludeLoading = new StationConcludeLoadingDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeLoadingById((int)args[0], (string)args[1], (string)args[2], (string)args[3], out concludeLoading);
                                    reply.ContactObj = concludeLoading;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeOutsourcingById:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    StationConcludeOutsourcingDTO concludeOutsourcing = new StationConcludeOutsourcingDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeOutsourcingById((int)args[0], (string)args[1], (string)args[2], (string)args[3], out concludeOutsourcing);
                                    reply.ContactObj = concludeOutsourcing;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludeReconsignmentById:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    StationConcludeReconsignmentDTO concludeReconsignment = new StationConcludeReconsignmentDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludeReconsignmentById((int)args[0], (string)args[1], (string)args[2], (string)args[3], out concludeReconsignment);
                                    reply.ContactObj = concludeReconsignment;
                                }

                                break;
                            case EnumUIDataType.GetStationConcludePickUpById:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    StationConcludePickUpDTO concludePickUp = new StationConcludePickUpDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationConcludePickUpById((int)args[0], (string)args[1], (string)args[2], (string)args[3], out concludePickUp);
                                    reply.ContactObj = concludePickUp;
                                }

                                break;
                            case EnumUIDataType.Weather:
                                {
                                    string cityCode = message.ContactObj as string;
                                    if (cityCode != null)
                                    {
                                        galdalor.Client.Model.Weather weather = new galdalor.Client.Model.Weather();
                                        App.Forecasts.ForecastNode weatherOperate = new WeatherCities.WeatherCityCatalog();
                                        try
                                        {
                                            weather = weatherOperate.GetWeather(cityCode);
                                            reply.Resut = 200;
                                            reply.ContactObj = new object[2]
                                            {
                                                weather,
                                                cityCode
                                            };
                                        }
                                        catch (Exception ex)
                                        {
                                            reply.ContactObj = null;
                                            StaticDatas.EvveRelLog.ErrorFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495798), ex);
                                        }
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetCityWeatherList:
                                if (message.ContactObj != null)
                                {
                                    List<CityWeatherDTO> cityWeatherList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCityWeatherList((string)message.ContactObj, out cityWeatherList);
                                    reply.ContactObj = cityWeatherList;
                                }

                                break;
                            case EnumUIDataType.ModifyCityWeather:
                                {
                                    CityWeatherDTO cityWeatherDTO = message.ContactObj as CityWeatherDTO;
                                    if (cityWeatherDTO != null)
                                    {
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyCityWeather(cityWeatherDTO);
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddCityWeather:
                                {
                                    CityWeatherDTO cityWeatherDTO = message.ContactObj as CityWeatherDTO;
                                    if (cityWeatherDTO != null)
                                    {
                                        reply.Resut = ServiceFactory.GetNoteServiceInstance().AddCityWeather(cityWeatherDTO);
                                    }

                                    break;
                                }
                            case EnumUIDataType.DeleteCityWeather:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().DeleteCityWeather((long)args[0]);
                                    reply.ContactObj = args[1];
                                }

                                break;
                            case EnumUIDataType.GetStationList:
                                if (message.ContactObj != null)
                                {
                                    List<StationDTO> stationList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetStationList((int)message.ContactObj, out stationList);
                                    reply.ContactObj = stationList;
                                }

                                break;
                            case EnumUIDataType.GetTempConsignmentList:
                                if (message.ContactObj != null && message.ContactObj is object[])
                                {
                                    args = message.ContactObj as object[];
                                    List<TempConsignmentDTO> tempConsignmentList;
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetTempConsignmentList((string)args[0], (string)args[1], out tempConsignmentList);
                                    reply.ContactObj = tempConsignmentList;
                                    if (reply.Resut != 200)
                                    {
                                        StaticDatas.EvveRelLog.ErrorFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495888), reply.Resut);
                                    }
                                }

                                break;
                            case EnumUIDataType.ModifyPassword:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string oldPassword = TripleDES.EncryptWithKey((string)args[1]);
                                    string newPassword = TripleDES.EncryptWithKey((string)args[2]);
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ModifyPassword((int)args[0], oldPassword, newPassword);
                                }

                                break;
                            case EnumUIDataType.ModifyStaffPassword:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string oldPassword = TripleDES.EncryptWithKey(args[1].ToString());
                                    string newPassword = TripleDES.EncryptWithKey(args[2].ToString());
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().ModifyStaffPassword(args[0].ToString(), oldPassword, newPassword);
                                }

                                break;
                            case EnumUIDataType.GetAppServerTime:
                                {
                                    DateTime? appServerTime;
                                    reply.Resut = ServiceFactory.GetBasicSerivceInstance().GetAppServerConcurrentTime(out appServerTime);
                                    reply.ContactObj = appServerTime;
                                    break;
                                }
                            case EnumUIDataType.GetUnreadNoitceIdList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    Dictionary<long, string> unreadNoitceIdList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetUnreadNoitceIdList((int[])args[0], (string)args[1], out unreadNoitceIdList);
                                    reply.ContactObj = unreadNoitceIdList;
                                }

                                break;
                            case EnumUIDataType.GetNotice:
                                {
                                    long noticeId = (long)message.ContactObj;
                                    NoticeDTO notice;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetNotice(noticeId, out notice);
                                    reply.ContactObj = notice;
                                    break;
                                }
                            case EnumUIDataType.AddNoticeConfirmRecord:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().AddNoticeConfirmRecord((long)args[0], (string)args[1], (string)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetLinePriceListByNoticeId:
                                {
                                    List<LinePriceDTO> linePriceList;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLinePriceListByNoticeId((long)message.ContactObj, out linePriceList);
                                    reply.ContactObj = linePriceList;
                                    break;
                                }
                            case EnumUIDataType.GetAccountBalanceList:
                                {
                                    List<AccountBalanceDTO> accountBalanceList = null;
                                    if (message.ContactObj != null && (int)message.ContactObj != 0)
                                    {
                                        reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetAccountBalanceList((int)message.ContactObj, out accountBalanceList);
                                        reply.ContactObj = accountBalanceList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetAccountBalance:
                                {
                                    AccountBalanceDTO accountBalance = null;
                                    if (message.ContactObj != null && (string)message.ContactObj != null)
                                    {
                                        reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetAccountBalance((string)message.ContactObj, out accountBalance);
                                        reply.ContactObj = accountBalance;
                                    }

                                    break;
                                }
                            case EnumUIDataType.AddPayOrder:
                                {
                                    string newJsonString = "";
                                    string orderNumber = "";
                                    if (message.ContactObj != null && (PayOrderDTO)message.ContactObj != null)
                                    {
                                        PayOrderDTO payOrder = (PayOrderDTO)message.ContactObj;
                                        if (payOrder.PaymentMode.HasValue)
                                        {
                                            if (payOrder.PaymentMode.Value == (short)StateEnum.PaymentMode.Bank.GetHashCode())
                                            {
                                                i = ServiceFactory.GetFinancialOperationServiceInstance().AddPayOrder((PayOrderDTO)message.ContactObj, out newJsonString, out orderNumber);
                                            }
                                            else
                                            {
                                                if (payOrder.PaymentMode.Value != (short)StateEnum.PaymentMode.Alipay.GetHashCode())
                                                {
                                                    break;
                                                }

                                                i = ServiceFactory.GetFinancialOperationServiceInstance().AddPayOrderForAlipay((PayOrderDTO)message.ContactObj, out newJsonString, out orderNumber);
                                            }

                                            reply.Resut = i;
                                            payOrder.OrderNumber = orderNumber;
                                            reply.ContactObj = new object[2]
                                            {
                                                newJsonString,
                                                payOrder
                                            };
                                        }
                                    }

                                    break;
                                }
                            case EnumUIDataType.ModifyAccountBalanceEarlyWarning2:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().ModifyAccountBalanceEarlyWarning2((int)args[0], (string)args[1], (int)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetInsuranceRecordList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    List<InsuranceRecordDTO> insuranceRecordList = new List<InsuranceRecordDTO>();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetInsuranceRecordList((int)args[0], (int)args[1], (int?)args[2], out insuranceRecordList);
                                    reply.ContactObj = insuranceRecordList;
                                }

                                break;
                            case EnumUIDataType.GetTodayPayRecordList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    List<InsuranceRecordDTO> payRecordList = new List<InsuranceRecordDTO>();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetTodayPayRecordList((int)args[0], (DateTime)args[1], out payRecordList);
                                    reply.ContactObj = payRecordList;
                                }

                                break;
                            case EnumUIDataType.GetSmsRecordCountList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    List<SmsRecordCountDTO> smsRecordCountList = new List<SmsRecordCountDTO>();
                                    Dictionary<string, string> searchOptions = args[4] as Dictionary<string, string>;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetSmsRecordCountList((int)args[0], (string)args[1], (int)args[2], (int?)args[3], searchOptions, out smsRecordCountList);
                                    reply.ContactObj = smsRecordCountList;
                                }

                                break;
                            case EnumUIDataType.GetSmsPayRecordList:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    List<PayOrderDTO> payOrderList = new List<PayOrderDTO>();
                                    Dictionary<string, string> searchOptions = args[3] as Dictionary<string, string>;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetSmsPayRecordList((int)args[0], (int)args[1], (int?)args[2], searchOptions, out payOrderList);
                                    reply.ContactObj = payOrderList;
                                }

                                break;
                            case EnumUIDataType.GetSmsRecordList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<SmsRecordDTO> smsRecordList = new List<SmsRecordDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetSmsRecordList((int)args[0], (string)args[1], (DateTime?)args[2], args[3] as string[], args[4] as Dictionary<string, string>, out smsRecordList);
                                    reply.ContactObj = smsRecordList;
                                }

                                break;
                            case EnumUIDataType.GetSmsRecord:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<SmsRecordDTO> smsRecordList = new List<SmsRecordDTO>();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetSmsRecord((string)args[0], (string)args[1], (string)args[2], out smsRecordList);
                                    reply.ContactObj = smsRecordList;
                                }

                                break;
                            case EnumUIDataType.AddSmsRecordBatch:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    List<SmsRecordDTO> smsRecordList = args[0] as List<SmsRecordDTO>;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddSmsRecordBatch(smsRecordList, (int)args[1], (string)args[2], (int)args[3]);
                                }

                                break;
                            case EnumUIDataType.GetCompanyUserSmsSignature:
                                {
                                    string smsSignature = string.Empty;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetCompanyUserSmsSignature((int)message.ContactObj, out smsSignature);
                                    reply.ContactObj = smsSignature;
                                    break;
                                }
                            case EnumUIDataType.ModifyCompanyUserSmsSignature:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 2)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().ModifyCompanyUserSmsSignature((int)args[0], (string)args[1]);
                                }

                                break;
                            case EnumUIDataType.GenerateConsignmentNotePickUpPassword:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 3)
                                {
                                    Dictionary<string, string> pickUpPasswordList;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GenerateConsignmentNotePickUpPassword((int)args[0], args[1] as List<string>, args[2] as List<string>, out pickUpPasswordList);
                                    reply.ContactObj = pickUpPasswordList;
                                }

                                break;
                            case EnumUIDataType.GetPolicyByPolicyNumber:
                                text = message.ContactObj as string;
                                if (!string.IsNullOrEmpty(text))
                                {
                                    byte[] barCodeImage = null;
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetPolicyByPolicyNumber(text, out barCodeImage);
                                    reply.ContactObj = new object[2]
                                    {
                                        text,
                                        barCodeImage
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyConsignmentNoteNoCopy:
                                if (message.ContactObj != null && (ConsignmentNoteDTO)message.ContactObj != null)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyConsignmentNoteNoCopy(message.ContactObj as ConsignmentNoteDTO);
                                }

                                break;
                            case EnumUIDataType.AddFreightInsurancePolicy:
                                if (message.ContactObj != null)
                                {
                                    string policyMessageId = string.Empty;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddFreightInsurancePolicy((FreightInsurancePolicyDTO)(message.ContactObj as object[])[0], (PayOrderDTO)(message.ContactObj as object[])[1], out text, out policyMessageId);
                                    reply.ContactObj = new object[2]
                                    {
                                        text,
                                        policyMessageId
                                    };
                                }

                                break;
                            case EnumUIDataType.FreightInsurance_AddInPolicy:
                            case EnumUIDataType.FreightInsurance_AddAdvanceRightInPolicy:
                                // 保险单窗体的投保：回复为投保结束（保单号、保单ID）
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    string policyMessageId = string.Empty;
                                    reply.BussinessType = EnumUIDataType.AddInsuranceSessionEnd;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddFreightInsurancePolicy((FreightInsurancePolicyDTO)args[0], (PayOrderDTO)args[1], out text, out policyMessageId);
                                    reply.ContactObj = new object[] { text, policyMessageId };
                                }

                                break;
                            case EnumUIDataType.GetInsuranceAccountBalanceByUser:
                                // 公司的账户列表（保险单窗体从中找保险账户）
                                {
                                    List<AccountBalanceDTO> accountBalanceList = null;
                                    reply.BussinessType = EnumUIDataType.GetAccountBalanceList;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetAccountBalanceList((int)message.ContactObj, out accountBalanceList);
                                    reply.ContactObj = accountBalanceList;
                                }

                                break;
                            case EnumUIDataType.GetInsuranceAccountBalance:
                                {
                                    AccountBalanceDTO accountBalance = null;
                                    reply.BussinessType = EnumUIDataType.GetAccountBalance;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetAccountBalance((string)message.ContactObj, out accountBalance);
                                    reply.ContactObj = accountBalance;
                                }

                                break;
                            case EnumUIDataType.GetGoodsClassifyByGoodsName:
                                if (message.ContactObj != null && (object[])message.ContactObj != null)
                                {
                                    List<GoodsClassifyDTO> goodsClassifyList = new List<GoodsClassifyDTO>();
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().GetGoodsClassifyByGoodsName((string)(message.ContactObj as object[])[0], (string)(message.ContactObj as object[])[2], (int)(message.ContactObj as object[])[1], out goodsClassifyList);
                                    reply.ContactObj = goodsClassifyList;
                                }

                                break;
                            case EnumUIDataType.GetFreightInsurancePolicyList:
                                if (message.ContactObj != null && (object[])message.ContactObj != null)
                                {
                                    List<FreightInsurancePolicyDTO> freightInsurancePolicyList = new List<FreightInsurancePolicyDTO>();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetFreightInsurancePolicyList((string)((object[])message.ContactObj)[0], (DateTime)((object[])message.ContactObj)[1], out freightInsurancePolicyList);
                                    reply.ContactObj = ((reply.Resut != 200) ? null : freightInsurancePolicyList);
                                }

                                break;
                            case EnumUIDataType.GetFreightInsurancePolicy:
                                if (message.ContactObj != null)
                                {
                                    string policyNumber = (string)message.ContactObj;
                                    FreightInsurancePolicyDTO freightInsurancePolicy = new FreightInsurancePolicyDTO();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetFreightInsurancePolicy(policyNumber, out freightInsurancePolicy);
                                    reply.ContactObj = freightInsurancePolicy;
                                }

                                break;
                            case EnumUIDataType.GetFreightInsurancePrintCount:
                                if (message.ContactObj != null)
                                {
                                    string policyNumber = (string)message.ContactObj;
                                    int printCount = 0;
                                    int printLimit = 0;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetFreightInsurancePrintCount(policyNumber, out printCount, out printLimit);
                                    reply.ContactObj = new object[2]
                                    {
                                        printCount,
                                        printLimit
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyFreightInsurancePrintCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().ModifyFreightInsurancePrintCount((string)args[0], (int)args[1], (int)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetFreightInsuranceForException:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 5)
                                {
                                    FreightInsurancePolicyDTO freightInsurancePolicy = new FreightInsurancePolicyDTO();
                                    PayOrderDTO payOrder = new PayOrderDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetFreightInsuranceForException((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out freightInsurancePolicy, out payOrder);
                                    reply.ContactObj = new object[2]
                                    {
                                        freightInsurancePolicy,
                                        payOrder
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyInsuranceState:
                                args = message.ContactObj as object[];
                                if (args != null && args.Length == 4)
                                {
                                    reply.Resut = ServiceFactory.GetNoteServiceInstance().ModifyInsuranceState((int)args[0], (string)args[1], (string)args[2], (string)args[3]);
                                }

                                break;
                            case EnumUIDataType.AddLiabilityInsurancePolicy:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    LiabilityInsurancePolicyDTO policy = args[0] as LiabilityInsurancePolicyDTO;
                                    PayOrderDTO payOrder = args[1] as PayOrderDTO;
                                    string policyNumber = string.Empty;
                                    string policyMessageId = string.Empty;
                                    if (policy != null && payOrder != null)
                                    {
                                        reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().AddLiabilityInsurancePolicy(policy, payOrder, out policyNumber, out policyMessageId);
                                        reply.ContactObj = new object[2]
                                        {
                                            policyNumber,
                                            policyMessageId
                                        };
                                    }
                                }

                                break;
                            case EnumUIDataType.GetLoadingNoteForLiabilityInsurance:
                                {
                                    List<string> loadingNoteIdList = message.ContactObj as List<string>;
                                    if (loadingNoteIdList != null)
                                    {
                                        List<LiabilityInsuranceDetailDTO> liabilityInsuranceDetailList = new List<LiabilityInsuranceDetailDTO>();
                                        reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLoadingNoteForLiabilityInsurance(loadingNoteIdList, out liabilityInsuranceDetailList);
                                        reply.ContactObj = liabilityInsuranceDetailList;
                                    }

                                    break;
                                }
                            case EnumUIDataType.GetLiabilityInsurancePolicyList:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    DateTime searchTime = (DateTime)args[1];
                                    List<LiabilityInsurancePolicyDTO> liabilityInsurancePolicyList = new List<LiabilityInsurancePolicyDTO>();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetLiabilityInsurancePolicyList((string)args[0], searchTime, out liabilityInsurancePolicyList);
                                    reply.ContactObj = liabilityInsurancePolicyList;
                                }

                                break;
                            case EnumUIDataType.GetLiabilityInsurancePolicy:
                                if (message.ContactObj != null)
                                {
                                    string policyNumber = (string)message.ContactObj;
                                    LiabilityInsurancePolicyDTO liabilityInsurancePolicy = new LiabilityInsurancePolicyDTO();
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetLiabilityInsurancePolicy(policyNumber, out liabilityInsurancePolicy);
                                    reply.ContactObj = liabilityInsurancePolicy;
                                }

                                break;
                            case EnumUIDataType.GetLiabilityInsurancePrintCount:
                                if (message.ContactObj != null)
                                {
                                    string policyNumber = (string)message.ContactObj;
                                    int printCount = 0;
                                    int printLimit = 0;
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().GetLiabilityInsurancePrintCount(policyNumber, out printCount, out printLimit);
                                    reply.ContactObj = new object[2]
                                    {
                                        printCount,
                                        printLimit
                                    };
                                }

                                break;
                            case EnumUIDataType.ModifyLiabilityInsurancePrintCount:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    reply.Resut = ServiceFactory.GetFinancialOperationServiceInstance().ModifyLiabilityInsurancePrintCount((string)args[0], (int)args[1], (int)args[2]);
                                }

                                break;
                            case EnumUIDataType.GetLiabilityInsuranceForException:
                                args = message.ContactObj as object[];
                                if (args != null)
                                {
                                    LiabilityInsurancePolicyDTO liabilityInsurancePolicy = new LiabilityInsurancePolicyDTO();
                                    PayOrderDTO payOrder = new PayOrderDTO();
                                    reply.Resut = ServiceFactory.GetQueryServiceInstance().GetLiabilityInsuranceForException((int)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4], out liabilityInsurancePolicy, out payOrder);
                                    reply.ContactObj = new object[2]
                                    {
                                        liabilityInsurancePolicy,
                                        payOrder
                                    };
                                }

                                break;
                            case EnumUIDataType.GetEbtCompanyInfo:
                                if (message.ContactObj != null && (object[])message.ContactObj != null)
                                {
                                    EbtCompanyInfoDTO companyInfo = new EbtCompanyInfoDTO();
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().GetEbtCompanyInfo((int)((object[])message.ContactObj)[0], (DateTime)((object[])message.ContactObj)[1], (int)((object[])message.ContactObj)[2], out companyInfo);
                                    reply.ContactObj = ((reply.Resut != 200) ? null : companyInfo);
                                }

                                break;
                            case EnumUIDataType.SystemInitialization:
                                if (message.ContactObj != null && message.ContactObj is string[])
                                {
                                    string[] supportMode = message.ContactObj as string[];
                                    reply.Resut = ServiceFactory.GetRegisterCenterServiceInstance().SystemInitialization(supportMode[0], supportMode[1], out StaticDatas.DicInitParams);
                                }

                                break;
                        }

                        if (reply.Resut == 0 && !message.IsAutoRetried)
                        {
                            StaticDatas.EvveRelLog.DebugFormat(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(495986), message);
                            message.IsAutoRetried = true;
                            GetInstant().PutMessage(message);
                            return;
                        }

                        reply.MessageId = message.MessageId;
                        if (reply.Resut != 200)
                        {
                            reply.ContactMsg = message;
                            if (string.IsNullOrEmpty(reply.ErrorTips))
                            {
                                switch (reply.Resut)
                                {
                                    case 0:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496094);
                                        break;
                                    case 205:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496132);
                                        break;
                                    case 400:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496158);
                                        break;
                                    case 401:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496178);
                                        break;
                                    case 406:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496206);
                                        break;
                                    case 408:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496222);
                                        break;
                                    case 409:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496238);
                                        break;
                                    case 412:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496276);
                                        break;
                                    case 503:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496296);
                                        break;
                                    case 999:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496316);
                                        break;
                                    default:
                                        reply.ErrorTips = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496336);
                                        break;
                                }
                            }
                        }

                        GetInstant().PutMessage(reply);
                        break;
                    case EnumMsgType.response:
                        try
                        {
                            if (message.MsgControl != null && message.MsgControl is Control && (message.MsgControl as Control).IsHandleCreated && !(message.MsgControl as Control).Disposing && !(message.MsgControl as Control).IsDisposed)
                            {
                                // Mono 的 InvokeRequired 到控件的 CreateHandle 返回才为真（窗体的 Load 就在其中跑），回复会在线程池里改界面：Mono 下一律投递到窗口线程（Mono 的 Invoke 也看 InvokeRequired，故用 BeginInvoke）
                                if (message.MsgControl is ISynchronizeInvoke && ((message.MsgControl as ISynchronizeInvoke).InvokeRequired || Type.GetType("Mono.Runtime") != null))
                                {
                                    ISynchronizeInvoke invoker = message.MsgControl as ISynchronizeInvoke;
                                    MessageService.MessageHandler method = GetInstant().MessageProcess;
                                    object[] invokeArgs = new object[1]
                                    {
                                        message
                                    };
                                    invoker.EndInvoke(invoker.BeginInvoke(method, invokeArgs));
                                }
                                else
                                {
                                    GetInstant().MessageProcess(message);
                                }
                            }
                        }
                        catch (Exception value)
                        {
                            StaticDatas.EvveRelLog.Error(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496356), value);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.Error(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(496448) + Environment.NewLine, ex);
            }
        }
    }
}

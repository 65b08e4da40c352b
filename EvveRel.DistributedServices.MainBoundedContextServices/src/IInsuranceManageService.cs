/*
 * Declares a WCF service contract for insurance administration: applicant approval, freight and
 * liability policy lookups and statistics, and vehicle, staff, company and station queries. Every
 * operation returns an int and hands its data back through out parameters, mostly as DataSet
 * objects, which WCF carries in the reply alongside the return value. Paged queries take a page
 * index and size and report total record and page counts as extra out values. The contract also
 * extends IDisposable, so each implementing class must supply Dispose.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Collections.Generic;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    [ServiceContract]
    public interface IInsuranceManageService:IDisposable
    {
        [OperationContract]
        int SystemInitialization(out Dictionary<string, string> initParams);

        [OperationContract]
        int GetApplicantListForPaging(string approvalType, int currentPageIndex, int pageSize, out DataSet ds, out int totalRecordCount, out int totalPageCount);

        [OperationContract]
        int GetNotOpenRemarkList(long appId, out DataSet ds);

        [OperationContract]
        int GetApplicantDetailInfo(string approvalType, long id, out DataSet ds);

        /// <summary>
        /// Eeid is nullable, so a caller can pass null and search by name alone without inventing a
        /// placeholder number.
        /// </summary>
        [OperationContract]
        int GetApplicantByEeidOrName(int? Eeid, string name, int currentPageIndex, int pageSize, out DataSet ds, out int totalRecordCount, out int totalPageCount);

        [OperationContract]
        int ApprovalInsureQualification(long appId, int openType, string reason, string authorizePerson, int authorizeMode, string operatorName, long operatorId);

        [OperationContract]
        int GetFreightInsurancePolicyListByDay(
            DateTime queryDate,
            int currentPageIndex,
            int pageSize,
            out DataSet ds,
            out int totalRecordCount,
            out int totalPageCount);

        [OperationContract]
        int GetFreightInsurancePolicyById(string freightInsurancePolicyId, out DataSet ds);

        [OperationContract]
        int GetConsignmentNoteById(string consignmentNoteId, out DataSet ds);

        [OperationContract]
        int GetFreightInsuranceStatisticsByDay(DateTime queryDate, out DataSet ds);

        [OperationContract]
        int GetFreightInsuranceStatistics(
            string queryType,
            int year,
            int? month,
            out DataSet ds);

        [OperationContract]
        int GetFreightInsurancePolicyByPolicyNumber(string policyNumber, out DataSet ds);

        [OperationContract]
        int GetLiabilityInsurancePolicyListByDay(
            DateTime queryDate,
            int currentPageIndex,
            int pageSize,
            out DataSet ds,
            out int totalRecordCount,
            out int totalPageCount);

        [OperationContract]
        int GetLiabilityInsurancePolicyById(string liabilityInsurancePolicyId, out DataSet ds);

        [OperationContract]
        int GetGoodsListByLiabilityInsurancePolicyId(
            string liabilityInsurancePolicyId,
            int currentPageIndex,
            int pageSize,
            out DataSet ds,
            out int totalRecordCount,
            out int totalPageCount);

        [OperationContract]
        int GetLoadingNoteListByLiabilityInsurancePolicyId(string liabilityInsurancePolicyId, out DataSet ds);

        [OperationContract]
        int GetLiabilityInsuranceStatisticsByDay(DateTime queryDate, out DataSet ds);

        [OperationContract]
        int GetLiabilityInsuranceStatistics(
            string queryType,
            int year,
            int? month,
            out DataSet ds);

        [OperationContract]
        int GetLiabilityInsurancePolicyByPolicyNumber(string policyNumber, out DataSet ds);

        [OperationContract]
        int GetVehicleByVehicleNumber(int companyUserId, string vehicleNumber, out DataSet ds);

        /// <summary>
        /// Besides the DataSet, an InsuranceType string comes back as a second out value, so the
        /// caller learns what kind of policy matched without knowing it beforehand.
        /// </summary>
        [OperationContract]
        int GetInsurancePolicyByPolicyNumber(string policyNumber, out string InsuranceType, out DataSet ds);

        [OperationContract]
        int GetStaffList(out DataSet ds);

        [OperationContract]
        int AddStaffInfo(string staffName, string department, string post, string userName, string password, string isAdmin, string permission, string isEnabled);

        /// <summary>
        /// Unlike AddStaffInfo, this takes no isAdmin argument, so admin status cannot be changed
        /// through this operation.
        /// </summary>
        [OperationContract]
        int ModifyStaffInfo(long id, string staffName, string department, string post, string userName, string password, string permission, string isEnabled);

        [OperationContract]
        int StaffLogin(string userName, string password, out DataSet ds);

        [OperationContract]
        int GetCompanyInfoById(int companyUserId, out string companyName);

        [OperationContract]
        int GetStaionInfoByStationId(string stationId, out string contactPerson, out string telephone, out string address);
    }
}

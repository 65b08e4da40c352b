/*
 * Carries one staff post record as get/set properties over private fields, with no validation.
 * InputTime is nullable, so an unset time reads null. ToString defers to a GetString extension
 * method in scope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.ComponentModel.DataAnnotations;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class StaffPostDTO
    {
        /// <summary>
        /// StaffPostId is a long and CompanyUserId is an int, so both read 0 when never assigned.
        /// </summary>
        long staffPostId;
        public long StaffPostId
        {
            get { return staffPostId; }
            set { staffPostId = value; }
        }
        int companyUserId;
        public int CompanyUserId
        {
            get { return companyUserId; }
            set { companyUserId = value; }
        }
        string postName;
        public string PostName
        {
            get { return postName; }
            set { postName = value; }
        }
        string postType;
        public string PostType
        {
            get { return postType; }
            set { postType = value; }
        }
        System.Nullable<System.DateTime> inputTime;
        public System.Nullable<System.DateTime> InputTime
        {
            get { return inputTime; }
            set { inputTime = value; }
        }

        /// <summary>
        /// As in the other records, NoInlining keeps this override out of callers, and the text
        /// comes entirely from GetString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public override string ToString()
        {
            return this.GetString();
        }
    }
}

/*
 * Names the school, the staff member and the settlement period whose salary records a delete
 * targets, on top of BaseRequest.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    public class DeleteStaffSalaryRequest : BaseRequest
    {
        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        /// <summary>
        /// Both bounds are non-nullable DateTime values that default to DateTime.MinValue; nothing
        /// here compares SettledStartTime with SettledEndTime.
        /// </summary>
        private DateTime _settledStartTime;
        public DateTime SettledStartTime { get { return _settledStartTime; } set { _settledStartTime = value; } }

        private DateTime _settledEndTime;
        public DateTime SettledEndTime { get { return _settledEndTime; } set { _settledEndTime = value; } }

        private int _staffId;
        public int StaffId { get { return _staffId; } set { _staffId = value; } }
    }
}

/*
 * Names one staff member and one attendance date. AttendDate is a full DateTime, so any time part
 * it holds is carried along with the date.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class StaffDeleteAttendanceRequest : BaseRequest
    {
        private int _staffId;

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        private DateTime _attendDate;

        public DateTime AttendDate
        {
            get { return _attendDate; }
            set { _attendDate = value; }
        }
    }
}

/*
 * Request carrying a school, a room and the date range of one week, as a plain property bag on top
 * of BaseRequest with no logic of its own.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Courses.RoomReserves
{
    public class RoomWeekArrangeHomeReq : BaseRequest
    {
        private int _schoolId;

        private int _roomId;

        /// <summary>
        /// Nothing here checks that WeekEndDate comes after WeekStartDate. An unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _weekStartDate;

        private DateTime _weekEndDate;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public DateTime WeekStartDate
        {
            get { return _weekStartDate; }
            set { _weekStartDate = value; }
        }

        public DateTime WeekEndDate
        {
            get { return _weekEndDate; }
            set { _weekEndDate = value; }
        }
    }
}

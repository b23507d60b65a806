/*
 * Request selecting one teacher's course details in a school between WeekStartDate and
 * WeekEndDate. Both dates are stored as given: nothing checks that start comes before end or that
 * they span one week. Unset dates read as DateTime.MinValue.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class TeacherCourseDetailForArrangeRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private DateTime _weekStartDate;

        public DateTime WeekStartDate
        {
            get { return _weekStartDate; }
            set { _weekStartDate = value; }
        }

        private DateTime _weekEndDate;

        public DateTime WeekEndDate
        {
            get { return _weekEndDate; }
            set { _weekEndDate = value; }
        }
    }
}

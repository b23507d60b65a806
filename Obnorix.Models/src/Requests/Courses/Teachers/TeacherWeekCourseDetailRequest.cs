/*
 * Request for a teacher's week of course details in one school, with optional filters in
 * flag-and-value form. By name, IsTeacherId goes with TeacherId, and IsWeekDate goes with both
 * StartWeekDate and EndWeekDate. The flags are plain fields, so assigning a value never turns its
 * flag on. Dates left unset read as DateTime.MinValue.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class TeacherWeekCourseDetailRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }


        private bool _isTeacherId;

        public bool IsTeacherId
        {
            get { return _isTeacherId; }
            set { _isTeacherId = value; }
        }

        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }


        private bool _isWeekDate;

        public bool IsWeekDate
        {
            get { return _isWeekDate; }
            set { _isWeekDate = value; }
        }
        private DateTime _startWeekDate;

        public DateTime StartWeekDate
        {
            get { return _startWeekDate; }
            set { _startWeekDate = value; }
        }
        private DateTime _endWeekDate;

        public DateTime EndWeekDate
        {
            get { return _endWeekDate; }
            set { _endWeekDate = value; }
        }
    }
}

/*
 * Selects message groups by course. Four optional filters (school, grade, subject, course type)
 * each come as an IsS... switch beside its id, followed by a date range and three IsReturn...
 * switches. Every field defaults to false, 0 or DateTime.MinValue, and the class enforces no
 * pairing between a switch and its id.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class SMSGroupLoadByCourseReq : BaseRequest
    {
        private bool _isSSchool;
        public bool IsSSchool { get { return _isSSchool; } set { _isSSchool = value; } }
        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        private bool _isSGrade;
        public bool IsSGrade { get { return _isSGrade; } set { _isSGrade = value; } }
        private int _gradeId;
        public int GradeId { get { return _gradeId; } set { _gradeId = value; } }

        private bool _isSSubject;
        public bool IsSSubject { get { return _isSSubject; } set { _isSSubject = value; } }
        private int _subjectId;
        public int SubjectId { get { return _subjectId; } set { _subjectId = value; } }

        private bool _isSCourseType;
        public bool IsSCourseType { get { return _isSCourseType; } set { _isSCourseType = value; } }
        private int _courseTypeId;
        public int CourseTypeId { get { return _courseTypeId; } set { _courseTypeId = value; } }

        /// <summary>
        /// Non-nullable dates with no ordering check between StartDate and EndDate; when unset,
        /// both read DateTime.MinValue.
        /// </summary>
        private DateTime _startDate;
        public DateTime StartDate { get { return _startDate; } set { _startDate = value; } }

        private DateTime _endDate;
        public DateTime EndDate { get { return _endDate; } set { _endDate = value; } }

        /// <summary>
        /// These three bools are independent of each other and of the filter switches above, and
        /// all are false by default.
        /// </summary>
        private bool _isReturnGrade;
        public bool IsReturnGrade { get { return _isReturnGrade; } set { _isReturnGrade = value; } }

        private bool _isReturnSubject;
        public bool IsReturnSubject { get { return _isReturnSubject; } set { _isReturnSubject = value; } }

        private bool _isReturnCourseType;
        public bool IsReturnCourseType { get { return _isReturnCourseType; } set { _isReturnCourseType = value; } }
    }
}

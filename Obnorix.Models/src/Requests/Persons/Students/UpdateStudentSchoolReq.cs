/*
 * Carries a student id, a target school id, an apply date and an int state for changing a
 * student's school record. All four are plain stored values: the date stays DateTime.MinValue and
 * the ids stay 0 until set.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class UpdateStudentSchoolReq:BaseRequest
    {

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private DateTime _applyDate;

        public DateTime ApplyDate
        {
            get { return _applyDate; }
            set { _applyDate = value; }
        }

        private int _state;

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}

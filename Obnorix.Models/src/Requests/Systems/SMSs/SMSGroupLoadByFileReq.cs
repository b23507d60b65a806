/*
 * Describes which students to load into an SMS group: a school id and a grade id, each paired with
 * a boolean named for it, and a list of student states.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class SMSGroupLoadByFileReq : BaseRequest
    {
        /// <summary>
        /// Both booleans start false, and the state list starts null until assigned.
        /// </summary>
        private bool _isSSchool;
        private int _schoolId;
        private bool _isSGrade;
        private int _gradeId;
        private IList<int> _studentStateList;

        /// <summary>
        /// Asks for grade data in the reply as well, and defaults to false.
        /// </summary>
        private bool _isReturnGrade;
        public bool IsSSchool
        {
            get { return _isSSchool; }
            set { _isSSchool = value; }
        }
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public bool IsSGrade
        {
            get { return _isSGrade; }
            set { _isSGrade = value; }
        }
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        public IList<int> StudentStateList
        {
            get { return _studentStateList; }
            set { _studentStateList = value; }
        }
        public bool IsReturnGrade
        {
            get { return _isReturnGrade; }
            set { _isReturnGrade = value; }
        }
    }
}

/*
 * Asks about a clash for one student and a set of course detail entries, identified by a school
 * id, a student id and the list of detail ids.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CheckStudentApplyConflictReq : BaseRequest
    {
        private int _schoolId; //	本校ID
        private int _studentId; //学员ID
        /// <summary>
        /// Null until assigned. A null list and an empty list are both possible, and this class
        /// does not tell them apart.
        /// </summary>
        private IList<int> _courseDetailIdList; //课程明细IDList

        //本校ID
        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }
        //学员Id
        public int StudentId
        {
            get
            {
                return _studentId;
            }
            set
            {
                _studentId = value;
            }
        }
        //课程明细IDList
        public IList<int> CourseDetailIdList
        {
            get
            {
                return _courseDetailIdList;
            }
            set
            {
                _courseDetailIdList = value;
            }
        }
    }
}

/*
 * Filters a subject-list lookup by school, teacher and grade ids. Each is a plain int that
 * defaults to zero, and none carries a MinValue mark like the ones other requests use.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Subjects
{
    public class GetSubjectListByConditionReq : BaseRequest
    {
        private int _schoolId;
        private int _teacherId;
        private int _gradeId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
    }
}

/*
 * Filters a teacher and teaching-material lookup by subject, grade and school, using three int ids
 * that each default to 0 when not set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class GetTeacherAndMaterialListReq:BaseRequest
    {
        private int _subjectId;
        private int _gradeId;
        private int _schoolId;

        //科目ID
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
        //年级ID
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        //校区ID
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}

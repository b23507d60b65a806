/*
 * Holds the keys of a course price lookup as plain ints: school, course type, grade and subject,
 * each 0 until set. PriceReferId pairs the same four ids with a Price.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 根据学校、课程类型和科目得到课程价格
    /// </summary>
    public class GetCoursePriceRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private int _coursetypeId;

        public int CoursetypeId
        {
            get { return _coursetypeId; }
            set { _coursetypeId = value; }
        }

        /// <summary>
        /// GradeId is a key alongside the three that the summary names.
        /// </summary>
        private int _gradeId;
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        private int _subjectId;
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
    }
}

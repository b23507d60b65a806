/*
 * Response that returns a course's formal students as a concrete List of StudentOfCourse,
 * alongside whatever BaseResponse carries. The list is null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Students;

namespace Obnorix.Models.Responses.Courses.Students
{
    public class GetApplyStudentByCourseResp : BaseResponse
    {
        /// <summary>
        /// 正式学生集合
        /// </summary>
        private List<StudentOfCourse> _formalStudentList;

        /// <summary>
        /// 正式学生集合
        /// </summary>
        public List<StudentOfCourse> FormalStudentList
        {
            get { return _formalStudentList; }
            set { _formalStudentList = value; }
        }

    }
}

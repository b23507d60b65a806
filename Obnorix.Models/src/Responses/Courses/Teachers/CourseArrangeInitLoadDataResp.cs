/*
 * Carries the initial data for the course arrangement screen: a paged response of
 * ClassCourseDetail plus its own detail list and a student DataTable.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 排课管理初始化加载数据响应
    /// </summary>
    public class CourseArrangeInitLoadDataResp : PaginateResponse<ClassCourseDetail>
    {
        private IList<ClassCourseDetail> _classCourseArrList;

        private DataTable _studentTable;

        /// <summary>
        /// Exposes _classCourseArrList under a different name. It is a field of its own, declared
        /// here apart from the base class.
        /// </summary>
        public IList<ClassCourseDetail> CourseDetailList
        {
            get { return _classCourseArrList; }
            set { _classCourseArrList = value; }
        }
        public DataTable StudentTable
        {
            get { return _studentTable; }
            set { _studentTable = value; }
        }
    }
}

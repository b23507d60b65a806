/*
 * Response for the initial load when moving a student out of a course. It carries an update
 * timestamp and a DataTable of the student's course lessons.
 */
using System;
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 从课程中转出学生操作 初始化数据
    /// </summary>
    public class CourseRemoveInitLoadDataResponse : BaseResponse
    {
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime _updateTime;

        /// <summary>
        /// 课程-课次表
        /// </summary>
        private DataTable _studentCourseDetailTable;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        /// <summary>
        /// 课程-课次表
        /// </summary>
        public DataTable StudentCourseDetailTable
        {
            // Untyped DataTable, so its columns are fixed by whoever fills it, and callers read
            // them by name or index.
            get { return _studentCourseDetailTable; }
            set { _studentCourseDetailTable = value; }
        }
    }
}

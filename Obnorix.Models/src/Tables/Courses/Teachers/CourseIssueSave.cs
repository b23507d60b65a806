/*
 * Defines the save shape for a course issue, with a name, a priority and a school ID.
 * CourseIssueUpdate inherits all three and adds an Id, so an update object can be passed wherever
 * a CourseIssueSave is expected.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课后课程处理保存
    /// </summary>
    public class CourseIssueSave
    {
        private string _name;
        /// <summary>
        /// Plain int; this class neither limits the range nor rejects duplicate priorities.
        /// </summary>
        private int _priority;
        private int _schoolId;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority 
        {
            get { return _priority; }
            set { _priority = value; }
        }
        /// <summary>
        /// 门店Id
        /// </summary>
        public int SchoolId 
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
    /// <summary>
    /// 课后课程处理更新
    /// </summary>
    public class CourseIssueUpdate : CourseIssueSave
    {
        private int _id;

        /// <summary>
        /// 课后课程处理ID
        /// </summary>
        public int Id 
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}

/*
 * Pairs a course id with a priority number. It does not derive from BaseTableModel, so these two
 * properties are all it carries.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 关联课程的顺序更新
    /// </summary>
    public class CourseRelatedPriorityUpdate
    {
        private int _courseId;
        private int _priority;

        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        /// <summary>
        /// 顺序
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}

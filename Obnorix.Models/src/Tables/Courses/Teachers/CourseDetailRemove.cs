using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 待删除的课程安排(Id, UpdatedAt 来自 BaseTableModel)
    /// </summary>
    public class CourseDetailRemove : BaseTableModel
    {
        private int _courseId;

        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}

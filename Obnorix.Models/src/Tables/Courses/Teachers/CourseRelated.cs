/*
 * Holds a course's id and name with a flag saying whether it has already been used. Each property
 * writes and reads its field with no checks.
 */
namespace Obnorix.Models.Tables.Courses.Teachers//课程，及相关联课程 数据对象
{
    public class CourseRelated
    {
        private int id;
        private string name;
        /// <summary>
        /// isUsed starts false for a new instance.
        /// </summary>
        private bool isUsed;
        /// <summary>
        /// 课程编号
        /// </summary>
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        /// <summary>
        /// 导入消耗次数是否已被使用
        /// </summary>
        public bool IsUsed
        {
            set { isUsed = value; }
            get { return isUsed; }
        }

    }
}

/*
 * Courseware index entry with an ID, a name and an integer priority. Its fields drop the
 * underscore prefix used elsewhere.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseIssue
    {
        private int id;
        /// <summary>
        /// 课件索引ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name;
        /// <summary>
        /// 课件名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Plain int. This class applies no ordering, so whether a higher or a lower value ranks
        /// first is up to its users.
        /// </summary>
        private int priority;
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

    }
}

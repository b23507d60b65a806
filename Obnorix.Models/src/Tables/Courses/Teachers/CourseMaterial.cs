/*
 * Link row pairing one course id with one material id. A course with several materials needs
 * several instances.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课程关联教辅
    /// </summary>
    public class CourseMaterial
    {
        private int _courseId;

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        private int _materialId;

        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }
    }
}

/*
 * Save entry for one lesson in a student's course: course ID, lesson ID, price and an attendance
 * state code.
 */
namespace Obnorix.Models.Tables.Courses.Students
{
    /// <summary>
    /// Plain class with no base type; all four values default to 0 when unset.
    /// </summary>
    public class StudentCourseDetailSave
    {
        /// <summary>
        /// 课程ID
        /// </summary>
        private int _courseId;
        /// <summary>
        /// 课次ID
        /// </summary>
        private int _courseDetailId;
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId;}
            set { _courseId = value; }
        }
        /// <summary>
        /// 课次ID
        /// </summary>
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        private double _price;
        /// <summary>
        /// Stored as double, unlike the decimal money fields in other models.
        /// </summary>
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// 课程考勤状态
        /// </summary>
        private int _attendanceState;
        /// <summary>
        /// Int state code; an entry saved without setting it carries 0.
        /// </summary>
        public int AttendanceState
        {
            get { return _attendanceState; }
            set { _attendanceState = value; }
        }
    }
}

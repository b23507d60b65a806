/*
 * Plain record linking one course detail and one student to an attendance state held as an int.
 */
namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    public class AttendByCardInfo
    {
        private int _courseDetailId;
        private int _studentId;
        /// <summary>
        /// Any int is accepted; nothing ties it to CourseAttendance's STATE_ constants.
        /// </summary>
        private int _attendState;

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public int AttendState
        {
            get { return _attendState; }
            set { _attendState = value; }
        }
    }
}

/*
 * Records a holiday as a course detail id paired with a student id, on top of BaseTableModel. The
 * field _student_id backs the property StudentId.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    public class StudentHoliday : BaseTableModel
    {
        private int _courseDetailId;

        public int CourseDetailId
        {
          get { return _courseDetailId; }
          set { _courseDetailId = value; }
        }

        private int _student_id;

        public int StudentId
        {
            get { return _student_id; }
            set { _student_id = value; }
        }
    }
}

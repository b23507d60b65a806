/*
 * Links one grade to one school with a priority value. All three are ints that read 0 when unset,
 * and no range or uniqueness is checked here.
 */
namespace Obnorix.Models.Tables.Bases.Grades
{
    public class SchoolGradeSave
    {

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _gradeId;

        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        private int _priority;

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}

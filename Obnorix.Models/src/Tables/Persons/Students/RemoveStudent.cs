/*
 * Identifies a student to remove from a school by the pair of student id and school id, both 0
 * when unset.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    public class RemoveStudent
    {
        private int _studentId;
        private int _schoolId;

        public int StudentId
        {
            get
            {
                return _studentId;
            }
            set
            {
                _studentId = value;
            }
        }

        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }
    }
}

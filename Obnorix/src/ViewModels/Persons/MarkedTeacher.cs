/*
 * Plain holder for a teacher's id, name and mobile phone number; the properties only read and
 * write their fields, with no validation, so null or empty strings pass through.
 */
namespace Obnorix.ViewModels.Persons
{
    public class MarkedTeacher
    {
        private int _teacherId;

        private string _teacherName;

        private string _mobilephone;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        public string Mobilephone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }
    }
}

/*
 * Carries what is needed to enrol a student on a course: the course and its school, the school the
 * student attends, a student id alongside a Student object, and a phone validation switch. Nothing
 * here keeps the id and the object consistent.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Requests.Courses.Students
{
    public class RegisterStudentAndCourseReq : BaseRequest
    {
        /// <summary>
        /// AttendSchool is a string while CourseSchoolId is an int, so the two school references
        /// cannot be compared directly.
        /// </summary>
        private string _attendSchool;//报读校区
        private int _courseId;
        private int _courseSchoolId;//报读课程校区
        private int _studentId;
        private Student _student;
        private bool _isValidateMobilePhone;

        public string AttendSchool
        {
            get { return _attendSchool; }
            set { _attendSchool = value; }
        }

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        public int CourseSchoolId
        {
            get { return _courseSchoolId; }
            set { _courseSchoolId = value; }
        }

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public Student Student
        {
            get { return _student; }
            set { _student = value; }
        }

        public bool IsValidateMobilePhone
        {
            get { return _isValidateMobilePhone; }
            set { _isValidateMobilePhone = value; }
        }
    }
}

/*
 * Carries one student and one course for withdrawing: the school, course, teacher and student ids
 * with their names, and whether the student is a trial student.
 */
namespace Obnorix.ViewModels.Courses.Students
{
    /// <summary>
    /// 退读课程的学员与课程信息
    /// </summary>
    public class CourseRevokeTabInfo
    {
        public int SchoolId { get; set; }

        public int CourseId { get; set; }

        public string CourseName { get; set; }

        public int TeacherId { get; set; }

        public string TeacherName { get; set; }

        public int StudentId { get; set; }

        public string StudentName { get; set; }

        public bool IsTrialStudent { get; set; }
    }
}

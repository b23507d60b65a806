/*
 * Sign-in record that links a student id and a course detail id to sign-in and sign-out times of
 * day, held as TimeSpan values.
 */
using System;
 namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
 {
	/// <summary>
    /// 学生签到信息
    /// </summary>
	public class StudentSignInfo
    {
        private int _studentId;
        private int _courseDetailId;
        /// <summary>
        /// An unset time stays TimeSpan.Zero, which reads the same as midnight, and nothing checks
        /// that sign-out comes after sign-in.
        /// </summary>
        private TimeSpan _signInTime;
        private TimeSpan _signOutTime;


        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public TimeSpan SignInTime
        {
            get { return _signInTime; }
            set { _signInTime = value; }
        }

        public TimeSpan SignOutTime
        {
            get { return _signOutTime; }
            set { _signOutTime = value; }
        }
    }
}

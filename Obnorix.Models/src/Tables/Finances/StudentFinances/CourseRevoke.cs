/*
 * One course revoke record. It holds ids for the revoke, the course and the student, the student
 * and course names, the lesson count and amount revoked, and the time of revoking.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    public class CourseRevoke
    {
        private int _courseDetailRevokeId;

        public int CourseDetailRevokeId
        {
            get { return _courseDetailRevokeId; }
            set { _courseDetailRevokeId = value; }
        }
        private int _courseId;

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        private string _studentName;

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        private int _lessonCount;

        public int LessonCount
        {
            get { return _lessonCount; }
            set { _lessonCount = value; }
        }
        /// <summary>
        /// A double amount stored beside an int lesson count; nothing here derives one from the
        /// other or fixes a per-lesson price.
        /// </summary>
        private double _amount;

        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// Not nullable, so a record whose time was never set reads as DateTime.MinValue.
        /// </summary>
        private DateTime _revokedAt;

        public DateTime RevokedAt
        {
            get { return _revokedAt; }
            set { _revokedAt = value; }
        }
        private string _courseFullName;

        public string CourseFullName
        {
            get { return _courseFullName; }
            set { _courseFullName = value; }
        }


    }
}

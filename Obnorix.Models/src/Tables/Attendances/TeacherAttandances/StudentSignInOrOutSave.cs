/*
 * Carries a student id with attend start and end times as TimeSpan values and two flags,
 * IsAutoStart and IsAutoEnd. Nothing ties the flags to the times or checks that the start comes
 * before the end. A new instance has both times at TimeSpan.Zero and both flags false.
 */
using System;

namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    public class StudentSignInOrOutSave
    {
        private int studentId;
        private TimeSpan attendStartTime;
        private TimeSpan attendEndTime;
        private bool isAutoStart;
        private bool isAutoEnd;

        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }

        public TimeSpan AttendStartTime
        {
            get { return attendStartTime; }
            set { attendStartTime = value; }
        }

        public TimeSpan AttendEndTime
        {
            get { return attendEndTime; }
            set { attendEndTime = value; }
        }

        public bool IsAutoStart
        {
            get { return isAutoStart; }
            set { isAutoStart = value; }
        }

        public bool IsAutoEnd
        {
            get { return isAutoEnd; }
            set { isAutoEnd = value; }
        }
    }
}

/*
 * Holds one student's attendance entry for a date, with the state stored as an int and the named
 * state values defined as static fields.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    public class StudentAttendance : BaseTableModel
    {
        /// <summary>
        /// These are static readonly fields, not const, so they cannot be used as case labels in a
        /// switch; compare with equality instead. Their values run from 0 to 4.
        /// </summary>
        public readonly static int STATE_WAITING_SIGN = 0;
        public readonly static int STATE_SIGNED = 1;
        public readonly static int STATE_ASK_FOR_LEAVE = 2;
        public readonly static int STATE_ABSENCE = 3;
        public readonly static int STATE_SIGNOUT = 4;//退课

        /// <summary>
        /// These display strings match by name the states 0 to 3; STATE_SIGNOUT has no string among
        /// them.
        /// </summary>
        public const string STR_STATE_WAITING_SIGN = "待签";
        public const string STR_STATE_SIGNED = "已签";
        public const string STR_STATE_ASK_FOR_LEAVE = "请假";
        public const string STR_STATE_ABSENCE = "缺席";

        private int _student_id;
        public int StudentId
        {
            get { return _student_id; }
            set { _student_id = value; }
        }

        private string _student_name;
        public string StudentName
        {
            get { return _student_name; }
            set { _student_name = value; }
        }

        private int studentSex;
        public int StudentSex
        {
            get { return studentSex; }
            set { studentSex = value; }
        }

        private DateTime _attendance_date;
        public DateTime AttendanceDate
        {
            get { return _attendance_date; }
            set { _attendance_date = value; }
        }

        /// <summary>
        /// Int32 is the same type as int, and nothing restricts it to the five state values above.
        /// </summary>
        private Int32 _attendance_state;
        public Int32 AttendanceState
        {
            get { return _attendance_state; }
            set { _attendance_state = value; }
        }
    }
}

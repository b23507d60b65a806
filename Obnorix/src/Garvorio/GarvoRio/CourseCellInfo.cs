/*
 * Holds the data behind one course entry in a timetable cell: the schedule, course and teacher
 * ids, the short and full names, the cell state, and the start and end times used when the time is
 * a combined one. Each property simply reads or writes its own private field, with no validation
 * and no side effects. The Old* properties keep a second copy of the lesson, room and time values.
 * The class never copies values between the current and Old sets itself, so callers do any saving
 * and restoring.
 */
using System;

using Obnorix.FrontBase;


namespace Obnorix.Garvorio.GarvoRio
{
    class CourseCellInfo
    {
        private int _courseDetailId;
        private int _courseId;
        private String _courseShortName;
        private int _teacherId;
        /// <summary>
        /// Set only through OldLessonId; the class does not fill it from any other field.
        /// </summary>
        private int _oldLessonId;
        private int _oldRoomId;


        /// <summary>
        /// 标志课的状态：默认，调时、调室、请假、补课、取消等
        /// </summary>
        private CourseCellState _cellState;

        /// <summary>
        /// Stays DateTime.MinValue until a caller assigns UpdatedAt, because nothing here stamps it
        /// automatically.
        /// </summary>
        private DateTime _updatedAt;

        /// <summary>
        /// 是否标记
        /// </summary>
        private Boolean _isMark;

        /// <summary>
        /// 当时间为组合时间时指明是否是连堂
        /// </summary>
        private Boolean _isNormalTime;

        /// <summary>
        /// 当时间为组合时间时指明组合时间的开始时间
        /// </summary>
        private String _startTime;
        /// <summary>
        /// 当时间为组合时间时指明组合时间的结束时间
        /// </summary>
        private String _endTime;

        /// <summary>
        /// 组合之前临时保存之用
        /// </summary>
        private Boolean _oldIsNormalTime;
        /// <summary>
        /// These old times, like _startTime and _endTime, are plain strings, and the setters do not
        /// parse them or check their format.
        /// </summary>
        private String _oldStartTime;
        private String _oldEndTime;


        /// <summary>
        /// The explicit null is the same as a reference field's default, so FullName reads null
        /// until it is assigned.
        /// </summary>
        private String _fullName = null;
        /// <summary>
        /// Stored as a raw int with no range check, so any value a caller assigns is kept as given.
        /// </summary>
        private int _attendanceState;


        /// <summary>
        /// 课程排期表ID
        /// </summary>
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        public String CourseShortName
        {
            get { return _courseShortName; }
            set { _courseShortName = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public int OldLessonId
        {
            get { return _oldLessonId; }
            set { _oldLessonId = value; }
        }

        /// <summary>
        /// 调时或短时改状态时暂存旧课室信息
        /// </summary>
        public int OldRoomId
        {
            get { return _oldRoomId; }
            set { _oldRoomId = value; }
        }

        /// <summary>
        /// 标志课的状态：默认，调时、调室、请假、补课、取消等
        /// </summary>
        public CourseCellState CellState
        {
            get { return _cellState; }
            set { _cellState = value; }
        }
        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }


        /// <summary>
        /// 标记属性    
        /// </summary>
        /// <remarks>
        /// 标记属性值不保存到数据库，仅用来控制显示效果
        /// </remarks>
        public Boolean IsMark
        {
            get { return _isMark; }
            set { _isMark = value; }
        }

        public Boolean IsNormalTime
        {
            get { return _isNormalTime; }
            set { _isNormalTime = value; }
        }

        /// <summary>
        /// Kept as text rather than DateTime, so a caller that wants to compare or order times has
        /// to parse this value first.
        /// </summary>
        public String StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public String EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public Boolean OldIsNormalTime
        {
            get { return _oldIsNormalTime; }
            set { _oldIsNormalTime = value; }
        }

        public String OldStartTime
        {
            get { return _oldStartTime; }
            set { _oldStartTime = value; }
        }

        public String OldEndTime
        {
            get { return _oldEndTime; }
            set { _oldEndTime = value; }
        }

        public String FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }
        /// <summary>
        /// Holds whatever int the caller sets; no state values are defined or enforced in this
        /// class.
        /// </summary>
        public int AttendanceState
        {
            get { return _attendanceState; }
            set { _attendanceState = value; }
        }


        /// <summary>
        /// Controls that display an item through ToString show the course short name rather than
        /// FullName, and the result is null while CourseShortName is unset.
        /// </summary>
        public override string ToString()
        {
            return _courseShortName;
        }
    }
}

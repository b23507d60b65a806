/*
 * Represents a lesson time slot for a school: a weekday id, a lesson-type string, and a start and
 * end TimeSpan on top of BaseTableModel. ToString appends these fields to the base text, and
 * DateToString formats the slot as a short range.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    /// <summary>
    /// 上课时间
    /// </summary>
    public class Lessontime : BaseTableModel
    {
        private int _weekdayId;

        /// <summary>
        /// 星期ID
        /// </summary>
        public int WeekdayId
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }

        private String _typelessonId;

        /// <summary>
        /// 课次的类型
        /// </summary>
        public String TypeLessonId
        {
            get { return _typelessonId; }
            set { _typelessonId = value; }
        }

        private int _schoolId;

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private TimeSpan _starttime;

        /// <summary>
        /// 开始时间
        /// </summary>
        public TimeSpan Starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        private TimeSpan _endtime;

        /// <summary>
        /// 结束时间
        /// </summary>
        public TimeSpan Endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }

        /// <summary>
        /// Starts with whatever BaseTableModel.ToString returns, then adds each field with its
        /// label.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ",WeekdayId:" + WeekdayId + ",TypeLessonId: " + TypeLessonId + ",SchoolId: "
                + SchoolId + ",Starttime: " + Starttime + ",Endtime" + Endtime;
        }

        /// <summary>
        /// Takes the first five characters of each TimeSpan's default text, which is hh:mm for
        /// spans from zero up to under 24 hours. For example, 08:30:00 and 10:15:00 give
        /// 08:30~10:15.
        /// </summary>
        public String DateToString()
        {
            return _starttime.ToString().Substring(0, 5) + "~" + _endtime.ToString().Substring(0, 5);
        }
    }
}

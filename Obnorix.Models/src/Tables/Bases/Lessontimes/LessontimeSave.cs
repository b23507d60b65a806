/*
 * Describes one lesson time to save: the weekday and lesson ids, plus the start and end times of
 * day as TimeSpan values.
 */
using System;



namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class LessontimeSave
    {
        private int _weekdayId;
        private int _lessonId;
        /// <summary>
        /// Start and end are independent TimeSpans; for example, 08:00:00 and 08:45:00 describe a
        /// 45-minute lesson.
        /// </summary>
        private TimeSpan _starttime;
        private TimeSpan _endtime;
        public int WeekdayId
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }
        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }
        public TimeSpan Starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        public TimeSpan Endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
    }
}

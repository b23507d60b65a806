/*
 * Describes one time row for a weekly schedule: a display string plus start and end TimeSpan
 * values.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 组装排班表时间
    /// </summary>
    public class WeekCourseDetail
    {
        /// <summary>
        /// Set separately from the TimeSpan pair; the class does not build this text from them, so
        /// the two can disagree if only one is updated.
        /// </summary>
        private String _timeText;

        public String TimeText
        {
            get { return _timeText; }
            set { _timeText = value; }
        }
        private TimeSpan _timeStartValue;

        public TimeSpan TimeStartValue
        {
            get { return _timeStartValue; }
            set { _timeStartValue = value; }
        }
        private TimeSpan _timeEndValue;

        public TimeSpan TimeEndValue
        {
            get { return _timeEndValue; }
            set { _timeEndValue = value; }
        }
    }
}

/*
 * Holds the state of one weekday tab page in the calendar: the date it shows, the lesson tag id
 * and name, a validity date, and a flag telling whether its contents have been loaded.
 */
using System;

using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;

namespace Obnorix.Garvorio.GarvoRio.Forms.CalendarControl
{
    class WeekdayTabPageInfo
    {
        private DateTime _weekdayDate;
        /// <summary>
        /// Starts false, and it changes only when a caller uses the HasLoaded setter.
        /// </summary>
        private Boolean _hasLoaded;
        private int _lessonTagId;
        private String _lessonTagName;
        /// <summary>
        /// Keeps the default DateTime.MinValue until a caller assigns ValidDate.
        /// </summary>
        private DateTime _validDate;

        public DateTime WeekdayDate
        {
            get { return _weekdayDate; }
            set { _weekdayDate = value; }

        }

        public Boolean HasLoaded
        {
            get { return _hasLoaded; }
            set { _hasLoaded = value; }
        }

        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        public String LessonTagName
        {
            get { return _lessonTagName; }
            set { _lessonTagName = value; }
        }

        public DateTime ValidDate
        {
            get { return _validDate; }
            set { _validDate = value; }
        }   
    }
}

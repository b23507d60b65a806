/*
 * Pairs an old lesson id with a new one, plus an old lesson tag id and a start and end DateTime,
 * as one input record. The ids default to 0 and both DateTimes default to DateTime.MinValue.
 * Nothing here enforces StartDateTime <= EndDateTime.
 */
using System;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class UpdateLessonId
    {
        private int oldLessonTagId;
        private int newlessonId;
        private int oldlessonId;
        private DateTime startDateTime;
        private DateTime endDateTime;

        public int OldLessonTagId
        {
            get { return oldLessonTagId; }
            set { oldLessonTagId = value; }
        }

        public int NewLessonId
        {
            get { return newlessonId; }
            set { newlessonId = value; }
        }

        public int OldlessonId
        {
            get { return oldlessonId; }
            set { oldlessonId = value; }
        }

        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }

        public DateTime EndDateTime
        {
            get { return endDateTime; }
            set { endDateTime = value; }
        }
    }
}

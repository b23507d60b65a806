/*
 * Extends RoomWeekArrangeExportResp with a concrete List of LessonTagAndTime entries. The home
 * response therefore carries everything the export one does, plus that list, which is null until
 * assigned.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Models.Responses.Courses.RoomReserves
{
    public class RoomWeekArrangeHomeResp:RoomWeekArrangeExportResp
    {
        private List<LessonTagAndTime> _lessonTagAndTimeList;

        public List<LessonTagAndTime> LessonTagAndTimeList
        {
            get { return _lessonTagAndTimeList; }
            set { _lessonTagAndTimeList = value; }
        }
    }
}

// Stand-in for the school server's arrangement rules: lesson times of a school, the lesson tag in
// force on a date, and the clash rule (two lessons on one date whose times overlap clash when they
// share a room or a teacher), over the store's rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Server.Services.Courses
{
    public static class ArrangeRules
    {
        public static string Hhmm(TimeSpan time)
        {
            return time.ToString(@"hh\:mm");
        }

        /// <summary>The tag of the school in force on the date, or null.</summary>
        public static LessonTagRow LessonTag(Store store, int schoolId, DateTime date)
        {
            return store.LessonTags.Find(t => t.SchoolId == schoolId && t.StartDate <= date.Date && date.Date <= t.EndDate);
        }

        /// <summary>The lesson's own start, or its lesson time's when it keeps the lesson time (StartTime null).</summary>
        public static string StartTime(Store store, int schoolId, CourseDetailRow detail)
        {
            return detail.StartTime ?? Hhmm(store.Lessontimes.Find(l => l.SchoolId == schoolId && l.LessonId == detail.LessonId).Starttime);
        }

        public static string EndTime(Store store, int schoolId, CourseDetailRow detail)
        {
            return detail.EndTime ?? Hhmm(store.Lessontimes.Find(l => l.SchoolId == schoolId && l.LessonId == detail.LessonId).Endtime);
        }

        /// <summary>CONFLICT_ROOM and/or CONFLICT_LESSON for a lesson against the stored lessons of the date (except the excluded ids).</summary>
        public static IEnumerable<int> ConflictTypes(Store store, DateTime date, string start, string end, int roomId, int teacherId, ICollection<int> excludeIds)
        {
            var types = new List<int>();
            foreach (CourseDetailRow other in store.CourseDetails.FindAll(d => d.CourseDate == date.Date && (excludeIds == null || !excludeIds.Contains(d.Id))))
            {
                int schoolId = store.Courses.Find(c => c.Id == other.CourseId).SchoolId;
                if (Overlap(start, end, StartTime(store, schoolId, other), EndTime(store, schoolId, other)))
                {
                    if (other.RoomId == roomId && !types.Contains(CourseDetailConflictDetect.CONFLICT_ROOM)) types.Add(CourseDetailConflictDetect.CONFLICT_ROOM);
                    if (other.TeacherId == teacherId && !types.Contains(CourseDetailConflictDetect.CONFLICT_LESSON)) types.Add(CourseDetailConflictDetect.CONFLICT_LESSON);
                }
            }
            return types;
        }

        /// <summary>
        /// The first clash of the lessons to be placed, with the stored lessons (except the excluded ids) or with each
        /// other, as a message; null when none clashes.
        /// </summary>
        public static string FirstConflict(Store store, IList<CourseDetailRow> placed, ICollection<int> excludeIds)
        {
            for (int i = 0; i < placed.Count; i++)
            {
                CourseDetailRow row = placed[i];
                int schoolId = store.Courses.Find(c => c.Id == row.CourseId).SchoolId;
                string start = StartTime(store, schoolId, row);
                string end = EndTime(store, schoolId, row);
                var types = new List<int>(ConflictTypes(store, row.CourseDate, start, end, row.RoomId, row.TeacherId, excludeIds));
                for (int j = 0; j < i; j++)
                {
                    CourseDetailRow other = placed[j];
                    if (other.CourseDate == row.CourseDate && Overlap(start, end, StartTime(store, schoolId, other), EndTime(store, schoolId, other)))
                    {
                        if (other.RoomId == row.RoomId) types.Add(CourseDetailConflictDetect.CONFLICT_ROOM);
                        if (other.TeacherId == row.TeacherId) types.Add(CourseDetailConflictDetect.CONFLICT_LESSON);
                    }
                }
                if (types.Count > 0)
                {
                    return row.CourseDate.ToString("yyyy-MM-dd") + " " + start + "~" + end + "\n\n"
                        + (types.Contains(CourseDetailConflictDetect.CONFLICT_ROOM) ? CourseDetailConflictDetect.D_CONFLICT_ROOM : CourseDetailConflictDetect.D_CONFLICT_LESSON);
                }
            }
            return null;
        }

        /// <summary>Times as "HH:mm"; lessons that only touch (one ends as the other starts) do not overlap.</summary>
        public static bool Overlap(string start, string end, string otherStart, string otherEnd)
        {
            return TimeSpan.Parse(start) < TimeSpan.Parse(otherEnd) && TimeSpan.Parse(otherStart) < TimeSpan.Parse(end);
        }
    }
}

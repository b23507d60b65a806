// Stand-in for the school server's CourseDetailService (/Courses/CourseDetailService.svc): GetAll,
// the load of the weekly arrangement view (teacher tree, the day's rooms, lesson times and lessons
// of the school, the lesson tag in force), computed from the store.
using System.Linq;
using System.ServiceModel;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;

namespace Obnorix.Server.Services.Courses
{
    public partial class CourseDetailService
    {
        /// <summary>
        /// The teacher tree of every school (IsReturnTeacherTree); the teacher's courses and week (a TeacherId, as
        /// GetTeacherArrangeCourse); the school's rooms, lesson times and lessons on CourseDate (IsReturnWeekdayCourseDetail).
        /// </summary>
        [OperationContract]
        public CourseDetailHomeResponse GetAll(CourseDetailHomeRequest req)
        {
            var resp = new CourseDetailHomeResponse();
            Store store = Store.Current;
            lock (store.Sync)
            {
                if (req.IsReturnTeacherTree)
                {
                    var schoolIds = store.Schools.Select(s => s.Id).ToList();
                    resp.TeacherTable = StoreTables.Teachers(store, schoolIds);
                    resp.TeacherSubjectTable = StoreTables.TeacherSubjects(store, schoolIds);
                }
                if (req.TeacherId != 0)
                {
                    TeacherCourseDetailResponse teacher = GetTeacherArrangeCourse(new TeacherCourseDetailForArrangeRequest { SchoolId = req.SchoolId, TeacherId = req.TeacherId, WeekStartDate = req.WeekStartDate });
                    resp.TeacherCourseTable = teacher.TeacherCourseTable;
                    resp.TeacherWeekCourseTable = teacher.TeacherWeekCourseTable;
                }
                if (req.IsReturnWeekdayCourseDetail)
                {
                    resp.AvaibleRoomTable = StoreTables.Table("AvaibleRoomTable", "Id", typeof(int), "Name", typeof(string), "Size", typeof(int));
                    foreach (RoomRow room in store.Rooms.FindAll(r => r.SchoolId == req.SchoolId))
                    {
                        resp.AvaibleRoomTable.Rows.Add(room.Id, room.Name, room.Size);
                    }
                    resp.LessonStarttimeTable = StoreTables.Table("LessonStarttimeTable", "LessonId", typeof(int), "Period", typeof(string), "Priority", typeof(int), "Starttime", typeof(string));
                    foreach (LessontimeRow time in store.Lessontimes.FindAll(l => l.SchoolId == req.SchoolId).OrderBy(l => l.Starttime))
                    {
                        LessonRow lesson = store.Lessons.Find(l => l.Id == time.LessonId);
                        resp.LessonStarttimeTable.Rows.Add(time.LessonId, lesson.Period, lesson.Priority, ArrangeRules.Hhmm(time.Starttime) + "~" + ArrangeRules.Hhmm(time.Endtime));
                    }
                    resp.WeekdayCourseDetailTable = StoreTables.Table("WeekdayCourseDetailTable", "Id", typeof(int), "CourseId", typeof(int), "ShortName", typeof(string), "FullName", typeof(string),
                        "TeacherId", typeof(int), "AttendanceState", typeof(int), "UpdatedAt", typeof(System.DateTime), "IsNormalTime", typeof(bool),
                        "StartTime", typeof(string), "EndTime", typeof(string), "LessonId", typeof(int), "RoomId", typeof(int));
                    foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => d.CourseDate == req.CourseDate.Date))
                    {
                        CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                        if (course.SchoolId == req.SchoolId)
                        {
                            resp.WeekdayCourseDetailTable.Rows.Add(detail.Id, course.Id, course.ShortName, course.FullName, detail.TeacherId, detail.AttendanceState, detail.UpdatedAt,
                                detail.StartTime == null, ArrangeRules.StartTime(store, course.SchoolId, detail), ArrangeRules.EndTime(store, course.SchoolId, detail), detail.LessonId, detail.RoomId);
                        }
                    }
                    LessonTagRow tag = ArrangeRules.LessonTag(store, req.SchoolId, req.CourseDate);
                    if (tag != null)
                    {
                        resp.IsExistLessonTag = true;
                        resp.LessonTagId = tag.Id;
                        resp.LessonTagName = tag.Name;
                        resp.ValidDate = tag.EndDate;
                    }
                }
            }
            System.Console.WriteLine("wcf GetAll school {0} teacher {1} date {2:d}", req.SchoolId, req.TeacherId, req.CourseDate);
            return resp;
        }
    }
}

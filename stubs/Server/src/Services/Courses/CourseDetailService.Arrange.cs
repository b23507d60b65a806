// Stand-in for the school server's CourseDetailService (/Courses/CourseDetailService.svc): the
// operations of the weekly arrangement view and its dialogs (teacher's courses, save, remove,
// conflict checks, batch update, lesson times and rooms, export), computed from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Bases.Lessontimes;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Server.Services.Courses
{
    /// <summary>
    /// The contract is this class, under the name the client's contract has (ICourseDetailService); each operation, in
    /// whichever part of the class, carries [OperationContract]. Hosted as Host&lt;CourseDetailService, CourseDetailService&gt;.
    /// </summary>
    [ServiceContract(Name = "ICourseDetailService")]
    public partial class CourseDetailService
    {
        /// <summary>The teacher's courses in the school, and the teacher's lessons (all schools) in the week of WeekStartDate.</summary>
        [OperationContract]
        public TeacherCourseDetailResponse GetTeacherArrangeCourse(TeacherCourseDetailForArrangeRequest req)
        {
            var resp = new TeacherCourseDetailResponse();
            Store store = Store.Current;
            lock (store.Sync)
            {
                resp.TeacherCourseTable = StoreTables.Table("TeacherCourseTable", "CourseId", typeof(int), "FullName", typeof(string), "ShortName", typeof(string), "MaxMember", typeof(byte));
                foreach (CourseRow course in store.Courses.FindAll(c => c.SchoolId == req.SchoolId && c.TeacherId == req.TeacherId))
                {
                    resp.TeacherCourseTable.Rows.Add(course.Id, course.FullName, course.ShortName, course.MaxMember);
                }
                DateTime monday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, req.WeekStartDate);
                resp.TeacherWeekCourseTable = StoreTables.Table("TeacherWeekCourseTable", "LessonId", typeof(int), "CourseDate", typeof(DateTime), "SchoolId", typeof(int), "ShortName", typeof(string), "CourseId", typeof(int));
                foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => d.TeacherId == req.TeacherId && d.CourseDate >= monday && d.CourseDate < monday.AddDays(7)))
                {
                    CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                    resp.TeacherWeekCourseTable.Rows.Add(detail.LessonId, detail.CourseDate, course.SchoolId, course.ShortName, course.Id);
                }
            }
            Console.WriteLine("wcf GetTeacherArrangeCourse teacher {0}: {1} courses, {2} lessons this week", req.TeacherId, resp.TeacherCourseTable.Rows.Count, resp.TeacherWeekCourseTable.Rows.Count);
            return resp;
        }

        /// <summary>Adds the new lessons and moves the changed ones, refusing any that clash with a lesson of the same room or teacher.</summary>
        [OperationContract]
        public BaseResponse BatchSaveAndUpdate(CourseDetailSaveAndUpdateReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                var updateIds = new HashSet<int>(req.CourseArrDetailUpdateList.Select(u => u.DetailId));
                var placed = new List<CourseDetailRow>();
                foreach (CourseDetailSave save in req.CourseArrDetailSaveList)
                {
                    placed.Add(new CourseDetailRow { CourseId = save.CourseId, CourseDate = save.CourseDate.Date, LessonId = save.LessonId, RoomId = save.RoomId, TeacherId = req.TeacherId, StartTime = save.IsNormalTime ? null : save.StartTime, EndTime = save.IsNormalTime ? null : save.EndTime });
                }
                foreach (CourseDetailUpdate update in req.CourseArrDetailUpdateList)
                {
                    placed.Add(new CourseDetailRow { Id = update.DetailId, CourseId = update.CourseId, CourseDate = update.CourseDate.Date, LessonId = update.LessonId, RoomId = update.RoomId, TeacherId = req.TeacherId, StartTime = update.IsNormalTime ? null : update.StartTime, EndTime = update.IsNormalTime ? null : update.EndTime });
                }
                string conflict = ArrangeRules.FirstConflict(store, placed, updateIds);
                if (conflict != null)
                {
                    Console.WriteLine("wcf BatchSaveAndUpdate refused: {0}", conflict);
                    return new BaseResponse { RespCode = ServiceRespCode.CUSTOM_FAIL, RespDesc = conflict };
                }
                foreach (CourseDetailRow row in placed)
                {
                    CourseDetailRow detail = row.Id == 0 ? null : store.CourseDetails.Find(d => d.Id == row.Id);
                    if (detail == null)
                    {
                        row.Id = store.CourseDetails.Count == 0 ? 1 : store.CourseDetails.Max(d => d.Id) + 1;
                        row.AttendanceState = CourseAttendance.STATE_WAITING_CONFIRM;
                        store.CourseDetails.Add(detail = row);
                    }
                    detail.CourseDate = row.CourseDate;
                    detail.LessonId = row.LessonId;
                    detail.RoomId = row.RoomId;
                    detail.StartTime = row.StartTime;
                    detail.EndTime = row.EndTime;
                    detail.UpdatedAt = DateTime.Now;
                }
            }
            Console.WriteLine("wcf BatchSaveAndUpdate teacher {0}: {1} saved, {2} updated", req.TeacherId, req.CourseArrDetailSaveList.Count, req.CourseArrDetailUpdateList.Count);
            return new BaseResponse { RespDesc = "课程安排已保存" };
        }

        /// <summary>Removes each lesson unless its attendance is confirmed (RemoveLimitType LRL_LESSONOVER).</summary>
        [OperationContract]
        public CourseDetailRemoveResponse Remove(SimpleRequest<IList<CourseDetailRemove>> req)
        {
            var resp = new CourseDetailRemoveResponse { RemoveLimitTable = StoreTables.Table("RemoveLimitTable", "Id", typeof(int), "RemoveLimitType", typeof(int)) };
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseDetailRemove remove in req.Message)
                {
                    CourseDetailRow detail = store.CourseDetails.Find(d => d.Id == remove.Id);
                    if (detail != null && detail.AttendanceState != CourseAttendance.STATE_WAITING_CONFIRM)
                    {
                        resp.RemoveLimitTable.Rows.Add(detail.Id, CourseDetailRemoveDetect.LRL_LESSONOVER);
                    }
                }
                if (resp.RemoveLimitTable.Rows.Count == 0)
                {
                    store.CourseDetails.RemoveAll(d => req.Message.Any(r => r.Id == d.Id));
                }
            }
            Console.WriteLine("wcf Remove {0} lessons: {1} refused", req.Message.Count, resp.RemoveLimitTable.Rows.Count);
            return resp;
        }

        /// <summary>For each date from StartDate to EndDate and each lesson on its weekday, a row per clash: CourseDate, StartTime, ConflictType.</summary>
        [OperationContract]
        public CourseDetailConflictDetectResponse ConflictDetect(CourseDetailConflictDetectReq req)
        {
            var resp = new CourseDetailConflictDetectResponse { CloneDetailConflictTable = StoreTables.Table("CloneDetailConflictTable", "CourseDate", typeof(DateTime), "StartTime", typeof(string), "ConflictType", typeof(int)) };
            Store store = Store.Current;
            lock (store.Sync)
            {
                for (DateTime date = req.StartDate.Date; date <= req.EndDate.Date; date = date.AddDays(1))
                {
                    foreach (CourseDetailConflictDetect detect in req.CloneDetailConflictDetectList.Where(d => d.WeekdayId == DateUtility.GetWeekdayId(date.DayOfWeek)))
                    {
                        foreach (int conflictType in ArrangeRules.ConflictTypes(store, date, detect.StartTime, detect.EndTime, detect.RoomId, req.TeacherId, null))
                        {
                            resp.CloneDetailConflictTable.Rows.Add(date, detect.StartTime, conflictType);
                        }
                    }
                }
            }
            Console.WriteLine("wcf ConflictDetect {0:d}..{1:d}: {2} conflicts", req.StartDate, req.EndDate, resp.CloneDetailConflictTable.Rows.Count);
            return resp;
        }

        /// <summary>The clashes of one lesson: a row per ConflictType.</summary>
        [OperationContract]
        public SimpleResponse<DataTable> SimpleConflictDetect(CourseDetailAddConflictDetectReq req)
        {
            CourseDetailAddConflictDetect detect = req.ConflictDetect;
            DataTable table = StoreTables.Table("ConflictTable", "ConflictType", typeof(int));
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (int conflictType in ArrangeRules.ConflictTypes(store, detect.CourseDate.Date, detect.StartTime, detect.EndTime, detect.RoomId, detect.TeacherId, null))
                {
                    table.Rows.Add(conflictType);
                }
            }
            return new SimpleResponse<DataTable> { Result = table };
        }

        /// <summary>
        /// Moves the course's waiting lessons from UpdateStartDate on that fall on WeekdayId at StartTime by DateDiffDay
        /// days, to NewCourseTime and RoomId, unless one of them would clash.
        /// </summary>
        [OperationContract]
        public CourseDetailResp BatchUpdate(CourseDetailRequest req)
        {
            Store store = Store.Current;
            int moved;
            lock (store.Sync)
            {
                int schoolId = store.Courses.Find(c => c.Id == req.CourseId).SchoolId;
                List<CourseDetailRow> details = store.CourseDetails.FindAll(d => d.CourseId == req.CourseId && d.CourseDate >= req.UpdateStartDate.Date
                    && d.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM && DateUtility.GetWeekdayId(d.CourseDate.DayOfWeek) == req.WeekdayId
                    && ArrangeRules.StartTime(store, schoolId, d) == req.StartTime);
                CourseTime time = req.NewCourseTime;
                var placed = details.Select(d => new CourseDetailRow
                {
                    Id = d.Id, CourseId = d.CourseId, CourseDate = d.CourseDate.AddDays(req.DateDiffDay), LessonId = time.LessonId, RoomId = req.RoomId, TeacherId = d.TeacherId,
                    StartTime = time.IsNormalTime ? null : time.StartTime, EndTime = time.IsNormalTime ? null : time.EndTime
                }).ToList();
                string conflict = ArrangeRules.FirstConflict(store, placed, new HashSet<int>(details.Select(d => d.Id)));
                if (conflict != null)
                {
                    Console.WriteLine("wcf BatchUpdate refused: {0}", conflict);
                    return new CourseDetailResp { RespCode = ServiceRespCode.CUSTOM_FAIL, RespDesc = conflict };
                }
                foreach (CourseDetailRow row in placed)
                {
                    CourseDetailRow detail = store.CourseDetails.Find(d => d.Id == row.Id);
                    detail.CourseDate = row.CourseDate;
                    detail.LessonId = row.LessonId;
                    detail.RoomId = row.RoomId;
                    detail.StartTime = row.StartTime;
                    detail.EndTime = row.EndTime;
                    detail.UpdatedAt = DateTime.Now;
                }
                moved = placed.Count;
            }
            Console.WriteLine("wcf BatchUpdate course {0}: {1} lessons moved", req.CourseId, moved);
            return new CourseDetailResp { RespDesc = "已调整 " + moved + " 节课" };
        }

        /// <summary>The lesson tag that covers CourseDate, its lesson times (LessonId, StartTime, EndTime) and the school's rooms (Id, Name).</summary>
        [OperationContract]
        public LessontimesAndRoomsResp GetLessontimesAndRooms(LessontimesAndRoomsByDateReq req)
        {
            var resp = new LessontimesAndRoomsResp();
            Store store = Store.Current;
            lock (store.Sync)
            {
                LessonTagRow tag = ArrangeRules.LessonTag(store, req.SchoolId, req.CourseDate);
                if (tag != null)
                {
                    resp.LessonTag = new LessonTag { Id = tag.Id, Name = tag.Name, SchoolId = tag.SchoolId, StartDate = tag.StartDate, EndDate = tag.EndDate };
                }
                resp.DayLessonTimeDt = StoreTables.Table("DayLessonTimeDt", "LessonId", typeof(int), "StartTime", typeof(string), "EndTime", typeof(string));
                foreach (LessontimeRow lessontime in store.Lessontimes.Where(l => tag != null && l.SchoolId == req.SchoolId).OrderBy(l => l.Starttime))
                {
                    resp.DayLessonTimeDt.Rows.Add(lessontime.LessonId, ArrangeRules.Hhmm(lessontime.Starttime), ArrangeRules.Hhmm(lessontime.Endtime));
                }
                resp.RoomTable = StoreTables.Table("RoomTable", "Id", typeof(int), "Name", typeof(string));
                foreach (RoomRow room in store.Rooms.FindAll(r => r.SchoolId == req.SchoolId))
                {
                    resp.RoomTable.Rows.Add(room.Id, room.Name);
                }
            }
            return resp;
        }

        /// <summary>The school's lessons in the week (Monday to Sunday) of CourseDate: CourseDate, StartTime, EndTime, FullName, ShortName, RoomName, TeacherName.</summary>
        [OperationContract]
        public CourseDetailExportDataResp GetExportData(CourseDetailExportDataRequest req)
        {
            var resp = new CourseDetailExportDataResp();
            resp.WeekdayCourseDetailTable = StoreTables.Table("WeekdayCourseDetailTable", "CourseDate", typeof(DateTime), "StartTime", typeof(string), "EndTime", typeof(string),
                "FullName", typeof(string), "ShortName", typeof(string), "RoomName", typeof(string), "TeacherName", typeof(string));
            DateTime monday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, req.CourseDate);
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => d.CourseDate >= monday && d.CourseDate < monday.AddDays(7)))
                {
                    CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                    if (course.SchoolId == req.SchoolId)
                    {
                        RoomRow room = store.Rooms.Find(r => r.Id == detail.RoomId);
                        TeacherRow teacher = store.Teachers.Find(t => t.Id == detail.TeacherId);
                        resp.WeekdayCourseDetailTable.Rows.Add(detail.CourseDate, ArrangeRules.StartTime(store, course.SchoolId, detail), ArrangeRules.EndTime(store, course.SchoolId, detail),
                            course.FullName, course.ShortName, room == null ? null : room.Name, teacher == null ? null : teacher.Name);
                    }
                }
            }
            Console.WriteLine("wcf GetExportData school {0} week {1:d}: {2} lessons", req.SchoolId, monday, resp.WeekdayCourseDetailTable.Rows.Count);
            return resp;
        }
    }
}

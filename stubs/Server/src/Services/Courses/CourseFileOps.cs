// Stand-in for the school server's CourseService, CourseDetailService and CourseAttendanceDetailService
// operations behind the course file view (CourseEditView) and its dialogs: the course's base
// information, lessons, students and attendance, its issue series, and the lesson edits, computed
// from the store (issues, materials and grades seeded from ServerData.json). What the store's rows
// don't hold (extension name, price, remark, issue and series, lesson remarks) is kept beside it per
// store, so a save changes what the next read returns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Server.Services.Courses
{
    /// <summary>A course's values the store's CourseRow doesn't hold.</summary>
    public class CourseFileRow
    {
        public string ExtName = ""; public decimal Price; public string Remark;
        public int CourseIssueId; public int SeriesNum; public int Priority; public int PrevCourseId;
        public DateTime UpdatedAt = DateTime.Now;
    }

    /// <summary>The course file's rules over the store (call under the store's lock).</summary>
    public static class CourseFile
    {
        private static Store _owner;
        private static Dictionary<int, CourseFileRow> _courses;
        private static Dictionary<int, string> _lessonRemarks;

        /// <summary>The store's issues by priority.</summary>
        public static IList<CourseIssue> Issues()
        {
            return Store.Current.CourseIssues.OrderBy(i => i.Priority).Select(i => new CourseIssue { Id = i.Id, Name = i.Name, Priority = i.Priority }).ToList();
        }

        public static string IssueName(int issueId)
        {
            CourseIssueRow issue = Store.Current.CourseIssues.Find(i => i.Id == issueId);
            return issue == null ? null : issue.Name;
        }

        /// <summary>Starts empty for each store the server loads.</summary>
        private static void ForCurrentStore()
        {
            if (_owner != Store.Current)
            {
                _owner = Store.Current;
                _courses = new Dictionary<int, CourseFileRow>();
                _lessonRemarks = new Dictionary<int, string>();
            }
        }

        public static CourseFileRow Extra(int courseId)
        {
            ForCurrentStore();
            CourseFileRow row;
            if (!_courses.TryGetValue(courseId, out row))
            {
                _courses[courseId] = row = new CourseFileRow();
            }
            return row;
        }

        public static string LessonRemark(int detailId)
        {
            ForCurrentStore();
            string remark;
            return _lessonRemarks.TryGetValue(detailId, out remark) ? remark : "";
        }

        public static void SetLessonRemark(int detailId, string remark)
        {
            ForCurrentStore();
            _lessonRemarks[detailId] = remark;
        }

        public static string DisplayName(CourseRow course)
        {
            return course.ShortName + Extra(course.Id).ExtName;
        }

        public static Course ToCourse(Store store, CourseRow course)
        {
            CourseFileRow extra = Extra(course.Id);
            List<CourseDetailRow> details = store.CourseDetails.FindAll(d => d.CourseId == course.Id);
            TeacherRow teacher = store.Teachers.Find(t => t.Id == course.TeacherId);
            MaterialRow material = store.Materials.Find(m => m.Id == course.MaterialId);
            return new Course
            {
                Id = course.Id, SchoolId = course.SchoolId, SubjectId = course.SubjectId, TeacherId = course.TeacherId,
                TeacherName = teacher == null ? null : teacher.Name, ShortName = course.ShortName, ExtName = extra.ExtName,
                Price = extra.Price, Remark = extra.Remark, MaterialId = course.MaterialId, MaterialName = material == null ? "免教材费" : material.Name,
                MaterialPrice = material == null ? 0 : material.Price, CourseIssueId = extra.CourseIssueId,
                StudentCount = store.StudentCourses.Count(s => s.CourseId == course.Id),
                LessonCount = details.Count, FinishLessonCount = details.Count(d => d.AttendanceState != CourseAttendance.STATE_WAITING_CONFIRM),
                UpdatedAt = extra.UpdatedAt
            };
        }

        /// <summary>The course's lessons by date and time.</summary>
        public static IList<ClassCourseDetail> Lessons(Store store, CourseRow course)
        {
            return store.CourseDetails.FindAll(d => d.CourseId == course.Id).Select(d => new ClassCourseDetail
            {
                Id = d.Id, CourseId = d.CourseId, CourseDate = d.CourseDate, RoomId = d.RoomId, AttendState = d.AttendanceState,
                RoomName = store.Rooms.Find(r => r.Id == d.RoomId).Name, Remark = LessonRemark(d.Id), UpdatedAt = d.UpdatedAt, ApplyTrialCount = ApplyTrialCount(store, d),
                LessonTagId = LessonTagId(store, course.SchoolId, d.CourseDate),
                CourseTime = new CourseTime
                {
                    LessonId = d.LessonId, IsNormalTime = d.StartTime == null,
                    StartTime = ArrangeRules.StartTime(store, course.SchoolId, d), EndTime = ArrangeRules.EndTime(store, course.SchoolId, d)
                }
            }).OrderBy(d => d.CourseDate).ThenBy(d => d.CourseTime.StartTime).ToList();
        }

        public static int LessonTagId(Store store, int schoolId, DateTime date)
        {
            LessonTagRow tag = ArrangeRules.LessonTag(store, schoolId, date);
            return tag == null ? 0 : tag.Id;
        }

        /// <summary>"正式/试听" of the lesson: how many of its students hold it bought, how many on trial.</summary>
        public static string ApplyTrialCount(Store store, CourseDetailRow detail)
        {
            List<StudentLessonRow> held = Students(store, detail.CourseId).SelectMany(s => StudentTab.Lessons(store, s.Id, detail.CourseId)).Where(l => l.CourseDetailId == detail.Id).ToList();
            int formal = held.Count(l => l.State == StudentCourseDetail.STATE_NORMAL_BUY);
            return formal + "/" + (held.Count - formal);
        }

        /// <summary>The course's students who hold the lesson.</summary>
        public static List<StudentRow> LessonStudents(Store store, CourseDetailRow detail)
        {
            return Students(store, detail.CourseId).Where(s => StudentTab.Lessons(store, s.Id, detail.CourseId).Exists(l => l.CourseDetailId == detail.Id)).ToList();
        }

        /// <summary>The student's attendance at the lesson (StudentAttendance.STATE_*): the store's record, else signed once the lesson is confirmed.</summary>
        public static int AttendState(Store store, CourseDetailRow detail, int studentId)
        {
            StudentAttendRow attend = store.StudentAttends.Find(a => a.CourseDetailId == detail.Id && a.StudentId == studentId);
            return attend != null ? attend.State : detail.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM ? StudentAttendance.STATE_WAITING_SIGN : StudentAttendance.STATE_SIGNED;
        }

        /// <summary>One row per lesson and student holding it: CourseDetailId, StudentId, StudentName, AttendState.</summary>
        public static DataTable AttendTable(Store store, CourseRow course)
        {
            DataTable table = StoreTables.Table("StudentTable", "CourseDetailId", typeof(int), "StudentId", typeof(int), "StudentName", typeof(string), "AttendState", typeof(int));
            foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => d.CourseId == course.Id))
            {
                foreach (StudentRow student in LessonStudents(store, detail))
                {
                    table.Rows.Add(detail.Id, student.Id, student.Name, AttendState(store, detail, student.Id));
                }
            }
            return table;
        }

        public static List<StudentRow> Students(Store store, int courseId)
        {
            return store.StudentCourses.Where(s => s.CourseId == courseId).Select(s => store.Students.Find(st => st.Id == s.StudentId)).ToList();
        }

        /// <summary>The courses of the course's series by priority (just the course when it has none): CourseId, CourseName, CourseIssueName.</summary>
        public static DataTable SeriesTable(Store store, CourseRow course)
        {
            int seriesNum = Extra(course.Id).SeriesNum;
            DataTable table = StoreTables.Table("CourseDt", "CourseId", typeof(int), "CourseName", typeof(string), "CourseIssueName", typeof(string));
            IEnumerable<CourseRow> series = seriesNum == 0 ? new[] { course } : store.Courses.Where(c => Extra(c.Id).SeriesNum == seriesNum).OrderBy(c => Extra(c.Id).Priority);
            foreach (CourseRow c in series)
            {
                table.Rows.Add(c.Id, DisplayName(c), IssueName(Extra(c.Id).CourseIssueId));
            }
            return table;
        }

        public static CourseUpdateShowBaseInfoResp BaseInfo(Store store, CourseRow course)
        {
            CourseFileRow extra = Extra(course.Id);
            CourseRow prev = store.Courses.Find(c => c.Id == extra.PrevCourseId);
            return new CourseUpdateShowBaseInfoResp
            {
                Course = ToCourse(store, course), SchoolName = store.Schools.Find(s => s.Id == course.SchoolId).Name,
                GradeName = course.GradeName, MaxMemberCount = course.MaxMember, CurrentCourseIssueId = extra.CourseIssueId,
                CurrentCourseIssue = IssueName(extra.CourseIssueId), CourseDt = SeriesTable(store, course), SeriesNum = extra.SeriesNum,
                RelatedPrevCourseId = prev == null ? 0 : prev.Id, RelatedPrevCourseName = prev == null ? null : DisplayName(prev)
            };
        }

        /// <summary>Removes the course with its lessons and enrolments.</summary>
        public static void RemoveCourse(Store store, int courseId)
        {
            store.Courses.RemoveAll(c => c.Id == courseId);
            store.CourseDetails.RemoveAll(d => d.CourseId == courseId);
            store.StudentCourses.RemoveAll(s => s.CourseId == courseId);
        }

        public static T Fail<T>(T resp, string desc) where T : BaseResponse
        {
            resp.RespCode = ServiceRespCode.CUSTOM_FAIL;
            resp.RespDesc = desc;
            return resp;
        }

        public static void Move(CourseDetailRow detail, CourseDetailRow to)
        {
            detail.CourseDate = to.CourseDate;
            detail.LessonId = to.LessonId;
            detail.RoomId = to.RoomId;
            detail.StartTime = to.StartTime;
            detail.EndTime = to.EndTime;
            detail.UpdatedAt = DateTime.Now;
        }

        public static CourseDetailRow Placed(CourseDetailUpdate update, int teacherId)
        {
            return new CourseDetailRow
            {
                Id = update.DetailId, CourseId = update.CourseId, CourseDate = update.CourseDate.Date, LessonId = update.LessonId, RoomId = update.RoomId,
                TeacherId = teacherId, StartTime = update.IsNormalTime ? null : update.StartTime, EndTime = update.IsNormalTime ? null : update.EndTime
            };
        }
    }

    public partial class CourseService
    {
        private const string NO_COURSE = "该课程不存在或已被删除";

        [OperationContract]
        public BaseCourseResp GetCourseAllMessage(BaseCourseReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.CourseId);
                if (course == null)
                {
                    return CourseFile.Fail(new BaseCourseResp(), NO_COURSE);
                }
                var resp = new BaseCourseResp
                {
                    CourseUpdateShowBaseInfoResp = CourseFile.BaseInfo(store, course),
                    CourseArrangeInitLoadDataResp = Arrange(store, course),
                    GetApplyStudentByCourseResp = new GetApplyStudentByCourseResp
                    {
                        FormalStudentList = CourseFile.Students(store, course.Id).Select(s => StudentTab.StudentOfCourse(store, s, course.Id)).ToList()
                    },
                    GetCourseAttendResponse = new GetCourseAttendResponse { StudentTable = CourseFile.AttendTable(store, course) }
                };
                Console.WriteLine("wcf GetCourseAllMessage {0}: {1} lessons", course.Id, resp.CourseArrangeInitLoadDataResp.CourseDetailList.Count);
                return resp;
            }
        }

        [OperationContract]
        public CourseUpdateShowBaseInfoResp GetUpdateBaseInfo(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.Message);
                return course == null ? CourseFile.Fail(new CourseUpdateShowBaseInfoResp(), NO_COURSE) : CourseFile.BaseInfo(store, course);
            }
        }

        [OperationContract]
        public CourseArrangeInitLoadDataResp GetCourseDetailsByCourseId(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.Message);
                return course == null ? CourseFile.Fail(new CourseArrangeInitLoadDataResp(), NO_COURSE) : Arrange(store, course);
            }
        }

        private static CourseArrangeInitLoadDataResp Arrange(Store store, CourseRow course)
        {
            return new CourseArrangeInitLoadDataResp { CourseDetailList = CourseFile.Lessons(store, course), StudentTable = CourseFile.AttendTable(store, course) };
        }

        [OperationContract]
        public GetCourseRelatedDtByCourseIdResp GetCourseRelatedDtByCourseId(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.Message);
                if (course == null)
                {
                    return CourseFile.Fail(new GetCourseRelatedDtByCourseIdResp(), NO_COURSE);
                }
                CourseUpdateShowBaseInfoResp info = CourseFile.BaseInfo(store, course);
                return new GetCourseRelatedDtByCourseIdResp
                {
                    CourseDt = info.CourseDt, SeriesNum = info.SeriesNum, RelatedPrevCourseId = info.RelatedPrevCourseId, RelatedPrevCourseName = info.RelatedPrevCourseName
                };
            }
        }

        /// <summary>Sets the order (Priority) of the series' courses.</summary>
        [OperationContract]
        public BaseResponse SaveCourseIssue(SaveCourseIssueReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseRelatedPriorityUpdate update in req.CourseRelatedPriorityUpdateList)
                {
                    CourseFile.Extra(update.CourseId).Priority = update.Priority;
                }
            }
            Console.WriteLine("wcf SaveCourseIssue series {0}: {1} courses", req.SeriesNum, req.CourseRelatedPriorityUpdateList.Count);
            return new BaseResponse();
        }

        [OperationContract]
        public BaseResponse Remove(SimpleRequest<BaseTableModel> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseFile.RemoveCourse(store, req.Message.Id);
            }
            Console.WriteLine("wcf CourseService.Remove {0}", req.Message.Id);
            return new BaseResponse();
        }

        [OperationContract]
        public CourseInitUpdateLoadDataResponse GetInitUpdateLoadData(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.Message);
                if (course == null)
                {
                    return CourseFile.Fail(new CourseInitUpdateLoadDataResponse(), NO_COURSE);
                }
                return new CourseInitUpdateLoadDataResponse
                {
                    Course = CourseFile.ToCourse(store, course), SchoolName = store.Schools.Find(s => s.Id == course.SchoolId).Name, CourseIssueList = CourseFile.Issues()
                };
            }
        }

        /// <summary>Saves the base information (names, price, remark, current issue); answers the new UpdatedAt.</summary>
        [OperationContract]
        public SimpleResponse<DateTime> Update(SimpleRequest<Course> req)
        {
            Course update = req.Message;
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == update.Id);
                if (course == null)
                {
                    return CourseFile.Fail(new SimpleResponse<DateTime>(), NO_COURSE);
                }
                CourseFileRow extra = CourseFile.Extra(course.Id);
                course.ShortName = update.ShortName;
                course.FullName = string.IsNullOrEmpty(update.ExtName) ? update.ShortName : update.ShortName + "(" + update.ExtName + ")";
                extra.ExtName = update.ExtName ?? "";
                extra.Price = update.Price;
                extra.Remark = update.Remark;
                extra.CourseIssueId = update.CourseIssueId;
                extra.UpdatedAt = DateTime.Now;
                Console.WriteLine("wcf CourseService.Update {0}: {1}", course.Id, course.FullName);
                return new SimpleResponse<DateTime> { Result = extra.UpdatedAt };
            }
        }

        /// <summary>The courses that may be the course's previous issue: the school's courses of its subject with an issue set.</summary>
        [OperationContract]
        public GetCourseListByCourseIssueIdResp GetCourseListByCourseIssueId(GetCourseListByCourseIssueIdReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.CourseId);
                if (course == null)
                {
                    return CourseFile.Fail(new GetCourseListByCourseIssueIdResp(), NO_COURSE);
                }
                return new GetCourseListByCourseIssueIdResp
                {
                    PrevIssueCourseList = store.Courses.Where(c => c.Id != course.Id && c.SchoolId == course.SchoolId && c.SubjectId == course.SubjectId && CourseFile.Extra(c.Id).CourseIssueId > 0)
                        .Select(c => new CourseRelated
                        {
                            Id = c.Id, Name = CourseFile.DisplayName(c) + "（" + CourseFile.IssueName(CourseFile.Extra(c.Id).CourseIssueId) + "）",
                            IsUsed = store.Courses.Any(o => o.Id != course.Id && CourseFile.Extra(o.Id).PrevCourseId == c.Id)
                        }).ToList()
                };
            }
        }

        /// <summary>Binds the previous issue; the course joins the previous course's series (a new one if it has none) at its end.</summary>
        [OperationContract]
        public BaseResponse UpdatePrevCourseIssue(UpdatePrevCourseIssueReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                if (!store.Courses.Any(c => c.Id == req.PrevCourseId) || !store.Courses.Any(c => c.Id == req.CourseId))
                {
                    return CourseFile.Fail(new BaseResponse(), NO_COURSE);
                }
                CourseFileRow prev = CourseFile.Extra(req.PrevCourseId);
                CourseFileRow extra = CourseFile.Extra(req.CourseId);
                if (prev.SeriesNum == 0)
                {
                    prev.SeriesNum = store.Courses.Max(c => CourseFile.Extra(c.Id).SeriesNum) + 1;
                    prev.Priority = 1;
                }
                if (extra.SeriesNum != prev.SeriesNum)
                {
                    extra.SeriesNum = prev.SeriesNum;
                    extra.Priority = store.Courses.Where(c => c.Id != req.CourseId && CourseFile.Extra(c.Id).SeriesNum == prev.SeriesNum).Max(c => CourseFile.Extra(c.Id).Priority) + 1;
                }
                extra.PrevCourseId = req.PrevCourseId;
            }
            Console.WriteLine("wcf UpdatePrevCourseIssue {0} ← {1}", req.CourseId, req.PrevCourseId);
            return new BaseResponse();
        }
    }

    public partial class CourseDetailService
    {
        /// <summary>Removes a waiting lesson; removing a course's last lesson removes the course.</summary>
        [OperationContract]
        public BaseResponse RemoveCourseDetail(SimpleRequest<CourseDetailRemove> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                string reason = RemoveLesson(store, req.Message);
                if (reason != null)
                {
                    return CourseFile.Fail(new BaseResponse(), reason);
                }
            }
            Console.WriteLine("wcf RemoveCourseDetail {0}", req.Message.Id);
            return new BaseResponse();
        }

        [OperationContract]
        public SimpleRemoveResponse BatchRemoveCourseDetail(SimpleRequest<IList<CourseDetailRemove>> req)
        {
            var resp = new SimpleRemoveResponse();
            var reasons = new List<string>();
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseDetailRemove remove in req.Message)
                {
                    string reason = RemoveLesson(store, remove);
                    if (reason == null)
                    {
                        resp.SuccessCount++;
                    }
                    else
                    {
                        resp.FailCount++;
                        reasons.Add(reason);
                    }
                }
            }
            resp.FailReason = string.Join("\n", reasons);
            Console.WriteLine("wcf BatchRemoveCourseDetail: {0} removed, {1} failed", resp.SuccessCount, resp.FailCount);
            return resp;
        }

        /// <summary>Removes the lesson; the reason it can't, or null.</summary>
        private static string RemoveLesson(Store store, CourseDetailRemove remove)
        {
            CourseDetailRow detail = store.CourseDetails.Find(d => d.Id == remove.Id);
            if (detail == null)
            {
                return "课堂不存在或已被删除";
            }
            if (detail.AttendanceState != CourseAttendance.STATE_WAITING_CONFIRM)
            {
                return detail.CourseDate.ToString("yyyy-MM-dd") + " 的课堂已确认，不能删除";
            }
            store.CourseDetails.Remove(detail);
            if (!store.CourseDetails.Any(d => d.CourseId == detail.CourseId))
            {
                CourseFile.RemoveCourse(store, detail.CourseId);
            }
            return null;
        }

        [OperationContract]
        public BaseResponse SaveRemarks(SimpleRequest<IList<CourseDetailRemark>> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseDetailRemark remark in req.Message)
                {
                    CourseFile.SetLessonRemark(remark.Id, remark.Remark);
                }
            }
            Console.WriteLine("wcf SaveRemarks {0} lessons", req.Message.Count);
            return new BaseResponse();
        }

        /// <summary>Adds the lessons of the form (CourseDetailAddHomeForm), refusing any that clash with a lesson of the same room or teacher.</summary>
        [OperationContract]
        public BaseResponse BatchSave(CourseDetailBatchSaveReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                List<CourseDetailRow> placed = req.CourseArrDetailSaveList.Select(s => new CourseDetailRow
                {
                    CourseId = s.CourseId, CourseDate = s.CourseDate.Date, LessonId = s.LessonId, RoomId = s.RoomId, TeacherId = req.TeacherId,
                    StartTime = s.IsNormalTime ? null : s.StartTime, EndTime = s.IsNormalTime ? null : s.EndTime
                }).ToList();
                string conflict = ArrangeRules.FirstConflict(store, placed, null);
                if (conflict != null)
                {
                    return CourseFile.Fail(new BaseResponse(), conflict);
                }
                foreach (CourseDetailRow row in placed)
                {
                    row.Id = store.CourseDetails.Count == 0 ? 1 : store.CourseDetails.Max(d => d.Id) + 1;
                    row.AttendanceState = CourseAttendance.STATE_WAITING_CONFIRM;
                    row.UpdatedAt = DateTime.Now;
                    store.CourseDetails.Add(row);
                }
            }
            Console.WriteLine("wcf BatchSave teacher {0}: {1} lessons", req.TeacherId, req.CourseArrDetailSaveList.Count);
            return new BaseResponse();
        }

        /// <summary>Moves the listed lessons (CourseAnyDetailBatchUpdateForm), refusing the whole batch if one would clash.</summary>
        [OperationContract]
        public BaseResponse BatchUpdateUnConflictDetail(CourseDetailBatchUpdateReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                List<CourseDetailRow> placed = req.CourseArrDetailUpdateList.Select(u => CourseFile.Placed(u, store.CourseDetails.Find(d => d.Id == u.DetailId).TeacherId)).ToList();
                string conflict = ArrangeRules.FirstConflict(store, placed, new HashSet<int>(placed.Select(p => p.Id)));
                if (conflict != null)
                {
                    return CourseFile.Fail(new BaseResponse(), conflict);
                }
                foreach (CourseDetailRow row in placed)
                {
                    CourseFile.Move(store.CourseDetails.Find(d => d.Id == row.Id), row);
                }
            }
            Console.WriteLine("wcf BatchUpdateUnConflictDetail {0} lessons", req.CourseArrDetailUpdateList.Count);
            return new BaseResponse();
        }

        /// <summary>Moves one lesson (CourseDetailUpdateForm) unless it would clash.</summary>
        [OperationContract]
        public CourseDetailUpdateResponse Update(CourseDetailUpdateRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseDetailRow placed = CourseFile.Placed(req.CourseDetail, req.TeacherId);
                string conflict = ArrangeRules.FirstConflict(store, new List<CourseDetailRow> { placed }, new HashSet<int> { placed.Id });
                if (conflict != null)
                {
                    return CourseFile.Fail(new CourseDetailUpdateResponse(), conflict);
                }
                CourseFile.Move(store.CourseDetails.Find(d => d.Id == placed.Id), placed);
            }
            Console.WriteLine("wcf CourseDetailService.Update {0}", req.CourseDetail.DetailId);
            return new CourseDetailUpdateResponse();
        }

        /// <summary>The listed lessons at whose time the teacher already has another lesson, with a prompt each.</summary>
        [OperationContract]
        public SimpleResponse<IDictionary<int, string>> CourseShiftConflict(CourseShiftConflictReq req)
        {
            var result = new Dictionary<int, string>();
            Store store = Store.Current;
            lock (store.Sync)
            {
                var shifted = new HashSet<int>(req.CourseShiftConflictList.Select(c => c.CourseDetailId));
                foreach (CourseShiftConflict lesson in req.CourseShiftConflictList)
                {
                    if (ArrangeRules.ConflictTypes(store, lesson.CourseDate, lesson.Starttime, lesson.Endtime, 0, req.TeacherId, shifted).Contains(CourseDetailConflictDetect.CONFLICT_LESSON))
                    {
                        result[lesson.CourseDetailId] = "该教师此时段已有课";
                    }
                }
            }
            return new SimpleResponse<IDictionary<int, string>> { Result = result };
        }

        /// <summary>Gives the course with all its lessons to the teacher; the course keeps its Id.</summary>
        [OperationContract]
        public BaseResponse ShiftAllCourseDetail(ShiftAllCourseDetailReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.CourseId);
                if (course == null)
                {
                    return CourseFile.Fail(new BaseResponse(), "该课程不存在或已被删除");
                }
                course.TeacherId = req.TeacherId;
                store.CourseDetails.FindAll(d => d.CourseId == course.Id).ForEach(d => d.TeacherId = req.TeacherId);
            }
            Console.WriteLine("wcf ShiftAllCourseDetail course {0} → teacher {1}", req.CourseId, req.TeacherId);
            return new BaseResponse();
        }

        /// <summary>Moves the listed lessons, with the students who hold them, to a new course of the teacher copied from the course; answers its Id.</summary>
        [OperationContract]
        public SimpleResponse<int> ShiftPartCourseDetail(ShiftPartCourseDetailReq req)
        {
            Store store = Store.Current;
            int newId;
            lock (store.Sync)
            {
                CourseRow course = store.Courses.Find(c => c.Id == req.CourseId);
                if (course == null)
                {
                    return CourseFile.Fail(new SimpleResponse<int>(), "该课程不存在或已被删除");
                }
                newId = store.Courses.Max(c => c.Id) + 1;
                store.Courses.Add(new CourseRow
                {
                    Id = newId, SchoolId = course.SchoolId, FullName = course.FullName, ShortName = course.ShortName, SubjectId = course.SubjectId,
                    TeacherId = req.TeacherId, RoomId = course.RoomId, MaxMember = course.MaxMember
                });
                CourseFileRow from = CourseFile.Extra(course.Id);
                CourseFileRow to = CourseFile.Extra(newId);
                to.ExtName = from.ExtName;
                to.Price = from.Price;
                to.Remark = from.Remark;
                // The students' holds of the moved lessons, read before the lessons leave the course.
                List<StudentLessonRow> moved = CourseFile.Students(store, course.Id).SelectMany(s => StudentTab.Lessons(store, s.Id, course.Id))
                    .Where(l => req.CourseDetailIdList.Contains(l.CourseDetailId)).ToList();
                foreach (CourseDetailRow detail in store.CourseDetails.FindAll(d => req.CourseDetailIdList.Contains(d.Id)))
                {
                    detail.CourseId = newId;
                    detail.TeacherId = req.TeacherId;
                    detail.UpdatedAt = DateTime.Now;
                }
                moved.ForEach(l => l.CourseId = newId);
                store.StudentCourses.AddRange(moved.Select(l => l.StudentId).Distinct().Select(id => new StudentCourseRow { StudentId = id, CourseId = newId }).ToList());
            }
            Console.WriteLine("wcf ShiftPartCourseDetail {0} lessons of course {1} → new course {2}", req.CourseDetailIdList.Count, req.CourseId, newId);
            return new SimpleResponse<int> { Result = newId };
        }
    }
}

namespace Obnorix.Server.Services.Attendances
{
    using Obnorix.Server.Services.Courses;

    [ServiceContract(Name = "ICourseAttendanceDetailService")]
    public partial class CourseAttendanceDetailService
    {
        /// <summary>A lesson with its course, time, room and its students' attendance (StudentId, StudentName, AttendStateName).</summary>
        [OperationContract]
        public CourseDetailInfoResp GetById(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CourseDetailRow detail = store.CourseDetails.Find(d => d.Id == req.Message);
                if (detail == null)
                {
                    return CourseFile.Fail(new CourseDetailInfoResp(), "课堂不存在或已被删除");
                }
                CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                TeacherRow teacher = store.Teachers.Find(t => t.Id == detail.TeacherId);
                DataTable students = StoreTables.Table("StudentDt", "StudentId", typeof(int), "StudentName", typeof(string), "AttendStateName", typeof(string));
                string[] stateNames = { StudentAttendance.STR_STATE_WAITING_SIGN, StudentAttendance.STR_STATE_SIGNED, StudentAttendance.STR_STATE_ASK_FOR_LEAVE, StudentAttendance.STR_STATE_ABSENCE };
                foreach (StudentRow student in CourseFile.LessonStudents(store, detail))
                {
                    students.Rows.Add(student.Id, student.Name, stateNames[CourseFile.AttendState(store, detail, student.Id)]);
                }
                return new CourseDetailInfoResp
                {
                    CourseDetailId = detail.Id, CourseId = course.Id, ShortName = course.ShortName, ExtName = CourseFile.Extra(course.Id).ExtName,
                    TeacherId = detail.TeacherId, TeacherName = teacher == null ? null : teacher.Name, CourseSchoolId = course.SchoolId,
                    StartTime = TimeSpan.Parse(ArrangeRules.StartTime(store, course.SchoolId, detail)), EndTime = TimeSpan.Parse(ArrangeRules.EndTime(store, course.SchoolId, detail)),
                    IsNormalTime = detail.StartTime == null, LessonsId = detail.LessonId, CourseDate = detail.CourseDate, RoomId = detail.RoomId,
                    LessonsTagId = CourseFile.LessonTagId(store, course.SchoolId, detail.CourseDate), AttendanceState = detail.AttendanceState,
                    RoomName = store.Rooms.Find(r => r.Id == detail.RoomId).Name, StudentDt = students
                };
            }
        }
    }
}

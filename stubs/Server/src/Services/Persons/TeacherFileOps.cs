// Stand-in for the school server's operations behind the teacher file view (TeacherFileView) and the
// forms it opens: the teacher record and its edit, subjects, courses, attendance history and its
// export, the staff file, the week timetable, contracts, messages sent, the customer (contact phones)
// and its enquiry records with their follow-up schedules, computed from the store (seeded from
// ServerData.json), so a save changes what the next read returns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Persons.Staffs;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Requests.Schedules;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Responses.Persons.Staffs;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.Models.Tables.Schedules;
using Obnorix.Models.Tables.Systems.Customers;
using Obnorix.Server.Services.Courses;

namespace Obnorix.Server.Services.Persons
{
    /// <summary>The teacher file's rules over the store (call under the store's lock).</summary>
    public static class TeacherFile
    {
        /// <summary>ReceiverType of a teacher (as the teacher file passes it to ShowReceiverMessageView).</summary>
        public const int RECEIVER_TEACHER = 1;

        /// <summary>The teacher whose customer record is customerId (null if none).</summary>
        public static TeacherRow TeacherOfCustomer(Store store, int customerId)
        {
            return store.Teachers.Find(t => t.CustomerId == customerId);
        }

        public static string SchoolName(Store store, int schoolId)
        {
            SchoolRow school = store.Schools.Find(s => s.Id == schoolId);
            return school == null ? "" : school.Name;
        }

        /// <summary>The rows of the page the request asks for: from GetPageRowStartIndex(), at most CurrPageRowCount of them.</summary>
        public static IEnumerable<T> Page<T>(IEnumerable<T> rows, PaginateRequest req)
        {
            return rows.Skip(Math.Max(0, req.GetPageRowStartIndex())).Take(req.CurrPageRowCount);
        }

        /// <summary>Fills the page fields of the answer: the page asked for, its size and the total.</summary>
        public static T Paged<T>(T resp, PaginateRequest req, DataTable table, int total) where T : PaginateDataTableResponse
        {
            resp.ResultTable = table;
            resp.CurrPageNum = req.TargetPageNum;
            resp.PageMaxRowCount = req.PerPageRowCount;
            resp.TotalCount = total;
            return resp;
        }

        /// <summary>The teacher's lessons in the request's date range (all of them when it has none), latest first.</summary>
        public static List<CourseDetailRow> Lessons(Store store, CourseAttendHistoryRequest req)
        {
            CustomDateModel range = req.SCourseDate;
            bool hasRange = range != null && !string.IsNullOrEmpty(range.StartDateTime) && !string.IsNullOrEmpty(range.EndDateTime);
            return store.CourseDetails.Where(d => d.TeacherId == req.TeacherId && store.Courses.Exists(c => c.Id == d.CourseId)
                    && (!hasRange || (d.CourseDate >= Convert.ToDateTime(range.StartDateTime).Date && d.CourseDate <= Convert.ToDateTime(range.EndDateTime).Date)))
                .OrderByDescending(d => d.CourseDate).ThenByDescending(d => d.Id).ToList();
        }

        /// <summary>The teacher's own attendance records in the request's date range, latest first.</summary>
        public static List<TeacherAttendRow> Attends(Store store, TeacherRow teacher, CourseAttendHistoryRequest req)
        {
            CustomDateModel range = req.SCourseDate;
            bool hasRange = range != null && !string.IsNullOrEmpty(range.StartDateTime) && !string.IsNullOrEmpty(range.EndDateTime);
            return store.TeacherAttends.Where(a => a.TeacherId == teacher.Id && (!hasRange
                    || (a.AttendDate >= Convert.ToDateTime(range.StartDateTime).Date && a.AttendDate <= Convert.ToDateTime(range.EndDateTime).Date)))
                .OrderByDescending(a => a.AttendDate).ToList();
        }

        /// <summary>The names of the lesson's students in the attendance state (StudentAttendance.STATE_*).</summary>
        public static List<string> StudentsIn(Store store, CourseDetailRow detail, int state)
        {
            return CourseFile.LessonStudents(store, detail).Where(s => CourseFile.AttendState(store, detail, s.Id) == state).Select(s => s.Name).ToList();
        }

        /// <summary>"signed in/on leave/absent" counts of the lesson's students.</summary>
        public static string AttendanceCount(Store store, CourseDetailRow detail)
        {
            return StudentsIn(store, detail, StudentAttendance.STATE_SIGNED).Count + "/" + StudentsIn(store, detail, StudentAttendance.STATE_ASK_FOR_LEAVE).Count
                + "/" + StudentsIn(store, detail, StudentAttendance.STATE_ABSENCE).Count;
        }

        public static string TimeText(Store store, CourseRow course, CourseDetailRow detail)
        {
            return detail.CourseDate.ToString("yyyy-MM-dd") + " " + ArrangeRules.StartTime(store, course.SchoolId, detail) + "~" + ArrangeRules.EndTime(store, course.SchoolId, detail);
        }

        public static int WeekdayId(DateTime date)
        {
            return ((int)date.DayOfWeek + 6) % 7;
        }

        public static readonly string[] WEEKDAY_NAMES = { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
    }

    /// <summary>
    /// The contract is this class, under the name the client's contract has (ITeacherService); each operation carries
    /// [OperationContract]. Hosted as Host&lt;TeacherService, TeacherService&gt;.
    /// </summary>
    [ServiceContract(Name = "ITeacherService")]
    public partial class TeacherService
    {
        /// <summary>The teacher, its subjects and (when asked for) its customer record and contact phones.</summary>
        [OperationContract]
        public TeacherRecordResponse GetRecord(TeacherDetailInfoReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.TeacherId);
                if (teacher == null)
                {
                    return CourseFile.Fail(new TeacherRecordResponse(), "教师不存在或已被删除");
                }
                List<SubjectRow> subjects = teacher.SubjectIds.Select(id => store.Subjects.Find(s => s.Id == id)).ToList();
                var resp = new TeacherRecordResponse
                {
                    Teacher = new Teacher
                    {
                        Id = teacher.Id, SchoolId = teacher.SchoolId, Num = teacher.Num, Name = teacher.Name, Sex = teacher.Sex, Phone = teacher.Phone,
                        EntryDate = teacher.EntryDate, BirthDate = teacher.BirthDate, WorkType = teacher.WorkType,
                        AuthoritySchoolList = new List<int> { teacher.SchoolId }, TeacherSubject = string.Join("、", subjects.Select(s => s.Name))
                    },
                    IsTeacherAndStaff = teacher.IsStaff,
                    TeacherGeadeAndSubjectList = subjects.Select(s => s.Name).ToList(),
                    SubjectList = subjects.Select(s => new ComboBoxEntry(s.Name, s.Id)).ToList()
                };
                if (req.IsReqCustomerInfo)
                {
                    resp.Customer = new BindingCustomerInfo { CustomerId = teacher.CustomerId, Address = teacher.Address, Remark = teacher.Remark };
                    DataTable phones = StoreTables.Table("CustomerPhoneDt", "Id", typeof(int), "PhoneNum", typeof(string), "Relation", typeof(string), "RelativeName", typeof(string), "Vocation", typeof(string));
                    foreach (CustomerPhoneRow phone in teacher.Phones)
                    {
                        phones.Rows.Add(phone.Id, phone.PhoneNum, phone.Relation, phone.RelativeName, phone.Vocation);
                    }
                    resp.CustomerPhoneDt = phones;
                }
                Console.WriteLine("wcf TeacherService.GetRecord {0} → {1}", req.TeacherId, teacher.Name);
                return resp;
            }
        }

        /// <summary>Saves the teacher's name, sex, dates and work type; answers the time of the change.</summary>
        [OperationContract]
        public SimpleResponse<DateTime> Update(TeacherUpdateReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.Id);
                if (teacher == null)
                {
                    return CourseFile.Fail(new SimpleResponse<DateTime>(), "教师不存在或已被删除");
                }
                teacher.Name = req.Name;
                teacher.Sex = req.Sex;
                teacher.BirthDate = req.BirthDate;
                teacher.EntryDate = req.EntryDate;
                teacher.WorkType = req.WorkType;
            }
            Console.WriteLine("wcf TeacherService.Update {0} → {1}", req.Id, req.Name);
            return new SimpleResponse<DateTime> { Result = DateTime.Now };
        }

        /// <summary>Makes the teacher a staff member too (its staff file has the teacher's Id).</summary>
        [OperationContract]
        public BaseResponse AddToStaffFile(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.Message);
                if (teacher == null)
                {
                    return CourseFile.Fail(new BaseResponse(), "教师不存在或已被删除");
                }
                teacher.IsStaff = true;
            }
            Console.WriteLine("wcf TeacherService.AddToStaffFile {0}", req.Message);
            return new BaseResponse();
        }

        /// <summary>
        /// A page of the teacher's lessons in the date range, latest first: Id (lesson), CourseDateTime, WeekDay (0 = Monday),
        /// SchoolName, CourseId, CourseName, AttendanceCount (signed in/on leave/absent), StartTime.
        /// </summary>
        [OperationContract]
        public AttendanceHistoryResponse GetAttendanceHistoryByTeacherId(CourseAttendHistoryRequest req)
        {
            DataTable table = StoreTables.Table("CourseAttendanceTable", "Id", typeof(int), "CourseDateTime", typeof(string), "WeekDay", typeof(int),
                "SchoolName", typeof(string), "CourseId", typeof(int), "CourseName", typeof(string), "AttendanceCount", typeof(string), "StartTime", typeof(string));
            Store store = Store.Current;
            int total;
            lock (store.Sync)
            {
                List<CourseDetailRow> lessons = TeacherFile.Lessons(store, req);
                total = lessons.Count;
                foreach (CourseDetailRow detail in TeacherFile.Page(lessons, req))
                {
                    CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                    table.Rows.Add(detail.Id, TeacherFile.TimeText(store, course, detail), TeacherFile.WeekdayId(detail.CourseDate), TeacherFile.SchoolName(store, course.SchoolId),
                        course.Id, CourseFile.DisplayName(course), TeacherFile.AttendanceCount(store, detail),
                        ArrangeRules.StartTime(store, course.SchoolId, detail));
                }
            }
            AttendanceHistoryResponse resp = TeacherFile.Paged(new AttendanceHistoryResponse(), req, null, total);
            resp.CourseAttendanceTable = table;
            Console.WriteLine("wcf GetAttendanceHistoryByTeacherId {0} page {1} → {2} of {3}", req.TeacherId, req.TargetPageNum, table.Rows.Count, total);
            return resp;
        }

        /// <summary>A page of the teacher's own attendance records in the date range: AttendDate, State (1 leave, 2 late, 3 absent), Penalty, Remark, TeacherId, SchoolName.</summary>
        [OperationContract]
        public PaginateDataTableResponse GetTeacherAttendanceHistoryByTeacherId(CourseAttendHistoryRequest req)
        {
            DataTable table = StoreTables.Table("TeacherAttendanceTable", "AttendDate", typeof(DateTime), "State", typeof(int), "Penalty", typeof(decimal),
                "Remark", typeof(string), "TeacherId", typeof(int), "SchoolName", typeof(string));
            Store store = Store.Current;
            int total = 0;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.TeacherId);
                if (teacher != null)
                {
                    List<TeacherAttendRow> attends = TeacherFile.Attends(store, teacher, req);
                    total = attends.Count;
                    foreach (TeacherAttendRow attend in TeacherFile.Page(attends, req))
                    {
                        table.Rows.Add(attend.AttendDate, attend.State, attend.Penalty, attend.Remark, teacher.Id, TeacherFile.SchoolName(store, teacher.SchoolId));
                    }
                }
            }
            return TeacherFile.Paged(new PaginateDataTableResponse(), req, table, total);
        }

        /// <summary>
        /// The export's page of the lessons (headers 时间, 星期, 学校, 课程, 签到/请假/缺席, 签到学员, 请假学员, 缺席学员) and
        /// the same page of the teacher's own attendance records in the range (日期, 考勤, 扣费).
        /// </summary>
        [OperationContract]
        public AttendanceHistoryExportResponse GetAttendanceHistoryExport(CourseAttendHistoryRequest req)
        {
            DataTable lessonsTable = StoreTables.Table("CourseAttendanceTable", "时间", typeof(string), "星期", typeof(string), "学校", typeof(string), "课程", typeof(string),
                "签到/请假/缺席", typeof(string), "签到学员", typeof(string), "请假学员", typeof(string), "缺席学员", typeof(string));
            DataTable attendsTable = StoreTables.Table("TeacherAttendanceTable", "日期", typeof(string), "考勤", typeof(string), "扣费", typeof(string));
            string[] stateNames = { "", "请假", "迟到", "缺席" };
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (CourseDetailRow detail in TeacherFile.Page(TeacherFile.Lessons(store, req), req))
                {
                    CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                    lessonsTable.Rows.Add(TeacherFile.TimeText(store, course, detail), TeacherFile.WEEKDAY_NAMES[TeacherFile.WeekdayId(detail.CourseDate)],
                        TeacherFile.SchoolName(store, course.SchoolId), CourseFile.DisplayName(course), TeacherFile.AttendanceCount(store, detail),
                        string.Join("、", TeacherFile.StudentsIn(store, detail, StudentAttendance.STATE_SIGNED)),
                        string.Join("、", TeacherFile.StudentsIn(store, detail, StudentAttendance.STATE_ASK_FOR_LEAVE)),
                        string.Join("、", TeacherFile.StudentsIn(store, detail, StudentAttendance.STATE_ABSENCE)));
                }
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.TeacherId);
                if (teacher != null)
                {
                    foreach (TeacherAttendRow attend in TeacherFile.Page(TeacherFile.Attends(store, teacher, req), req))
                    {
                        attendsTable.Rows.Add(attend.AttendDate.ToString("yyyy-MM-dd"), stateNames[attend.State], attend.Penalty.ToString("0.00"));
                    }
                }
            }
            Console.WriteLine("wcf GetAttendanceHistoryExport {0} page {1} → {2} lessons", req.TeacherId, req.TargetPageNum, lessonsTable.Rows.Count);
            return new AttendanceHistoryExportResponse { CourseAttendanceTable = lessonsTable, TeacherAttendanceTable = attendsTable };
        }
    }

    [ServiceContract(Name = "ITeacherSubjectService")]
    public partial class TeacherSubjectService
    {
        /// <summary>The names of the teacher's subjects.</summary>
        [OperationContract]
        public SimpleResponse<IList<string>> GetById(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.Message);
                IList<string> names = teacher == null ? new List<string>() : teacher.SubjectIds.Select(id => store.Subjects.Find(s => s.Id == id).Name).ToList();
                return new SimpleResponse<IList<string>> { Result = names };
            }
        }

        /// <summary>Every subject (Value = subject Id) and grade the teacher's subjects are chosen from.</summary>
        [OperationContract]
        public TeacherSubjectResponse GetTeacherSubjectById(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                return new TeacherSubjectResponse
                {
                    SubjectList = store.Subjects.Select(s => new ComboBoxEntry(s.Name, s.Id)).ToList(),
                    GradeList = new List<ComboBoxEntry>()
                };
            }
        }

        /// <summary>Adds the (TeacherId, SubjectId) rows of Coursedt and removes those of DeleteTeacherSubjectDt.</summary>
        [OperationContract]
        public BaseResponse SaveTeacherSubject(TeacherSubjectRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (DataRow row in req.DeleteTeacherSubjectDt.Rows)
                {
                    TeacherRow teacher = store.Teachers.Find(t => t.Id == Convert.ToInt32(row["TeacherId"]));
                    teacher.SubjectIds.Remove(Convert.ToInt32(row["SubjectId"]));
                }
                foreach (DataRow row in req.Coursedt.Rows)
                {
                    TeacherRow teacher = store.Teachers.Find(t => t.Id == Convert.ToInt32(row["TeacherId"]));
                    int subjectId = Convert.ToInt32(row["SubjectId"]);
                    if (!teacher.SubjectIds.Contains(subjectId))
                    {
                        teacher.SubjectIds.Add(subjectId);
                    }
                }
            }
            Console.WriteLine("wcf SaveTeacherSubject +{0} -{1}", req.Coursedt.Rows.Count, req.DeleteTeacherSubjectDt.Rows.Count);
            return new BaseResponse();
        }
    }

    [ServiceContract(Name = "IStaffService")]
    public partial class StaffService
    {
        /// <summary>The staff file of a teacher added to the staff file (the staff Id is the teacher's).</summary>
        [OperationContract]
        public StaffRecordResponse GetRecord(StaffDetailInfoReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = store.Teachers.Find(t => t.Id == req.StaffId);
                if (teacher == null || !teacher.IsStaff)
                {
                    return CourseFile.Fail(new StaffRecordResponse(), "员工不存在或已被删除");
                }
                return new StaffRecordResponse
                {
                    Staff = new Staff
                    {
                        Id = teacher.Id, StaffNum = teacher.Num, Name = teacher.Name, BirthDate = teacher.BirthDate, EntryDate = teacher.EntryDate,
                        SchoolId = teacher.SchoolId, Sex = teacher.Sex, Phone = teacher.Phone, StaffRoleNames = teacher.StaffRoleNames, CustomerId = teacher.CustomerId
                    }
                };
            }
        }
    }
}

namespace Obnorix.Server.Services.Courses
{
    using Obnorix.Server.Services.Persons;

    public partial class CourseService
    {
        /// <summary>
        /// A page of the teacher's courses in the state asked for (1 going on, 2 over: every lesson is before today; any
        /// other value: all): Id, CourseDateScope ("first ~ last lesson date"), CourseTime, CourseIssueName, FullName,
        /// ApplyLearnCount, MaxMember (bytes), FinishLessonCount, LessonCount, Remark, SchoolName.
        /// </summary>
        [OperationContract]
        public PaginateDataTableResponse GetTeacherCourseQueryByReqId(TeacherCourseQueryRequest req)
        {
            DataTable table = StoreTables.Table("TeacherCourseTable", "Id", typeof(int), "CourseDateScope", typeof(string), "CourseTime", typeof(string),
                "CourseIssueName", typeof(string), "FullName", typeof(string), "ApplyLearnCount", typeof(byte), "MaxMember", typeof(byte),
                "FinishLessonCount", typeof(int), "LessonCount", typeof(int), "Remark", typeof(string), "SchoolName", typeof(string));
            Store store = Store.Current;
            int total;
            lock (store.Sync)
            {
                DateTime today = DateTime.Today;
                List<CourseRow> courses = store.Courses.Where(c => c.TeacherId == req.TeacherId).Where(c =>
                {
                    List<CourseDetailRow> lessons = store.CourseDetails.FindAll(d => d.CourseId == c.Id);
                    bool over = lessons.Count > 0 && lessons.All(d => d.CourseDate < today);
                    return req.CourseState == 1 ? !over : req.CourseState == 2 ? over : true;
                }).OrderByDescending(c => c.Id).ToList();
                total = courses.Count;
                foreach (CourseRow course in TeacherFile.Page(courses, req))
                {
                    List<CourseDetailRow> lessons = store.CourseDetails.FindAll(d => d.CourseId == course.Id).OrderBy(d => d.CourseDate).ToList();
                    string scope = lessons.Count == 0 ? "" : lessons[0].CourseDate.ToString("yyyy-MM-dd") + " ~ " + lessons[lessons.Count - 1].CourseDate.ToString("yyyy-MM-dd");
                    string times = string.Join(",", lessons.Select(d => TeacherFile.WEEKDAY_NAMES[TeacherFile.WeekdayId(d.CourseDate)] + " "
                        + ArrangeRules.StartTime(store, course.SchoolId, d) + "~" + ArrangeRules.EndTime(store, course.SchoolId, d)).Distinct());
                    CourseFileRow extra = CourseFile.Extra(course.Id);
                    table.Rows.Add(course.Id, scope, times, CourseFile.IssueName(extra.CourseIssueId) ?? "", CourseFile.DisplayName(course),
                        (byte)CourseFile.Students(store, course.Id).Count, course.MaxMember,
                        lessons.Count(d => d.AttendanceState != CourseAttendance.STATE_WAITING_CONFIRM), lessons.Count, extra.Remark ?? "",
                        TeacherFile.SchoolName(store, course.SchoolId));
                }
            }
            return TeacherFile.Paged(new PaginateDataTableResponse(), req, table, total);
        }
    }

    [ServiceContract(Name = "ITeacherWeekCourseDetailService")]
    public partial class TeacherWeekCourseDetailService
    {
        /// <summary>
        /// The teacher's week: one row per lesson period of the school (时间), one column per weekday (周一..周日) holding
        /// the course and room of the teacher's lessons in that period and day.
        /// </summary>
        [OperationContract]
        public TeacherWeekSchCourseDetailResp GetTeacherWeekSchCourseDetail(TeacherWeekSchCourseDetailReq req)
        {
            DataTable table = StoreTables.Table("WeekCourseDetailTable", "时间", typeof(string));
            foreach (string weekday in TeacherFile.WEEKDAY_NAMES)
            {
                table.Columns.Add(weekday, typeof(string));
            }
            Store store = Store.Current;
            lock (store.Sync)
            {
                List<CourseDetailRow> week = store.CourseDetails.FindAll(d => d.TeacherId == req.TeacherId && d.CourseDate >= req.WeekStartDate.Date && d.CourseDate <= req.WeekEndDate.Date);
                foreach (LessontimeRow time in store.Lessontimes.FindAll(t => t.SchoolId == req.SchoolId).OrderBy(t => t.Starttime))
                {
                    DataRow row = table.NewRow();
                    row["时间"] = ArrangeRules.Hhmm(time.Starttime) + "~" + ArrangeRules.Hhmm(time.Endtime);
                    foreach (CourseDetailRow detail in week.Where(d => d.LessonId == time.LessonId))
                    {
                        CourseRow course = store.Courses.Find(c => c.Id == detail.CourseId);
                        if (course == null)
                        {
                            continue;
                        }
                        string column = TeacherFile.WEEKDAY_NAMES[TeacherFile.WeekdayId(detail.CourseDate)];
                        string cell = CourseFile.DisplayName(course) + "（" + store.Rooms.Find(r => r.Id == detail.RoomId).Name + "）";
                        row[column] = row[column] == DBNull.Value ? cell : row[column] + "；" + cell;
                    }
                    table.Rows.Add(row);
                }
                SchoolRow school = store.Schools.Find(s => s.Id == req.SchoolId);
                return new TeacherWeekSchCourseDetailResp { WeekCourseDetailTable = table, TeacherLastSettledDate = school == null ? null : school.LastSettledDate };
            }
        }
    }
}

namespace Obnorix.Server.Services.Finances
{
    using Obnorix.Server.Services.Persons;

    [ServiceContract(Name = "ITeacherContractService")]
    public partial class TeacherContractService
    {
        /// <summary>The teacher's contracts: SchoolName, BeginDate, EndDate, BaseSalary, PcName.</summary>
        [OperationContract]
        public SimpleResponse<DataTable> GetTeacherContractTableForFileView(SimpleRequest<int> req)
        {
            DataTable table = StoreTables.Table("TeacherContractTable", "SchoolName", typeof(string), "BeginDate", typeof(DateTime), "EndDate", typeof(DateTime),
                "BaseSalary", typeof(double), "PcName", typeof(string));
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (ContractRow contract in store.Contracts.FindAll(c => c.TeacherId == req.Message))
                {
                    table.Rows.Add(TeacherFile.SchoolName(store, contract.SchoolId), contract.BeginDate, contract.EndDate, contract.BaseSalary, contract.PcName);
                }
            }
            return new SimpleResponse<DataTable> { Result = table };
        }
    }
}

namespace Obnorix.Server.Services.Systems
{
    using Obnorix.Server.Services.Courses;
    using Obnorix.Server.Services.Persons;

    /// <summary>The contract attribute (ISMSService) stands on the class's other part (StudentTabOps.cs).</summary>
    public partial class SMSService
    {
        /// <summary>A page of the messages sent to the receiver, latest first: SendAt, Phone, Content, SenderName.</summary>
        [OperationContract]
        public PaginateDataTableResponse GetSMSMessageByReceiver(GetSMSMessageByReceiverReq req)
        {
            DataTable table = StoreTables.Table("SMSMessageTable", "SendAt", typeof(DateTime), "Phone", typeof(string), "Content", typeof(string), "SenderName", typeof(string));
            Store store = Store.Current;
            int total = 0;
            lock (store.Sync)
            {
                List<MessageRow> messages = store.Messages.Where(m => m.ReceiverId == req.ReceiverId && m.ReceiverType == req.ReceiverType).OrderByDescending(m => m.SendAt).ToList();
                total = messages.Count;
                foreach (MessageRow message in TeacherFile.Page(messages, req))
                {
                    table.Rows.Add(message.SendAt, message.Phone, message.Content, message.SenderName);
                }
            }
            return TeacherFile.Paged(new PaginateDataTableResponse(), req, table, total);
        }
    }

    [ServiceContract(Name = "ICustomerService")]
    public partial class CustomerService
    {
        /// <summary>
        /// A page of the customer's enquiry records, latest first: CustomerAccessId, PhoneState, DialingAt, Duration,
        /// FullPhoneNum, SchoolName, FollowName, AccessGroup, Remark, State, HasScheduled, ScheduleId, CustomerName.
        /// </summary>
        [OperationContract]
        public PaginateDataTableResponse GetCustomerAndRelatedAccessList(GetCustomerAccessReq req)
        {
            DataTable table = StoreTables.Table("CustomerAccessTable", "CustomerAccessId", typeof(int), "PhoneState", typeof(int), "DialingAt", typeof(DateTime),
                "Duration", typeof(string), "FullPhoneNum", typeof(string), "SchoolName", typeof(string), "FollowName", typeof(string), "AccessGroup", typeof(string),
                "Remark", typeof(string), "State", typeof(int), "HasScheduled", typeof(bool), "ScheduleId", typeof(int), "CustomerName", typeof(string));
            Store store = Store.Current;
            int total;
            lock (store.Sync)
            {
                TeacherRow teacher = TeacherFile.TeacherOfCustomer(store, req.CustomerId);
                List<CustomerAccessRow> accesses = store.CustomerAccesses.Where(a => a.CustomerId == req.CustomerId).OrderByDescending(a => a.DialingAt).ToList();
                total = accesses.Count;
                foreach (CustomerAccessRow access in TeacherFile.Page(accesses, req))
                {
                    table.Rows.Add(access.Id, access.PhoneState, access.DialingAt, access.Duration, access.FullPhoneNum, TeacherFile.SchoolName(store, access.SchoolId),
                        access.FollowName, access.AccessGroup, access.Remark, access.State, access.ScheduleId > 0, access.ScheduleId, teacher == null ? "" : teacher.Name);
                }
            }
            return TeacherFile.Paged(new PaginateDataTableResponse(), req, table, total);
        }

        /// <summary>Saves the customer's address and remark, removes the phones of CustomerPhoneDelList and adds those of CustomerPhoneSaveList.</summary>
        [OperationContract]
        public BaseResponse UpdateCustomer(CustomerHomeUpdateReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                TeacherRow teacher = TeacherFile.TeacherOfCustomer(store, req.CustomerId);
                if (teacher == null)
                {
                    return CourseFile.Fail(new BaseResponse(), "客户不存在或已被删除");
                }
                teacher.Address = req.CustomerSave.Address;
                teacher.Remark = req.CustomerSave.Remark;
                teacher.Phones.RemoveAll(p => req.CustomerPhoneDelList.Contains(p.Id));
                foreach (CustomerPhoneSave phone in req.CustomerPhoneSaveList.OrderBy(p => p.Priority))
                {
                    teacher.Phones.Add(new CustomerPhoneRow { Id = store.Teachers.SelectMany(t => t.Phones).Select(p => p.Id).DefaultIfEmpty(0).Max() + 1, PhoneNum = phone.PhoneNum, Relation = phone.Relation, RelativeName = phone.RelativeName, Vocation = phone.Vocation });
                }
            }
            Console.WriteLine("wcf CustomerService.UpdateCustomer {0}: {1} phones", req.CustomerId, req.CustomerPhoneSaveList.Count);
            return new BaseResponse();
        }
    }
}

namespace Obnorix.Server.Services.Schedules
{
    using Obnorix.Server.Services.Courses;
    using Obnorix.Server.Services.Persons;

    [ServiceContract(Name = "ISchedulerService")]
    public partial class SchedulerService
    {
        /// <summary>Adds the follow-up schedule of an enquiry record and marks the record as scheduled; answers its Id.</summary>
        [OperationContract]
        public SimpleResponse<BaseTableModel> Save(SchedulerAddReq req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                CustomerAccessRow access = store.CustomerAccesses.Find(a => a.Id == req.Scheduler.CustomerAccessId);
                if (access == null)
                {
                    return CourseFile.Fail(new SimpleResponse<BaseTableModel>(), "咨询记录不存在或已被删除");
                }
                Scheduler scheduler = req.Scheduler;
                scheduler.Id = store.Schedules.Count == 0 ? 1 : store.Schedules.Max(s => s.Id) + 1;
                scheduler.UpdatedAt = DateTime.Now;
                store.Schedules.Add(scheduler);
                access.ScheduleId = scheduler.Id;
                Console.WriteLine("wcf SchedulerService.Save {0} for enquiry {1}", scheduler.Id, access.Id);
                return new SimpleResponse<BaseTableModel> { Result = new BaseTableModel { Id = scheduler.Id, UpdatedAt = scheduler.UpdatedAt } };
            }
        }

        [OperationContract]
        public SimpleResponse<DateTime> Update(SimpleRequest<Scheduler> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                Scheduler scheduler = store.Schedules.Find(s => s.Id == req.Message.Id);
                if (scheduler == null)
                {
                    return CourseFile.Fail(new SimpleResponse<DateTime>(), "预约不存在或已被删除");
                }
                scheduler.PlanStartAt = req.Message.PlanStartAt;
                scheduler.Content = req.Message.Content;
                scheduler.UpdatedAt = DateTime.Now;
                return new SimpleResponse<DateTime> { Result = scheduler.UpdatedAt };
            }
        }

        [OperationContract]
        public SimpleResponse<Scheduler> GetSchedulerById(SimpleRequest<int> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                Scheduler scheduler = store.Schedules.Find(s => s.Id == req.Message);
                if (scheduler == null)
                {
                    return CourseFile.Fail(new SimpleResponse<Scheduler>(), "预约不存在或已被删除");
                }
                return new SimpleResponse<Scheduler> { Result = scheduler };
            }
        }
    }
}

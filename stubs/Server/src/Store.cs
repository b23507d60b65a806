// Stand-in for the school server's database and the vendor's account records: an in-memory store
// seeded from ServerData.json beside the program, so what a save writes the next read returns.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Obnorix.Models.Tables.Schedules;

namespace Obnorix.Server
{
    public class Store
    {
        /// <summary>The one store of the process; every service reads and writes it under lock (Sync).</summary>
        public static Store Current;
        public readonly object Sync = new object();

        public CompanyRow Company;
        public List<AccountRow> Accounts;
        public List<SchoolRow> Schools;
        public List<ReportRemarkRow> ReportRemarks;
        public List<SubjectRow> Subjects;
        public List<TeacherRow> Teachers;
        public List<RoomRow> Rooms;
        public List<LessonRow> Lessons;
        public List<LessontimeRow> Lessontimes;
        public List<LessonTagRow> LessonTags;
        public List<CourseRow> Courses;
        public List<CourseDetailRow> CourseDetails;
        public List<StudentRow> Students;
        public List<StudentCourseRow> StudentCourses;
        public List<StudentAttendRow> StudentAttends;
        public List<TeacherAttendRow> TeacherAttends;
        public List<ContractRow> Contracts;
        public List<MessageRow> Messages;
        public List<CustomerAccessRow> CustomerAccesses;
        public List<CourseIssueRow> CourseIssues;
        public List<MaterialRow> Materials;
        public List<MaterialSellRow> MaterialSells = new List<MaterialSellRow>();

        /// <summary>Sessions handed out by the web login, by session string.</summary>
        [JsonIgnore] public Dictionary<string, SessionRow> Sessions = new Dictionary<string, SessionRow>();
        /// <summary>Error reports sent to submitException.json.</summary>
        [JsonIgnore] public List<ExceptionReportRow> ExceptionReports = new List<ExceptionReportRow>();
        /// <summary>Follow-up schedules of enquiry records, saved by SchedulerService.</summary>
        [JsonIgnore] public List<Scheduler> Schedules = new List<Scheduler>();

        public static Store Load(string path)
        {
            return JsonConvert.DeserializeObject<Store>(File.ReadAllText(path));
        }

        public AccountRow FindAccount(string userName)
        {
            return Accounts.Find(a => a.UserName == userName);
        }
    }

    public class CompanyRow
    {
        public int Id; public string Name; public int CustomerLevel;
        public string RenewalDate; public string RenewalUrl; public string LatestVersionNum;
        public int UrgencyId; public string UrgencyContent;
        public string ServerIp; public string ServerPort;
        public List<int> Components; public bool JudgeLessonMaxEndDate;
    }

    public class AccountRow
    {
        public int Id; public string UserName; public string Password; public string RoleName;
        /// <summary>An admin holds every right of AuthorityConst, not limited to a school.</summary>
        public bool Admin;
        public int PrimarySchoolId; public int AuthoritySchoolId; public int TeacherId; public string MobilePhone;
    }

    public class SchoolRow { public int Id; public string Name; public string LastSettledDate; }
    public class ReportRemarkRow { public int SchoolId; public int Code; public string Remark; }
    public class SubjectRow { public int Id; public string Name; }

    public class TeacherRow
    {
        public int Id; public int SchoolId; public string Num; public string Name; public int Sex; public string Phone;
        public List<int> SubjectIds;
        public DateTime EntryDate; public DateTime? BirthDate; public int WorkType; public bool IsStaff; public string StaffRoleNames;
        /// <summary>The teacher's customer (contact) record: its Id, address, remark and phones.</summary>
        public int CustomerId; public string Address; public string Remark; public List<CustomerPhoneRow> Phones;
    }

    public class CustomerPhoneRow { public int Id; public string PhoneNum; public string Relation; public string RelativeName; public string Vocation; }
    /// <summary>A teacher's own attendance record: State 1 leave, 2 late, 3 absent.</summary>
    public class TeacherAttendRow { public int TeacherId; public DateTime AttendDate; public int State; public decimal Penalty; public string Remark; }
    public class ContractRow { public int TeacherId; public int SchoolId; public DateTime BeginDate; public DateTime EndDate; public double BaseSalary; public string PcName; }
    public class MessageRow { public int ReceiverId; public int ReceiverType; public DateTime SendAt; public string Phone; public string Content; public string SenderName; }

    /// <summary>An enquiry record (phone call) of a customer, with its follow-up schedule once one is saved.</summary>
    public class CustomerAccessRow
    {
        public int Id; public int CustomerId; public int SchoolId; public int PhoneState; public DateTime DialingAt; public string Duration;
        public string FullPhoneNum; public string FollowName; public string AccessGroup; public string Remark; public int State; public int ScheduleId;
    }

    public class RoomRow { public int Id; public int SchoolId; public string Name; public int Size; }
    public class LessonRow { public int Id; public string Period; public int Priority; }
    public class LessontimeRow { public int Id; public int SchoolId; public int LessonId; public TimeSpan Starttime; public TimeSpan Endtime; }
    public class LessonTagRow { public int Id; public int SchoolId; public string Name; public DateTime StartDate; public DateTime EndDate; }

    public class CourseRow
    {
        public int Id; public int SchoolId; public string FullName; public string ShortName;
        public int SubjectId; public int TeacherId; public int RoomId; public byte MaxMember;
        /// <summary>The course's grade and its material (0: none, 免教材费).</summary>
        public string GradeName; public int MaterialId;
    }

    public class CourseIssueRow { public int Id; public string Name; public int Priority; }
    public class MaterialRow { public int Id; public int SchoolId; public string Name; public decimal Price; }

    public class CourseDetailRow
    {
        public int Id; public int CourseId; public DateTime CourseDate; public int LessonId; public int RoomId;
        public int TeacherId; public int AttendanceState;
        /// <summary>The lesson's own times ("HH:mm"); null while it keeps its lesson's time.</summary>
        public string StartTime; public string EndTime; public DateTime UpdatedAt;
    }

    public class StudentRow
    {
        public int Id; public int SchoolId; public string StudentNum; public string Name; public int Sex;
        public string GradeName; public string MobilePhone; public string CardNum;
        /// <summary>Student.STATE_* (1 reading...); the credit points the student holds.</summary>
        public int State; public int Credit;
    }

    public class StudentCourseRow { public int StudentId; public int CourseId; }
    /// <summary>A student's attendance at a lesson (StudentAttendance.STATE_*) other than signing in at a confirmed lesson.</summary>
    public class StudentAttendRow { public int CourseDetailId; public int StudentId; public int State; }
    public class MaterialSellRow { public int Id; public int StudentId; public int MaterialId; public int Count; public double Amount; public DateTime SellAt; }
    public class SessionRow { public string UserName; public DateTime CreatedAt; }
    public class ExceptionReportRow { public string LoginAccountName; public string Session; public string Content; public DateTime ReceivedAt; }
}

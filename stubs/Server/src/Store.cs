// Stand-in for the school server's database and the vendor's account records: an in-memory store
// seeded from ServerData.json beside the program, so what a save writes the next read returns.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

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

        /// <summary>Sessions handed out by the web login, by session string.</summary>
        [JsonIgnore] public Dictionary<string, SessionRow> Sessions = new Dictionary<string, SessionRow>();
        /// <summary>Error reports sent to submitException.json.</summary>
        [JsonIgnore] public List<ExceptionReportRow> ExceptionReports = new List<ExceptionReportRow>();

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
    }

    public class RoomRow { public int Id; public int SchoolId; public string Name; public int Size; }
    public class LessonRow { public int Id; public string Period; public int Priority; }
    public class LessontimeRow { public int Id; public int SchoolId; public int LessonId; public TimeSpan Starttime; public TimeSpan Endtime; }
    public class LessonTagRow { public int Id; public int SchoolId; public string Name; public DateTime StartDate; public DateTime EndDate; }

    public class CourseRow
    {
        public int Id; public int SchoolId; public string FullName; public string ShortName;
        public int SubjectId; public int TeacherId; public int RoomId; public byte MaxMember;
    }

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
    }

    public class StudentCourseRow { public int StudentId; public int CourseId; }
    public class SessionRow { public string UserName; public DateTime CreatedAt; }
    public class ExceptionReportRow { public string LoginAccountName; public string Session; public string Content; public DateTime ReceivedAt; }
}

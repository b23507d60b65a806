// Stand-in for the school server's login service (/Logins/LoginService.svc): the login state the
// client keeps (user, rights, schools, settings, teachers), computed from the store; and its user
// service's password change (/Systems/UserService.svc), which the next login needs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Responses.Logins;
using Obnorix.Models.Tables.Systems.BaseSettings;
using Obnorix.Models.Tables.Systems.Remarks;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.Services.Interfaces.Logins;

namespace Obnorix.Server.Services.Logins
{
    public class LoginService : ILoginService
    {
        public LoginServerUserLoginResponse UserLogin(LoginServerInfoRequest req)
        {
            LoginServerUserLoginResponse resp = Login(req);
            Console.WriteLine("wcf UserLogin '{0}' → {1} {2}", req.Username, resp.RespCode, resp.RespDesc);
            return resp;
        }

        private LoginServerUserLoginResponse Login(LoginServerInfoRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                var resp = new LoginServerUserLoginResponse();
                AccountRow account = store.FindAccount(req.Username);
                resp.IsUserExist = account != null;
                if (account == null || account.Password != req.Password)
                {
                    return Fail(resp, "用户名或密码错误");
                }
                // The session comes from the web login; a request that carries one must carry this account's.
                SessionRow session = null;
                if (req.Session != null && (!store.Sessions.TryGetValue(req.Session, out session) || session.UserName != account.UserName))
                {
                    return Fail(resp, "登录已失效，请重新登录");
                }

                List<SchoolRow> schools = store.Schools.FindAll(s => account.AuthoritySchoolId == LoginUser.AUTHOR_ALL_SCHOOL || s.Id == account.AuthoritySchoolId);
                List<int> schoolIds = schools.ConvertAll(s => s.Id);
                TeacherRow teacher = store.Teachers.Find(t => t.Id == account.TeacherId);

                resp.SessionCachedAt = session == null ? DateTime.Now : session.CreatedAt;
                resp.LoginUser = new LoginUser
                {
                    Id = account.Id, UserName = account.UserName, RoleName = account.RoleName,
                    PrimarySchoolId = account.PrimarySchoolId, AuthoritySchoolId = account.AuthoritySchoolId,
                    TeacherId = account.TeacherId, TeacherName = teacher == null ? null : teacher.Name,
                    MobilePhone = account.MobilePhone, UpdateAt = DateTime.Now
                };
                resp.UserAuthorityStr = AuthorityString(account);
                resp.ComponentList = new List<int>(store.Company.Components);
                resp.SchoolComboList = schools.ConvertAll(s => new ComboBoxEntry(s.Name, s.Id));
                resp.SchoolSettings = new SchoolSettings();
                resp.SchoolSettingsListDic = schools.ToDictionary(s => s.Id, s => new LoginSchoolSettings());
                resp.SchoolTeacherLastSettleDateDic = schools.ToDictionary(s => s.Id, s => s.LastSettledDate);
                resp.SystemDate = DateTime.Now;
                resp.ReportRemarkList = store.ReportRemarks.Where(r => schoolIds.Contains(r.SchoolId))
                    .Select(r => new ReportRemark { SchoolId = r.SchoolId, Code = r.Code, Remark = r.Remark }).ToList();
                resp.LessontagMaxEndDate = store.LessonTags.Where(t => schoolIds.Contains(t.SchoolId))
                    .Select(t => t.EndDate).DefaultIfEmpty(DateTime.MinValue).Max();
                resp.IsJudgeLessonMaxEndDate = store.Company.JudgeLessonMaxEndDate;
                resp.TeacherDt = StoreTables.Teachers(store, schoolIds);
                resp.TeacherSubjectDt = StoreTables.TeacherSubjects(store, schoolIds);
                resp.RespCode = ServiceRespCode.SUCCESS;
                return resp;
            }
        }

        private static LoginServerUserLoginResponse Fail(LoginServerUserLoginResponse resp, string desc)
        {
            resp.RespCode = ServiceRespCode.CUSTOM_FAIL;
            resp.RespDesc = desc;
            return resp;
        }

        /// <summary>
        /// "menuFunId|isSchoolLimit," for each right, ending in the separator UserHelper.SetFunDic strips.
        /// An admin holds every code of AuthorityConst unlimited; others hold none.
        /// </summary>
        private static string AuthorityString(AccountRow account)
        {
            if (!account.Admin)
            {
                return "";
            }
            return string.Concat(typeof(AuthorityConst).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => !f.IsLiteral && f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).Distinct()
                .Select(id => id + "|false,"));
        }
    }
}

namespace Obnorix.Server.Services.Systems
{
    using Obnorix.Server.Services.Courses;

    [ServiceContract(Name = "IUserService")]
    public class UserService
    {
        /// <summary>Sets the account's new password (User.Id, User.Password); the web and the server login check it.</summary>
        [OperationContract]
        public SimpleResponse<DateTime> UpdatePwd(SimpleRequest<User> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                AccountRow account = store.Accounts.Find(a => a.Id == req.Message.Id);
                if (account == null)
                {
                    return CourseFile.Fail(new SimpleResponse<DateTime>(), "该账号不存在或已被删除");
                }
                account.Password = req.Message.Password;
            }
            Console.WriteLine("wcf UpdatePwd account {0}", req.Message.Id);
            return new SimpleResponse<DateTime> { Result = DateTime.Now };
        }
    }
}

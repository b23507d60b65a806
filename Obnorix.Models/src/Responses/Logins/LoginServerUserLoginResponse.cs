/*
 * Carries the result of a user login as one object: whether the user exists and who it is, the
 * authority string and component ids, per-school settings and settlement dates keyed by school id,
 * reference data such as the school choice list, report remarks and teacher tables, and a few
 * dates and flags. Every property is a plain field accessor, so the response is only as complete
 * as the code that fills it, and any reference member may be null.
 */
using Obnorix.Commons.Models.Responses;
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Systems.Users;
using System.Data;
using Obnorix.Models.Tables.Systems.BaseSettings;
using Obnorix.Models.Tables.Systems.Remarks;

namespace Obnorix.Models.Responses.Logins
{
    public class LoginServerUserLoginResponse : BaseResponse
    {
        /// <summary>
        /// SchoolSettings holds a single settings object, while SchoolSettingsListDic holds one
        /// LoginSchoolSettings per school id. Nothing here keeps the two in step.
        /// </summary>
        private SchoolSettings _schoolSettings;
        private Dictionary<int, LoginSchoolSettings> _schoolSettingsListDic;//存放学校编号对应的学校配置信息
        /// <summary>
        /// Reading this dictionary with the indexer for a school id that is not present throws
        /// KeyNotFoundException; use TryGetValue when a school may have no entry.
        /// </summary>
        private Dictionary<int, string> _schoolTeacherLastSettleDateDic;//key:学校Id,value:该学校最后一次结算日期，日期格式:yyyyMMdd
        /// <summary>
        /// IsUserExist defaults to false, so a response built without setting it reads as the user
        /// not existing.
        /// </summary>
        private bool _isUserExist;
        /// <summary>
        /// The DateTime members default to DateTime.MinValue when left unset, and that value can be
        /// mistaken for a real one in comparisons.
        /// </summary>
        private DateTime _sessionCachedAt;
        private IList<ComboBoxEntry> _schoolComboList;
        private string _userAuthorityStr;
        private LoginUser _loginUser;
        private DateTime _systemDate;
        private DateTime _lessontagMaxEndDate;
        /// <summary>
        /// IsJudgeLessonMaxEndDate does not depend on LessontagMaxEndDate, so the flag can be true
        /// while the date is still MinValue.
        /// </summary>
        private bool isJudgeLessonMaxEndDate;
        private IList<ReportRemark> _reportRemarkList;//报表备注
        private DataTable _teacherSubjectDt;//老师科目
        private DataTable _teacherDt;//老师资源
        /// <summary>
        /// ComponentList and the other collections are returned as the same instance that was set,
        /// so adding to them changes this response.
        /// </summary>
        private IList< int> componentList;//权限列表

        public SchoolSettings SchoolSettings
        {
            get { return _schoolSettings; }
            set { _schoolSettings = value; }
        }

        public Dictionary<int, LoginSchoolSettings> SchoolSettingsListDic
        {
            get { return _schoolSettingsListDic; }
            set { _schoolSettingsListDic = value; }
        }

        public Dictionary<int, string> SchoolTeacherLastSettleDateDic
        {
            get { return _schoolTeacherLastSettleDateDic; }
            set { _schoolTeacherLastSettleDateDic = value; }
        }

        public bool IsUserExist
        {
            get { return _isUserExist; }
            set { _isUserExist = value; }
        }

        public DateTime SessionCachedAt
        {
            get { return _sessionCachedAt; }
            set { _sessionCachedAt = value; }
        }

        public IList<ComboBoxEntry> SchoolComboList
        {
            get { return _schoolComboList; }
            set { _schoolComboList = value; }
        }

        public string UserAuthorityStr
        {
            get { return _userAuthorityStr; }
            set { _userAuthorityStr = value; }
        }

        public LoginUser LoginUser
        {
            get { return _loginUser; }
            set { _loginUser = value; }
        }

        public DateTime SystemDate
        {
            get { return _systemDate; }
            set { _systemDate = value; }
        }
        public DateTime LessontagMaxEndDate
        {
            get { return _lessontagMaxEndDate; }
            set { _lessontagMaxEndDate = value; }
        }

        public bool IsJudgeLessonMaxEndDate
        {
            get { return isJudgeLessonMaxEndDate; }
            set { isJudgeLessonMaxEndDate = value; }
        }

        /// <summary>
        /// 报表备注
        /// </summary>
        public IList<ReportRemark> ReportRemarkList
        {
            get { return _reportRemarkList; }
            set { _reportRemarkList = value; }
        }

        /// <summary>
        /// 老师科目
        /// </summary>
        public DataTable TeacherSubjectDt
        {
            get { return _teacherSubjectDt; }
            set { _teacherSubjectDt = value; }
        }

        /// <summary>
        /// 老师资源
        /// </summary>
        public DataTable TeacherDt
        {
            get { return _teacherDt; }
            set { _teacherDt = value; }
        }

        /// <summary>
        /// 权限列表
        /// </summary>
        public IList<int> ComponentList
        {
            get { return componentList; }
            set { componentList = value; }
        }
    }
}

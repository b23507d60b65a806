using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Systems.BaseSettings;
using Obnorix.Models.Tables.Systems.Remarks;

namespace Obnorix
{
    /// <summary>
    /// 登录会话的全局信息: the main window and what the web login and the server login return,
    /// shared by the front ends.
    /// </summary>
    public static class AppBaseLocator
    {
        public static Form MainForm { get; set; }

        public static int CompanyId { get; set; }

        public static string CompanyName { get; set; }

        public static int CustomerLevel { get; set; }

        public static string RenewalDate { get; set; }

        public static string RenewalUrl { get; set; }

        public static string LoginAccountName { get; set; }

        public static string LoginUserPwd { get; set; }

        public static string Session { get; set; }

        public static DateTime SessionCreatedAt { get; set; }

        public static IList<ComboBoxEntry> SchoolComboList { get; set; }

        public static SchoolSettings SchoolSetting { get; set; }

        public static Dictionary<int, LoginSchoolSettings> SchoolSettingsListDic { get; set; }

        public static Dictionary<int, string> SchoolLastSettledDateDic { get; set; }

        public static IList<ReportRemark> ReportRemarkList { get; set; }

        public static DateTime LessontagMaxEndDate { get; set; }

        public static bool IsJudgeLessonMaxEndDate { get; set; }

        public static DataTable TeacherSubjectDt { get; set; }

        public static DataTable TeacherDt { get; set; }
    }
}

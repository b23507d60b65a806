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

        public static PhoneConfigure PhoneConfigure { get; set; }

        /// <summary>
        /// 校区最后结算日期 as yyyy-MM-dd (the login sends yyyyMMdd); null when the school has none.
        /// </summary>
        public static string GetSchoolLastSettledDate(int schoolId)
        {
            string date;
            if (SchoolLastSettledDateDic == null || !SchoolLastSettledDateDic.TryGetValue(schoolId, out date) || string.IsNullOrEmpty(date))
            {
                return null;
            }
            return DateTime.ParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 校区名称 (SchoolComboList); null when the school is not in it.
        /// </summary>
        public static string GetSchoolNameById(int schoolId)
        {
            foreach (ComboBoxEntry school in SchoolComboList)
            {
                if (school.Value == schoolId)
                {
                    return school.Display;
                }
            }
            return null;
        }

        /// <summary>
        /// 校区报表备注 of the code (ReportRemarkList); null when there is none.
        /// </summary>
        public static string GetReportRemark(int schoolId, int code)
        {
            foreach (ReportRemark remark in ReportRemarkList)
            {
                if (remark.SchoolId == schoolId && remark.Code == code)
                {
                    return remark.Remark;
                }
            }
            return null;
        }
    }
}

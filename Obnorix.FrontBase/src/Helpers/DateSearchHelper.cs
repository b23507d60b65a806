using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 日期区间查询: the period a CustomDateControl choice stands for.
    /// </summary>
    public static class DateSearchHelper
    {
        /// <summary>
        /// selectValue: 0 today, 1 this week, 2 this month, 3 custom (startText..endText), any
        /// other value no limit (null dates). dateType: 0 timestamps, 1 dates. Without
        /// isLoadAfterToday the week and the month end today.
        /// </summary>
        public static CustomDateModel getCustomDateModel(int selectValue, int dateType, bool isLoadAfterToday, string startText, string endText)
        {
            CustomDateModel model = new CustomDateModel();
            DateTime today = DateUtility.SysDateTime.Date;
            DateTime? start = null, end = null;
            switch (selectValue)
            {
                case 0:
                    start = end = today;
                    model.IsTodayDate = true;
                    model.IsSingle = true;
                    break;
                case 1:
                    start = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                    end = isLoadAfterToday ? start.Value.AddDays(6) : today;
                    break;
                case 2:
                    start = new DateTime(today.Year, today.Month, 1);
                    end = isLoadAfterToday ? start.Value.AddMonths(1).AddDays(-1) : today;
                    break;
                case 3:
                    start = Convert.ToDateTime(startText).Date;
                    end = Convert.ToDateTime(endText).Date;
                    break;
            }
            if (start != null)
            {
                string format = dateType == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
                model.StartDateTime = start.Value.ToString(format);
                model.EndDateTime = end.Value.AddDays(dateType == 0 ? 1 : 0).AddSeconds(dateType == 0 ? -1 : 0).ToString(format);
            }
            return model;
        }
    }
}

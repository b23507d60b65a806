using System;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// Dates as the school sees them: the server's date (set at login), and weeks from Monday
    /// (weekday id 0) to Sunday (weekday id 6).
    /// </summary>
    public static class DateUtility
    {
        private static TimeSpan _serverOffset = TimeSpan.Zero;

        private static readonly string[] WEEKDAY_NAMES = { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };

        /// <summary>
        /// The server's current time, as last given by SetSystemDate.
        /// </summary>
        public static DateTime SysDateTime
        {
            get { return DateTime.Now + _serverOffset; }
        }

        public static void SetSystemDate(DateTime serverDate)
        {
            _serverOffset = serverDate - DateTime.Now;
        }

        public static int GetWeekdayId(DayOfWeek dayOfWeek)
        {
            return ((int)dayOfWeek + 6) % 7;
        }

        public static string GetWeekdayName(DateTime date)
        {
            return WEEKDAY_NAMES[GetWeekdayId(date.DayOfWeek)];
        }

        /// <summary>
        /// The given weekday of this week, moved by weekOffset weeks.
        /// </summary>
        public static DateTime GetWeekdayDate(DayOfWeek dayOfWeek, int weekOffset)
        {
            return GetWeekdayDate(dayOfWeek, SysDateTime, weekOffset);
        }

        /// <summary>
        /// The given weekday of the week that holds date.
        /// </summary>
        public static DateTime GetWeekdayDate(DayOfWeek dayOfWeek, DateTime date)
        {
            return GetWeekdayDate(dayOfWeek, date, 0);
        }

        public static DateTime GetWeekdayDate(DayOfWeek dayOfWeek, DateTime date, int weekOffset)
        {
            return date.Date.AddDays(GetWeekdayId(dayOfWeek) - GetWeekdayId(date.DayOfWeek) + 7 * weekOffset);
        }

        /// <summary>
        /// The server's current time in the given format.
        /// </summary>
        public static string ParseToStr(string format)
        {
            return SysDateTime.ToString(format);
        }
    }
}

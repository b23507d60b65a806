/*
 * Converts weekday ids to and from Chinese display names and English short names. GetWeekList and
 * GetWeekDayList build new combo lists valued 0 to 6 in two Chinese naming styles.
 * GetWeekdayShortName and GetWeekdayName map an id to a name. GetWeekdayId maps a short name back
 * through a dictionary filled on first use from WeekdayShortNames, so the order of that array is
 * what ties each short name to its id.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Statics
{
    /// <summary>
    /// 周计划明细Static类。周Id：0（星期一）～6（星期日）
    /// </summary>
    public static class WeekCourseDetailStatic
    {
        /// <summary>
        /// 星期简称列表
        /// </summary>
        public static readonly string[] WeekdayShortNames = { SHORTNAME_MON, SHORTNAME_TUE, SHORTNAME_WED, SHORTNAME_THU, SHORTNAME_FRI, SHORTNAME_SAT, SHORTNAME_SUN };
        /// <summary>
        /// 简称_星期一
        /// </summary>
        public const string SHORTNAME_MON = "Mon";
        /// <summary>
        /// 简称_星期二
        /// </summary>
        public const string SHORTNAME_TUE = "Tue";
        /// <summary>
        /// 简称_星期三
        /// </summary>
        public const string SHORTNAME_WED = "Wed";
        /// <summary>
        /// 简称_星期四
        /// </summary>
        public const string SHORTNAME_THU = "Thu";
        /// <summary>
        /// 简称_星期五
        /// </summary>
        public const string SHORTNAME_FRI = "Fri";
        /// <summary>
        /// 简称_星期六
        /// </summary>
        public const string SHORTNAME_SAT = "Sat";
        /// <summary>
        /// 简称_星期日
        /// </summary>        
        public const string SHORTNAME_SUN = "Sun";
        //缓存：星期简称-星期Id键值对，方便获取星期Id
        private static Dictionary<string, int> weekdayIdDic = new Dictionary<string, int>();
        /// <summary>
        /// 获取周列表
        /// </summary>
        /// <returns>周列表</returns>
        public static IList<ComboBoxEntry> GetWeekList()
        {
            // Value is the array index, so 星期一 gets 0 and 星期日 gets 6, matching the ids used by the
            // other methods.
            IList<ComboBoxEntry> result = new List<ComboBoxEntry>();            
            string[] weekNames = { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };
            ComboBoxEntry comboBoxEntry;
            for (int i = 0; i < weekNames.Length; i++)
            {
                comboBoxEntry = new ComboBoxEntry();
                comboBoxEntry.Display = weekNames[i];
                comboBoxEntry.Value = i;
                result.Add(comboBoxEntry);
            }
            return result;
        }
        /// <summary>
        /// 获取周列表
        /// </summary>
        /// <returns>周列表</returns>
        public static IList<ComboBoxEntry> GetWeekDayList()
        {
            // Same ids as GetWeekList, with the shorter display names.
            IList<ComboBoxEntry> result = new List<ComboBoxEntry>();           
            string[] weekNames = {"周一","周二","周三","周四","周五","周六","周日"};
            ComboBoxEntry comboBoxEntry;
            for (int i = 0; i < weekNames.Length; i++)
            {
                comboBoxEntry = new ComboBoxEntry();
                comboBoxEntry.Display = weekNames[i];
                comboBoxEntry.Value = i;
                result.Add(comboBoxEntry);
            }
            return result;
        }
        /// <summary>
        /// 获取星期简称
        /// </summary>
        /// <param name="weekdayId">星期Id</param> 
        /// <returns> 星期简称</returns>
        public static string GetWeekdayShortName(int weekdayId)
        {
            // Starting from Mon means any id outside 0 to 6 falls through to default and returns
            // Mon; both 7 and -1 give Mon.
            string weekdayShortname = SHORTNAME_MON;
            switch (weekdayId)
            {
                case 0:
                    weekdayShortname = SHORTNAME_MON;
                    break;
                case 1:
                    weekdayShortname = SHORTNAME_TUE;
                    break;
                case 2:
                    weekdayShortname = SHORTNAME_WED;
                    break;
                case 3:
                    weekdayShortname = SHORTNAME_THU;
                    break;
                case 4:
                    weekdayShortname = SHORTNAME_FRI;
                    break;
                case 5:
                    weekdayShortname = SHORTNAME_SAT;
                    break;
                case 6:
                    weekdayShortname = SHORTNAME_SUN;
                    break;
                default:
                    break;
            }
            return weekdayShortname;
        }
        /// <summary>
        /// 获取周
        /// </summary>
        /// <param name="weekdayId">周Id</param>
        /// <returns> 周</returns>
        public static string GetWeekdayName(int weekdayId)
        {
            // As with the short names, an id outside 0 to 6 keeps the starting value 周一.
            string weekdayName = "周一";
            switch (weekdayId)
            {
                case 0:
                    weekdayName = "周一";
                    break;
                case 1:
                    weekdayName = "周二";
                    break;
                case 2:
                    weekdayName = "周三";
                    break;
                case 3:
                    weekdayName = "周四";
                    break;
                case 4:
                    weekdayName = "周五";
                    break;
                case 5:
                    weekdayName = "周六";
                    break;
                case 6:
                    weekdayName = "周日";
                    break;
                default:
                    break;
            }
            return weekdayName;
        }
        /// <summary>
        /// 获取星期Id
        /// </summary>
        /// <param name="shortName">周简称</param>
        public static int GetWeekdayId(string shortName)
        {
            // Filled once, on the first call, so that index i in WeekdayShortNames maps to id i;
            // for example, Wed maps to 2.
            if (weekdayIdDic.Count == 0)
            {
                for (int i = 0; i < WeekdayShortNames.Length; i++)
                {
                    weekdayIdDic.Add(WeekdayShortNames[i], i);
                }
            }
            // The lookup uses the default case-sensitive comparer. A name not in the array, such
            // as mon or Monday, throws KeyNotFoundException, and null throws
            // ArgumentNullException.
            return weekdayIdDic[shortName];
        }
    }
}

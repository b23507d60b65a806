/*
 * Builds push message texts for course time changes. Each static method creates a PushMessageTemp,
 * fills its Title and Content in Chinese and returns it. Both methods take the course name, the
 * old date and start time, and the new date and start time. The batch version's text names the
 * change as the first adjustment of a batch.
 */
using Obnorix.Commons.Utilities;
using System;

namespace Obnorix.Models.Tables.Systems.SMSs.StudentTemplates
{
    public class SCoursePushTemplate
    {
        /// <summary>
        /// 更新课程时间的消息模版
        /// </summary>
        public static PushMessageTemp GetUpdateCourseTemplate(string courseName, DateTime oldCourseDate, string oldCourseStartTime, DateTime newCourseDate, string newCourseStartTime)
        {
            var result = new PushMessageTemp();
            // Each date's weekday name comes from DateUtility.GetWeekdayName and is put in
            // full-width brackets after the date.
            string oldcourseWeekDayName = DateUtility.GetWeekdayName(oldCourseDate);
            string newcourseWeekDayName = DateUtility.GetWeekdayName(newCourseDate);
            result.Title = "课程时间调整";
            // Dates use the custom format "MM月dd日", so 7 March gives "03月07日". The start times are
            // inserted as passed in, with no formatting.
            result.Content = "您的课程：" + courseName + "，" + oldCourseDate.ToString("MM月dd日") + "（" + oldcourseWeekDayName + "），" + oldCourseStartTime +
                "调至" + newCourseDate.ToString("MM月dd日") + "（" + newcourseWeekDayName + "），" + newCourseStartTime;
            return result;
        }

        public static PushMessageTemp GetBatchUpdateCourseTemplate(string courseName, DateTime oldCourseDate, string oldCourseStartTime, DateTime newCourseDate, string newCourseStartTime)
        {
            var result = new PushMessageTemp();
            string oldcourseWeekDayName = DateUtility.GetWeekdayName(oldCourseDate);
            string newcourseWeekDayName = DateUtility.GetWeekdayName(newCourseDate);
            result.Title = "批量课程时间调整";
            // Same layout as the single-change text, but the course name is followed by a phrase
            // saying a batch adjustment was made, and the dates are given as the first adjustment.
            result.Content = "您的课程：" + courseName + "，进行了批量时间调整。第一次调整时间" + oldCourseDate.ToString("MM月dd日") + "（" + oldcourseWeekDayName + "），" + oldCourseStartTime +
              "调至" + newCourseDate.ToString("MM月dd日") + "（" + newcourseWeekDayName + "），" + newCourseStartTime;
            return result;
        }
    }
}

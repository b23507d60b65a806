/*
 * Static factory for teacher push messages: each method creates a new PushMessageTemp, sets a
 * fixed Chinese Title and a Content string joined from its arguments, and returns it. The methods
 * share no state and can be called in any order. Dates are printed with the custom format MM月dd日,
 * which gives a two-digit month and day with the two characters copied literally and no year, so 5
 * March becomes 03月05日. The two time-adjustment methods also call DateUtility.GetWeekdayName for
 * each date and place its result in full-width parentheses.
 */
using System;
using Obnorix.Commons.Utilities;

namespace Obnorix.Models.Tables.Systems.SMSs.TeacherTemplates
{
    public class CoursePushTemplate
    {
        //新课程
        public static PushMessageTemp GetNewCourseTemplate(string courseName, DateTime startDate, DateTime endDate, string courseTime)
        {
            // A fresh object is created on every call, so callers may change the returned message
            // without affecting later ones.
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "新课程";
            // courseTime is appended as given; a null courseName or courseTime is concatenated as
            // an empty string rather than throwing.
            pushMsgTemp.Content = "您有一门新建的课程：" + courseName + "，时间为：" + startDate.ToString("MM月dd日") 
                                + "-" + endDate.ToString("MM月dd日")
                                + "，" + courseTime;
            return pushMsgTemp;
        }

        //新增课堂
        public static PushMessageTemp GetNewLessonsTemplate(string courseName, int addCount, DateTime startDate, DateTime endDate, string courseTime)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "新增课堂";
            // addCount becomes text through concatenation, so 3 gives 新增3节; nothing rejects zero
            // or negative counts.
            pushMsgTemp.Content = "您的课程：" + courseName + "新增" + addCount + "节，时间由" + startDate.ToString("MM月dd日") 
                                + "至" + endDate.ToString("MM月dd日")
                                + "，" + courseTime;
            return pushMsgTemp;
        }

        //课程时间调整
        public static PushMessageTemp GetUpdateCourseTemplate(string courseName, DateTime oldCourseDate, string oldCourseStartTime, 
                                                                        DateTime newCourseDate, string newCourseStartTime)
        {
            // Both weekday names come from the DateTime arguments alone, so the time strings
            // oldCourseStartTime and newCourseStartTime play no part in them.
            string oldCourseWeekday = DateUtility.GetWeekdayName(oldCourseDate);
            string newCourseWeekday = DateUtility.GetWeekdayName(newCourseDate);

            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "课程时间调整";
            // Example: a lesson on 03月05日 at 09:00 moved to 03月07日 at 14:00 produces the old date,
            // its weekday in parentheses and its start time, then 调至, then the same three parts
            // for the new date.
            pushMsgTemp.Content = "您的课程：" + courseName + "，" + oldCourseDate.ToString("MM月dd日")
                                + "（" + oldCourseWeekday + "），" + oldCourseStartTime + "调至" 
                                + newCourseDate.ToString("MM月dd日") + "（" + newCourseWeekday + "），" + newCourseStartTime;
            return pushMsgTemp;
        }

        //批量课程时间调整
        public static PushMessageTemp GetBatchUpdateCourseTemplate(string courseName, DateTime oldCourseDate, string oldCourseStartTime,
                                                                DateTime newCourseDate, string newCourseStartTime)
        {
            string oldCourseWeekday = DateUtility.GetWeekdayName(oldCourseDate);
            string newCourseWeekday = DateUtility.GetWeekdayName(newCourseDate);

            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "批量课程时间调整";
            // Uses the same layout as the single adjustment, but only one old/new pair is
            // included, introduced by text marking it as the first adjustment; any further changes
            // are not listed.
            pushMsgTemp.Content = "您的课程：" + courseName + "，进行了批量时间调整。第一次调整时间" + oldCourseDate.ToString("MM月dd日")
                                + "（" + oldCourseWeekday + "），" + oldCourseStartTime + "调至"
                                + newCourseDate.ToString("MM月dd日") + "（" + newCourseWeekday + "），" + newCourseStartTime;
            return pushMsgTemp;
        }

        //日课堂批量调整
        public static PushMessageTemp GetDayCourseUpdateTemplate(DateTime oldCourseDate, DateTime newCourseDate)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "日课堂批量调整";
            // Takes no course name, so the text names only the two dates, and both use the same
            // format without a year.
            pushMsgTemp.Content = "您" + oldCourseDate.ToString("MM月dd日") + "的部分/全部课堂已调整到 " + newCourseDate.ToString("MM月dd日");
            return pushMsgTemp;
        }

        //提成结算
        public static PushMessageTemp GetPremiumSettledTemplate(int premiumCount)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "提成结算";
            // premiumCount.ToString() uses the current culture; for 4 the content reads 您有 4
            // 笔新的课程提成结算, with spaces around the number.
            pushMsgTemp.Content = "您有 " + premiumCount.ToString() + " 笔新的课程提成结算";
            return pushMsgTemp;
        }

        //正式学员退读
        public static PushMessageTemp GetFormalStudentRemoveLessonsTemplate(string courseName, string studentName, int removeCount)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "正式学员退读";
            // removeCount is written after the student name, so 2 gives 退读课程2节.
            pushMsgTemp.Content = "您的课程：" + courseName + "，正式学员：" + studentName + " 退读课程" + removeCount.ToString() + "节";
            return pushMsgTemp;
        }

        //正式学员请假
        public static PushMessageTemp GetFormalStudentLeaveTemplate(string courseName, string studentName)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "正式学员请假";
            // The leave and absence messages take only the course and student names, with no
            // dates.
            pushMsgTemp.Content = "您的课程：" + courseName + "，正式学员：" + studentName + " 将请假";
            return pushMsgTemp;
        }

        //正式学员缺席
        public static PushMessageTemp GetFormalStudentAbsentTemplate(string courseName, string studentName)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "正式学员缺席";
            pushMsgTemp.Content = "您的课程：" + courseName + "，正式学员：" + studentName + " 将缺席";
            return pushMsgTemp;
        }

        //试听学员退读
        public static PushMessageTemp GetTrialStudentRemoveLessonsTemplate(string courseName, string studentName, int removeCount)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "试听学员退读";
            // Mirrors the formal-student removal text and differs only in the Title and the
            // student label.
            pushMsgTemp.Content = "您的课程：" + courseName + "，试听学员：" + studentName + " 退读课程" + removeCount.ToString() + "节";
            return pushMsgTemp;
        }

        //试听学员请假
        public static PushMessageTemp GetTrialStudentLeaveTemplate(string courseName, string studentName)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "试听学员请假";
            pushMsgTemp.Content = "您的课程：" + courseName + "，试听学员：" + studentName + " 将请假";
            return pushMsgTemp;
        }

        //试听学员缺席
        public static PushMessageTemp GetTrialStudentAbsentTemplate(string courseName, string studentName)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "试听学员缺席";
            pushMsgTemp.Content = "您的课程：" + courseName + "，试听学员：" + studentName + " 将缺席";
            return pushMsgTemp;
        }

        //增加正式学员
        public static PushMessageTemp GetNewFormalStudentTemplate(string courseName, string studentName, int buyCount)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "新增正式学员";
            // buyCount ends the content, so 10 gives 购买了10节.
            pushMsgTemp.Content = "您的课程：" + courseName + "，新增一位正式学员：" + studentName + " 购买了" + buyCount.ToString() + "节";
            return pushMsgTemp;
        }

        //增加试听学员
        public static PushMessageTemp GetNewTrialStudentTemplate(string courseName, string studentName)
        {
            PushMessageTemp pushMsgTemp = new PushMessageTemp();
            pushMsgTemp.Title = "新增试听学员";
            // The trial-student addition carries no lesson count, unlike the formal version above.
            pushMsgTemp.Content = "您的课程：" + courseName + "，新增一位试听学员：" + studentName;
            return pushMsgTemp;
        }
    }
}

/*
 * Builds AttendExceptionLog records for attendance problems. Each static method fills Content with
 * a Chinese message, which may include the card number or student name, and stamps LogDate with
 * the date part and LogTime with the full value of DateUtility.SysDateTime. It also sets
 * ExceptionType to an AttendExceptionLog constant and passes usefulValue through unchanged. The
 * methods keep no state and do not store the record, so every call returns a new object for the
 * caller to save.
 */
using System;
using Obnorix.Commons.Utilities;
using Obnorix.FrontBase.SQLites.ObnorixSettings.Models;

namespace Obnorix.FrontBase.Helpers {
    public class AttendLogHelper {
        /// <summary>
        /// Used when no lesson is open for attendance at swipe time; tagged ATTEND_LESSON. When
        /// omitted, usefulValue becomes an empty string.
        /// </summary>
        public static AttendExceptionLog GetLessonNotFoundLog(String cardNum,String usefulValue = "") {
            return new AttendExceptionLog {
                Content = "没有检测到开放考勤的课节, 卡号" + cardNum,
                LogDate = DateUtility.SysDateTime.Date,
                LogTime = DateUtility.SysDateTime,
                ExceptionType = AttendExceptionLog.ATTEND_LESSON,
                UsefulValue = usefulValue
            };
        }

        /// <summary>
        /// Used when a card number matches no student; tagged ATTEND_STUDENT.
        /// </summary>
        public static AttendExceptionLog GetCardNumNotFoundLog(String cardNum, String usefulValue = "")
        {
            return new AttendExceptionLog
            {
                Content = "没有找到卡号" + cardNum + "的学员信息",
                LogDate = DateUtility.SysDateTime.Date,
                LogTime = DateUtility.SysDateTime,
                ExceptionType = AttendExceptionLog.ATTEND_STUDENT,
                UsefulValue = usefulValue
            };
        }

        /// <summary>
        /// The message is fixed text without the student name; tagged ATTEND_FIAL.
        /// </summary>
        public static AttendExceptionLog GetAttendFailLog(String studentName, String usefulValue = "")
        {
            return new AttendExceptionLog
            {
                Content = "考勤失败",
                LogDate = DateUtility.SysDateTime.Date,
                LogTime = DateUtility.SysDateTime,
                ExceptionType = AttendExceptionLog.ATTEND_FIAL,
                UsefulValue = usefulValue
            };
        }

        /// <summary>
        /// Tagged ATTEND_DUPLICATE, with the student name placed before the message.
        /// </summary>
        public static AttendExceptionLog GetDuplicatedAttendLog(String studentName, String usefulValue = "")
        {
            return new AttendExceptionLog
            {
                Content = studentName + "重复考勤",
                LogDate = DateUtility.SysDateTime.Date,
                LogTime = DateUtility.SysDateTime,
                ExceptionType = AttendExceptionLog.ATTEND_DUPLICATE,
                UsefulValue = usefulValue
            };
        }

        /// <summary>
        /// The student exists but has no lesson needing attendance; tagged ATTEND_COURSE.
        /// </summary>
        public static AttendExceptionLog GetStudentNoLessonLog(String studentName, String usefulValue = "")
        {
            return new AttendExceptionLog
            {
                Content = "没有检测到[" + studentName + "]需要考勤的课堂",
                LogDate = DateUtility.SysDateTime.Date,
                LogTime = DateUtility.SysDateTime,
                ExceptionType = AttendExceptionLog.ATTEND_COURSE,
                UsefulValue = usefulValue
            };
        }
    }
}

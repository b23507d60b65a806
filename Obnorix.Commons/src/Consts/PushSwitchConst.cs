/*
 * Numeric switch codes for push messages, one per message kind, split between student and teacher
 * audiences. Each code has six digits: the first two separate students (10) from teachers (11),
 * the middle two group related entries, and the last two count up within a group.
 */
namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// Unlike the other constant holders, these fields lack readonly and const, so any code can
    /// reassign them at runtime.
    /// </summary>
    public class PushSwitchConst
    {
        //学生推送消息开关（10小分类+8大分类）
        public static int STUDENT_COURSE_UPDATE = 100101;//【课程】课表更新（单次）
        public static int STUDENT_COURSE_BATCHUPDATE = 100102;//【课程】批量课表更新（批量）
        public static int STUDENT_ATTEND_CARD = 100201;//【考勤】学生打卡成功
        public static int STUDENT_ATTEND_UNATTEND_NOTICE = 100202;//【考勤】出勤到课提醒
        public static int STUDENT_FINANCE_TOPUP = 100301;//【财务】充值
        public static int STUDENT_FINANCE_COMSUME = 100302;//【财务】消费/退费
        public static int STUDENT_FINANCE_REFUND = 100303;//【财务】退款
        public static int STUDENT_FINANCE_TAKECASH = 100304;//【财务】提现

        //老师推送消息开关（11小分类+5大分类）
        public static int TEACHER_COURSE_NEWCOURSE = 110101;//【课程】新开课程
        public static int TEACHER_COURSE_UPDATE = 110102;//【课程】课表更新（单次）
        public static int TEACHER_COURSE_BATCHUPDATE = 110103;//【课程】批量课表更新（批量）
        /// <summary>
        /// This code carries the same bracketed label as the batch update above it; only the
        /// numeric value tells the two apart.
        /// </summary>
        public static int TEACHER_COURSE_DAY_UPDATE = 110104;//【课程】批量课表更新
        public static int TEACHER_FINANCE_PREMIUM = 110201;//【财务】薪资提成
        public static int TEACHER_ATTEND_FORMAL_LEAVE = 110301;//【考勤】正式课请假
        public static int TEACHER_ATTEND_FORMAL_ABSENT = 110302;//【考勤】正式课缺勤退费
        public static int TEACHER_ATTEND_TRIAL_LEAVE = 110303;//【考勤】试听课请假
        public static int TEACHER_ATTEND_TRIAL_ABSENT = 110304;//【考勤】试听课缺勤退费
        public static int TEACHER_NEW_APPLY_FORMAL = 110401;//【学员】新的报名(正式课)
        public static int TEACHER_NEW_APPLY_TRIAL = 110402;//【学员】新的报名(试听课)
        public static int TEACHER_REMOVELESSON_FORMAL = 110501;//【学员】取消约课(正式课)
        public static int TEACHER_REMOVELESSON_TRIAL = 110502;//【学员】取消约课(试听课)
    }
}

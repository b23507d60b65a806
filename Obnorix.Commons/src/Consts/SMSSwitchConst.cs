namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 短信开关常量
    /// </summary>
    public class SMSSwitchConst
    {
        /// <summary>
        /// 学生考勤簽到
        /// </summary>
        public static int STUDENT_ATTEND_SIGNIN = 100101;

        /// <summary>
        /// 学生考勤簽退
        /// </summary>
        public static int STUDENT_ATTEND_SIGNOUT = 100102;

        /// <summary>
        /// 学生财务消费
        /// </summary>
        public static int STUDENT_FINANCE_COMSUME = 100201;

        /// <summary>
        /// 学生财务充值
        /// </summary>
        public static int STUDENT_FINANCE_TOPUP = 100202;
        
        /// <summary>
        /// 学生财务提现
        /// </summary>
        public static int STUDENT_FINANCE_TAKECASH = 100203;
    
    }
}

/*
 * Pairs a student's user ID and name with an attendance card number, all held as strings.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 学生考勤卡号
    /// </summary>
    public class StudentAttendCardNum
    {
        /// <summary>
        /// 学生ID
        /// </summary>
        private string userId;
        /// <summary>
        /// Held as a string, unlike the int StudentId used in the other student models here.
        /// </summary>
        public string UserId { get { return userId; } set { userId = value; } }
        /// <summary>
        /// 学生姓名
        /// </summary>
        private string studentName;
        public string StudentName { get { return studentName; } set { studentName = value; } }
        /// <summary>
        /// 卡号
        /// </summary>
        private string cardNum;
        public string CardNum { get { return cardNum; } set { cardNum = value; } }
    }
}

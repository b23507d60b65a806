/*
 * Result model for a card-scan sign-in: a result code, the student's id and name, the course
 * detail id and a balance. The fields are independent get/set storage, so the ints read zero and
 * the name reads null whenever the producer leaves them unset.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    /// <summary>
    /// 学管依据学员会员卡磁条扫描学员签到
    /// </summary>
    public class StudentSignByHIDCardResp : BaseResponse
    {
        private SignInOrOutResultCode _signInOrOutResultCode; //签到扣考勤消耗结果
        private int _studentId; //扣行消耗的学员的编码
        private string _studentName;
        private int _courseDetailId; //扣消耗课堂编码
        /// <summary>
        /// Held as a double rather than a decimal, so the balance is subject to binary
        /// floating-point rounding.
        /// </summary>
        private double _studentAccountBalance;

        public SignInOrOutResultCode SignInOrOutResultCode
        {
            get { return _signInOrOutResultCode; }
            set { _signInOrOutResultCode = value; }
        }

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public double StudentAccountBalance
        {
            get { return _studentAccountBalance; }
            set { _studentAccountBalance = value; }
        }
    }
}

/*
 * Carries one school's attendance settings to be saved. These are whether the current computer is
 * the primary attendance machine and its MAC address, the IsSignInByHIDNum and IsSignOutByHIDNum
 * choices, and whether sign-in moves on to the next person automatically.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Schools
{
    /// <summary>
    /// 保存校区考勤设置请求
    /// </summary>
    public class SchoolAttendanceSettingSaveReq : BaseRequest
    {
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private bool _isPrimaryAttendComputer;
        /// <summary>
        /// 是否为主考勤机
        /// </summary>
        public bool IsPrimaryAttendComputer
        {
            get { return _isPrimaryAttendComputer; }
            set { _isPrimaryAttendComputer = value; }
        }

        /// <summary>
        /// A plain string with no format check in the setter; null until set.
        /// </summary>
        private string _currComputerMac;
        /// <summary>
        /// 当前电脑的Mac地址
        /// </summary>
        public string CurrComputerMac
        {
            get { return _currComputerMac; }
            set { _currComputerMac = value; }
        }
        private bool _isSignInByHIDNum;
        /// <summary>
        /// 签到方式（三元按钮）
        /// </summary>
        public bool IsSignInByHIDNum
        {
            get { return _isSignInByHIDNum; }
            set { _isSignInByHIDNum = value; }
        }

        /// <summary>
        /// Sign-out counterpart of IsSignInByHIDNum and set independently of it, so sign-in and
        /// sign-out can each take a different value.
        /// </summary>
        private bool _isSignOutByHIDNum;

        public bool IsSignOutByHIDNum
        {
            get { return _isSignOutByHIDNum; }
            set { _isSignOutByHIDNum = value; }
        }

        private bool _isNextAutoSignIn;
        /// <summary>
        /// 签到成功后是否自动签到下一个人
        /// </summary>
        public bool IsNextAutoSignIn
        {
            get { return _isNextAutoSignIn; }
            set { _isNextAutoSignIn = value; }
        }
    }
}

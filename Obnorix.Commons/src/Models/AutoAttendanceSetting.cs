/*
 * Holds the automatic attendance settings as plain get/set properties over private fields, with
 * the defaults set in the field initialisers. A new instance has HidNumAttend and SignInNextLesson
 * set to true, port 4370, and 30 for both lesson-time margins.
 */
namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 自动考勤配置
    /// </summary>
    public class AutoAttendanceSetting
    {
        /// <summary>
        /// 考勤保密
        /// </summary>
        public bool HidNumAttend
        {
            get { return hidNumAttend; }
            set { hidNumAttend = value; }
        }

        public ConnType ConnectionType
        {
            get { return connectionType; }
            set { connectionType = value; }
        }

        public string LanIp
        {
            get { return lanIp; }
            set { lanIp = value; }
        }

        public int LanPort
        {
            get { return lanPort; }
            set { lanPort = value; }
        }

        public string ConnPwd
        {
            get { return connPwd; }
            set { connPwd = value; }
        }

        public int AttendTimeBeforeLesson
        {
            get { return attendTimeBeforeLesson; }
            set { attendTimeBeforeLesson = value; }
        }

        public int AttendTimeAfterLesson
        {
            get { return attendTimeAfterLesson; }
            set { attendTimeAfterLesson = value; }
        }

        public bool SignInNextLesson
        {
            get { return signInNextLesson; }
            set { signInNextLesson = value; }
        }

        #region Member Variables
        private bool hidNumAttend = true;
        /// <summary>
        /// Connection type, LAN address and password have no initialiser. They stay at the enum's
        /// zero value or null until assigned.
        /// </summary>
        private ConnType connectionType;
        private string lanIp;
        private int lanPort = 4370;
        private string connPwd;
        private int attendTimeBeforeLesson = 30;
        private int attendTimeAfterLesson = 30;
        private bool signInNextLesson = true;
        #endregion

    }
}

/*
 * Holds process-wide static state for the attendance-machine layer: one shared
 * IAttendMachineHelper, a disconnect type string, and three callback interfaces that other code
 * registers through their setters. The helper is created lazily as a ZKAttendMachineHelper on
 * first read and reused by every later caller, such as MonitorAttendMachineService.
 * SetAttendMachineCallback raises OnSetAttendMachineCallback directly, so a handler must be
 * subscribed before it is called.
 */
using Obnorix.Events;
using Obnorix.Monitor.Interfaces;
using Obnorix.Monitor.SDKs;

namespace Obnorix.Monitor
{
    /// <summary>
    /// 考勤机定位器
    /// </summary>
    public class MonitorAttendMachineLocator
    {

        /// <summary>
        /// Set through MonitorAttendMachineService.SetDisConnectedType; this class only stores it.
        /// </summary>
        private static string _disConnectedType;

        public static string DisConnectedType
        {
            set { _disConnectedType = value; }
            get { return _disConnectedType; }
        }

        /// <summary>
        /// 摆渡端设置特定的考勤机类的实例化对象
        /// </summary>
        public static event SimpleEventHandler OnSetAttendMachineCallback;

        /// <summary>
        /// 调用考勤机实例化对象的方式
        /// </summary>
        public static IAttendMachineHelper AttendMachineHelper
        {
            get 
            {
                // Created on first read only. There is no public setter and nothing else in this
                // class assigns the field, so it stays the ZK helper for the process lifetime.
                if (_attendMachineHelper == null)
                {
                    _attendMachineHelper = new ZKAttendMachineHelper();
                }
                return _attendMachineHelper;
            }
        }
        #region 手动注册调用委托，保存特定机型事件
        public static void SetAttendMachineCallback()
        {
            // A new object serves only as the sender argument; handlers get no other data.
            object sender = new object();
            OnSetAttendMachineCallback(sender);
        }
        #endregion

        private static IAttendMachineHelper _attendMachineHelper;

        #region  委托方式，保存一个只实例化一个摆渡端的对象
        private static IOnHIDNumClientCallback _onHIDNumClientCallback;

        public static IOnHIDNumClientCallback OnHIDNumClientCallback
        {
            get { return _onHIDNumClientCallback; }
            set { _onHIDNumClientCallback = value; }
        }
        #endregion
        #region 客户端发送连接成功的消息
        private static IOnConnectedClientCallback _onConnectedClientCallback;

        public static IOnConnectedClientCallback OnConnectedClientCallback
        {
            get { return _onConnectedClientCallback; }
            set { _onConnectedClientCallback = value; }
        }
        #endregion
        #region 客户端发送断开的消息
        private static IOnDisConnectedClientCallback _onDisConnectedClientCallback;

        public static IOnDisConnectedClientCallback OnDisConnectedClientCallback
        {
            get { return _onDisConnectedClientCallback; }
            set { _onDisConnectedClientCallback = value; }
        }
        #endregion
    }
}

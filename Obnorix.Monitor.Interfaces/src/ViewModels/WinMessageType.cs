/*
 * Integer codes for window messages: event kinds, disconnect modes and a program exit signal.
 */
namespace Obnorix.Monitor.Interfaces.ViewModels
{
    public class WinMessageType
    {
        public WinMessageType()
        {

        }

        public const int ONHIDNUM = 0; //刷卡
        public const int CONNECT = 1; // 连接
        public const int DISCONNECT = 2; // 断开
        /// <summary>
        /// Disconnect modes reuse 0 and 1, so read them apart from event kinds.
        /// </summary>
        public const int TYPE_DISCONNECT_ALL = 0; // 断开连接并清除数据
        public const int TYPE_DISCONNECT_TODAY_ATTEND = 1;
        public const int EXIT_PROGRAM = -1; // 退出程序

    
    }
}

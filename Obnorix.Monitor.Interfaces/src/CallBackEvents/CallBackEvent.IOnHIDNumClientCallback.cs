using System.Runtime.Remoting.Messaging;

namespace Obnorix.Monitor.Interfaces.CallBackEvents
{
    /// <summary>
    /// 回调事件
    /// </summary>
    public class CallBackEvent
    {
        public CallBackEvent()
        {
        }
        /// <summary>
        /// 连接
        /// </summary>
        public delegate void OnConnectViewCallBack();

        /// <summary>
        /// 断开连接
        /// </summary>
        public delegate void OnDisConnectViewCallBack();
        /// <summary>
        /// 监听卡号
        /// </summary>
        public delegate void OnHiDNumViewCallBack(string cardNum);
    }
}

namespace Obnorix.Monitor.Interfaces
{
    /// <summary>
    /// 监听卡号回调事件
    /// </summary>
    public interface IOnHIDNumClientCallback
    {
        /// <summary>
        /// OneWay makes the remoting call return without waiting, so a slow client never blocks the
        /// sender; exceptions thrown here never reach the caller.
        /// </summary>
        [OneWay]
        void HIDNum(string cardNum);
    }

    /// <summary>
    /// 连接回调事件
    /// </summary>
    public interface IOnConnectedClientCallback
    {
        /// <summary>
        /// Also one-way: the sender gets no confirmation that the client handled the connection.
        /// </summary>
        [OneWay]
        void Connected();
    }
    /// <summary>
    /// 断开连接回调事件
    /// </summary>
    public interface IOnDisConnectedClientCallback
    {
        [OneWay]
        void DisConnected();
    }
}

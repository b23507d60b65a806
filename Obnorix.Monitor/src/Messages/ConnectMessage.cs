/*
 * Carries a sender's host name, IP, port and a text body between machines; [Serializable] lets
 * BinaryFormatter, as used by SerializerUtility, turn it into bytes and back.
 */
using System;

namespace Obnorix.Monitor.Messages
{
    /// <summary>
    ///  机房服务器连接机房服务助手消息
    /// </summary>
    [Serializable]
    public class ConnectMessage
    {
        /// <summary>
        /// 关闭局域网内其他考勤机的消息内容
        /// </summary>
        public static readonly string DISCONNECTED_OTHERMACHINE = "关闭局域网内的其他考勤机";

        /// <summary>
        /// Leaves both strings and Content null and Port 0, for filling through the properties.
        /// </summary>
        public ConnectMessage(){}

        /// <summary>
        /// Sets Port to 0 and leaves Content null, so a message built this way has no body.
        /// </summary>
        public ConnectMessage(string hostName,string iP)
        {
            this.hostName=hostName;
            this.iP = iP;
            this.port=0;
        }

        public ConnectMessage(string hostName, string iP, int port, string content)
        {
            this.hostName = hostName;
            this.iP = iP;
            this.port = port;
            this.content = content;
        }
        /// <summary>
        /// 消息来源主机名称
        /// </summary>
        private string hostName;

        /// <summary>
        /// 获取或设置消息来源主机名称
        /// </summary>
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        /// <summary>
        /// 消息来源主机IP
        /// </summary>
        private string iP;

        /// <summary>
        /// 获取或设置消息来源主机IP
        /// </summary>
        public string IP
        {
            get { return iP; }
            set { iP = value; }
        }

        /// <summary>
        /// 消息来源主机目标端口
        /// </summary>
        private int port;

        /// <summary>
        /// 消息来源主机目标端口
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Message body. The four-argument constructor is the only one that sets it; otherwise it
        /// stays null until Content is assigned.
        /// </summary>
        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

      
    }
}

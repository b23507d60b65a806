/*
 * Sends a string as one UDP datagram to a port on the address in ComputerPortConst.LOCAL_IP. Each
 * call opens its own UdpClient and disposes it after the send. Errors during the send are caught
 * and shown in a message box, unless the common config name is DevTeam.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Obnorix.FrontBase.Consts;
using Obnorix.Commons.Configs;

namespace Obnorix.FrontBase.Helpers
{
    public class UDPSenderHelper
    {
        /// <summary>
        /// 初使化监听端口
        /// </summary>
        public static UdpClient GetLocalSendClient(int localPort)
        {
            // Port 0 lets the operating system pick any free local port.
            return new UdpClient(0);
        }

        
        /// <summary>
        /// 发送UDP消息
        /// </summary>
        public static void SendLocalMessage(int senderPort, int receiverPort, String message)
        {
            using (UdpClient _udpClient = GetLocalSendClient(senderPort))

            {
                // Encoding.Unicode is UTF-16, so "ab" becomes 4 bytes, and the receiver must
                // decode with the same encoding.
                byte[] bytes = Encoding.Unicode.GetBytes(message);

                // A parse error here throws outside the try block below, so it is not caught
                // there.
                IPAddress remoteIPAdress = IPAddress.Parse(ComputerPortConst.LOCAL_IP);

                IPEndPoint ipEnd = new IPEndPoint(remoteIPAdress, receiverPort);

                try
                {
                    _udpClient.Send(bytes, bytes.Length, ipEnd);
                }

                catch (Exception ex)
                {
                    if (ObnorixCommonConfig.ObnorixConfigName != ObnorixConfigName.DevTeam)
                    {
                        System.Windows.Forms.MessageBox.Show("UDP Sender: " + ex.Message);
                    }
                }
            }

        }
    }
}

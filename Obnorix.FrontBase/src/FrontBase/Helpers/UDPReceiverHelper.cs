using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obnorix.FrontBase.Consts;

namespace Obnorix.FrontBase.Helpers
{
    /// <summary>
    /// Receives the local UDP messages sent by UDPSenderHelper (UTF-16 text).
    /// </summary>
    public class UDPReceiverHelper
    {
        public static UdpClient GetLocalUdpReceiver(int port)
        {
            return new UdpClient(new IPEndPoint(IPAddress.Parse(ComputerPortConst.LOCAL_IP), port));
        }

        /// <summary>
        /// Reads messages on a background task and hands each one to receiver on the UI thread of
        /// control, until the client is closed.
        /// </summary>
        public static void ListenMessage(Control control, UdpClient udpClient, int port, Action<string> receiver)
        {
            Task.Run(() =>
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, port);
                while (true)
                {
                    byte[] bytes = udpClient.Receive(ref remote);
                    control.BeginInvoke(receiver, Encoding.Unicode.GetString(bytes));
                }
            });
        }
    }
}

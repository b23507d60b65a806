/*
 * Calls the monitor program's attendance service over .NET Remoting on a local TCP port. The
 * static constructor registers a client TCP channel once, before any member runs. After that, each
 * public member gets a fresh proxy from GetRemoteService and forwards the call. IsConnected and
 * DisConnected shield callers from failures. RemoveByUseId, SetCardUserInfo and SetAttendMachine
 * let remoting exceptions reach the caller.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Obnorix.FrontBase.Consts;
using Obnorix.Monitor.Interfaces;

namespace Obnorix.MonitorClients
{

    public   class RemoteAttendMachineServiceClient
    {
        /// <summary>
        /// 静态构造方式 注册远程服务通道
        /// </summary>
        static RemoteAttendMachineServiceClient()
        {

            
                #region 注册远程服务通道
                //声明一个Channel,并进行注册
                //这是一个TCP通道
                IChannel tcpChanel = new TcpChannel(0);
                //注册该通道
                ChannelServices.RegisterChannel(tcpChanel, false);

                #endregion
        }

       

        /// <summary>
        /// The process check comes first, so no remote call is made while the monitor is not
        /// running. A SocketException from the call gives false, while any other exception
        /// propagates.
        /// </summary>
        public  static bool IsConnected
        {
            get
            {
                bool isTrun = false;
                try
                {

                    if (!MonitorProcessHelper.IsProcessExist())
                    {
                        return false;
                    }
                    isTrun = GetRemoteService().GetIsConnected();

                }
                catch (SocketException) { }
                return isTrun;
            }
           
        }

        /// <summary>
        /// Every exception from the remote call is swallowed, so calling this while the monitor is
        /// down does nothing.
        /// </summary>
        public static void DisConnected() {
            try
            {
                GetRemoteService().DisConnected();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// There is no catch here, so unlike IsConnected, a connection failure reaches the caller.
        /// </summary>
        public static bool RemoveByUseId(int UserId)
        {
            return GetRemoteService().RemoveByUseId(UserId);
        }


        public static void SetCardUserInfo(string cardNum,string userId,string studentName)
        {
            GetRemoteService().SetCardUserInfo(cardNum,userId,studentName);
        }

        public static void SetAttendMachine()
        {
            GetRemoteService().SetAttendMachine();
        }


        /// <summary>
        /// Pings the host and, unless the reply status is DestinationProtocolUnreachable, tries a
        /// TCP connect. It returns true only if the client is connected when the finally block
        /// runs. Ping or connect failures are written to the console and leave the result false.
        /// </summary>
        private static bool TryTCPConnection(string ip, int port)
        {
            bool Active = false;
            TcpClient tcpScan = new TcpClient();
            try
            {
                Ping pingSender = new Ping();
                PingReply reply = pingSender.Send(ip);
           
           
                if(reply.Status != IPStatus.DestinationProtocolUnreachable)
                    tcpScan.Connect(ip, port);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Active = false;

            }
            finally
            {
                if (tcpScan != null)
                {
                    if (tcpScan.Connected)
                    {
                        Active = true; //有连接，即端口活动
                    }
                    tcpScan.Close();
                    tcpScan = null;
                }
            }

            return Active;
        }

        static IRemoteAttendMachineService GetRemoteService()
        {
            IRemoteAttendMachineService service = (IRemoteAttendMachineService)Activator.GetObject(
               typeof(IRemoteAttendMachineService),
               "tcp://localhost:" + ComputerPortConst.MONITOR_REMOTING_PORT + "/RemoteAttendMachineService");
            return service;
        }

    }
}

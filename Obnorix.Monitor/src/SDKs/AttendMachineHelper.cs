/*
 * Defines how an attendance machine is reached and the contract for a helper that connects by LAN
 * or serial port, raises connect, disconnect and card-read events, reads and edits the card users
 * stored on the device, and checks whether the link still works.
 */
using System.Collections.Generic;
using zkemkeeper;
using Obnorix.Controls.Dialog;

using Obnorix.Commons.Utilities;
using System;
using System.Management;
using System.Windows.Forms;
using Obnorix.Monitor.Interfaces;
using Obnorix.Events;
using System.Timers;
using Obnorix.Services.Interfaces;


namespace Obnorix.Monitor.SDKs
{
    public enum ConnectWay
    {
        None = 0,
        Lan = 1,
        Com = 2
    }

    /// <summary>
    /// ComVisible exposes this delegate type to COM.
    /// </summary>
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public delegate void HIDNumEventHandler(IAttendMachineHelper sender, string cardNum, int iUseId);

    public interface IAttendMachineHelper
    {
        bool IsConnected { get; set; }

        int ConnectErrorCode { get; }

        ConnectWay ConnectWay { get; }

        void ConnByLAN(string ip, int port, string password);

        void ConnByCOM(string machince, int comId, int baudRate, string password);

        void DisConnected();

        event SimpleEventHandler OnConnected;

        event SimpleEventHandler OnDisConnected;

        /// <summary>
        /// Raised with the card number read and a user id.
        /// </summary>
        event HIDNumEventHandler OnHIDNum;

        /// <summary>设置人员信息的卡号、用户ID及用户名称</summary>
        bool SetCardUserInfo(string cardNum, string userId, string userName);

        /// <summary>删除用户人员信息</summary>
        bool RemoveByUseId(int userId);

        /// <summary>获取机器中的所有用户信息</summary>
        IList<CardUserInfo> GetAllUserInfoList();

        /// <summary>
        /// These three methods let callers check the link in different ways: the session, a TCP
        /// connection, or a ping.
        /// </summary>
        bool IsSessionHolding();

        bool TryTCPConnection();

        bool TryPing();
    }
}

/*
 * Wraps one zkemkeeper CZKEM session so the program can connect to an attendance machine over LAN
 * or a serial port, keep card users on it, and receive card swipes. Both connect methods end in
 * SetConnected, which sets IsConnected, ConnectErrorCode and ConnectWay together and raises
 * OnConnected only on success; DisConnected resets them. TryTCPConnection and TryPing probe the
 * address saved by ConnByLAN, so they rely on ConnByLAN having run. Each swipe from the SDK is
 * matched against the user list read back from the device before OnHIDNum is raised.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Obnorix.Events;
using Obnorix.Monitor.Interfaces;
using Obnorix.Monitor.Interfaces.ViewModels;
using zkemkeeper;

namespace Obnorix.Monitor.SDKs
{
    /// <summary>
    /// The attendance machine reached through the zkemkeeper SDK (machine number 1).
    /// </summary>
    public class ZKAttendMachineHelper : IAttendMachineHelper
    {
        private const int MACHINE_NUMBER = 1;

        /// <summary>
        /// The one SDK object behind every call, so all methods share its connection and its
        /// user-reading buffer.
        /// </summary>
        private readonly CZKEM _czkem = new CZKEM();

        /// <summary>
        /// _ip and _port are set only by ConnByLAN; a COM connection leaves their earlier values.
        /// </summary>
        private string _ip;

        private int _port;

        public ZKAttendMachineHelper()
        {
            _czkem.OnHIDNum += CZKEM_OnHIDNum;
        }

        public bool IsConnected { get; set; }

        public int ConnectErrorCode { get; private set; }

        public ConnectWay ConnectWay { get; private set; }

        public event SimpleEventHandler OnConnected;

        public event SimpleEventHandler OnDisConnected;

        public event HIDNumEventHandler OnHIDNum;

        public void ConnByLAN(string ip, int port, string password)
        {
            _ip = ip;
            _port = port;
            // The password is set before the connect call, so it is already in effect when the
            // connection is made.
            SetCommPassword(password);
            SetConnected(_czkem.Connect_Net(ip, port), ConnectWay.Lan);
        }

        public void ConnByCOM(string machince, int comId, int baudRate, string password)
        {
            SetCommPassword(password);
            // The machine text is parsed with Convert.ToInt32, which throws on non-numeric text,
            // and passed between the port id and the baud rate.
            SetConnected(_czkem.Connect_Com(comId, Convert.ToInt32(machince), baudRate), ConnectWay.Com);
        }

        private void SetCommPassword(string password)
        {
            if (!string.IsNullOrEmpty(password))
            {
                // The password must be numeric text, e.g. "1234" becomes 1234; other text makes
                // Convert.ToInt32 throw FormatException.
                _czkem.SetCommPassword(Convert.ToInt32(password));
            }
        }

        private void SetConnected(bool isConnected, ConnectWay connectWay)
        {
            // The device raises card swipes only for the events registered after connecting.
            IsConnected = isConnected && _czkem.RegEvent(MACHINE_NUMBER, 65535);
            // A refused connection and a failed event registration give the same error code;
            // success resets it to 0.
            ConnectErrorCode = IsConnected ? 0 : ConnectError.STATE_MACHINE_NOACCESS;
            ConnectWay = IsConnected ? connectWay : ConnectWay.None;
            // A failed attempt raises no event, so callers learn of it only from IsConnected or
            // ConnectErrorCode.
            if (IsConnected && OnConnected != null)
            {
                OnConnected(this);
            }
        }

        public void DisConnected()
        {
            _czkem.Disconnect();
            IsConnected = false;
            ConnectWay = ConnectWay.None;
            if (OnDisConnected != null)
            {
                // Raised even when no connection was open.
                OnDisConnected(this);
            }
        }

        public bool SetCardUserInfo(string cardNum, string userId, string userName)
        {
            // SSR_SetUserInfo takes no card argument, so the card is staged on the SDK just before
            // it; the user gets an empty password and privilege 0.
            _czkem.SetStrCardNumber(cardNum);
            return _czkem.SSR_SetUserInfo(MACHINE_NUMBER, userId, userName, "", 0, true);
        }

        public bool RemoveByUseId(int userId)
        {
            // Backup number 12 removes the user with all of its enrolled data.
            return _czkem.SSR_DeleteEnrollData(MACHINE_NUMBER, userId.ToString(), 12);
        }

        public IList<CardUserInfo> GetAllUserInfoList()
        {
            IList<CardUserInfo> userInfoList = new List<CardUserInfo>();
            string userId, userName, password, cardNum;
            int privilege;
            bool enabled;
            // Loads the user list into the SDK, which SSR_GetAllUserInfo then returns one user per
            // call until it returns false.
            _czkem.ReadAllUserID(MACHINE_NUMBER);
            while (_czkem.SSR_GetAllUserInfo(MACHINE_NUMBER, out userId, out userName, out password, out privilege, out enabled))
            {
                // Reads the card of the user the loop just returned.
                _czkem.GetStrCardNumber(out cardNum);
                userInfoList.Add(new CardUserInfo { UserId = userId, UserName = userName, CardNum = cardNum });
            }
            return userInfoList;
        }

        public bool IsSessionHolding()
        {
            // Reports the cached flag without asking the device.
            return IsConnected;
        }

        public bool TryTCPConnection()
        {
            try
            {
                using (TcpClient tcpClient = new TcpClient())
                {
                    tcpClient.Connect(_ip, _port);
                    return true;
                }
            }
            catch (SocketException)
            {
                // Only SocketException becomes false; any other exception reaches the caller.
                return false;
            }
        }

        public bool TryPing()
        {
            // Unlike TryTCPConnection, nothing here is caught, so a Ping failure throws.
            return new Ping().Send(_ip).Status == IPStatus.Success;
        }

        /// <summary>
        /// Passes the swiped card on with the id of the user that holds it (0 when no user does).
        /// </summary>
        private void CZKEM_OnHIDNum(int cardNumber)
        {
            string cardNum = cardNumber.ToString();
            int userId = 0;
            // The whole user list is read from the device on every swipe. The last user holding
            // the card wins, and a match with a non-numeric id sets userId back to 0.
            foreach (CardUserInfo userInfo in GetAllUserInfoList())
            {
                if (userInfo.CardNum == cardNum)
                {
                    int.TryParse(userInfo.UserId, out userId);
                }
            }
            if (OnHIDNum != null)
            {
                OnHIDNum(this, cardNum, userId);
            }
        }
    }
}

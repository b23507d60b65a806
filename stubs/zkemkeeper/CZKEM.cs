// Stands in for the attendance machine SDK zkemkeeper (the device's COM library, which can't be had
// here): only the CZKEM members ZKAttendMachineHelper calls. It keeps the device's users and cards in
// memory, and while connected raises OnHIDNum for each card number written, one a line, to the file
// that the environment variable ZKEMKEEPER_SWIPE_FILE names; the file is removed once read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace zkemkeeper
{
    public delegate void _IZKEMEvents_OnHIDNumEventHandler(int CardNumber);

    public class CZKEM
    {
        private class User
        {
            public string Name;
            public string CardNumber;
        }

        /// <summary>The device's users by enroll number (one device per process).</summary>
        private static readonly SortedDictionary<string, User> users = new SortedDictionary<string, User>();

        private string strCardNumber = "";
        private IEnumerator<KeyValuePair<string, User>> userReader;
        private Timer swipeTimer;

        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;

        public bool Connect_Net(string IPAdd, int Portl)
        {
            return Connect();
        }

        public bool Connect_Com(int ComPort, int MachineNumber, int BaudRate)
        {
            return Connect();
        }

        private bool Connect()
        {
            Disconnect();
            swipeTimer = new Timer(ReadSwipes, Environment.GetEnvironmentVariable("ZKEMKEEPER_SWIPE_FILE"), 200, 200);
            return true;
        }

        public void Disconnect()
        {
            if (swipeTimer != null)
            {
                swipeTimer.Dispose();
                swipeTimer = null;
            }
        }

        public bool SetCommPassword(int CommKey)
        {
            return true;
        }

        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            return true;
        }

        public bool SetStrCardNumber(string ACardNumber)
        {
            strCardNumber = ACardNumber;
            return true;
        }

        public bool GetStrCardNumber(out string ACardNumber)
        {
            ACardNumber = strCardNumber;
            return true;
        }

        /// <summary>Takes the card number last given to SetStrCardNumber.</summary>
        public bool SSR_SetUserInfo(int dwMachineNumber, string dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled)
        {
            lock (users)
            {
                users[dwEnrollNumber] = new User { Name = Name, CardNumber = strCardNumber };
            }
            return true;
        }

        public bool SSR_DeleteEnrollData(int dwMachineNumber, string dwEnrollNumber, int dwBackupNumber)
        {
            lock (users)
            {
                return users.Remove(dwEnrollNumber);
            }
        }

        public bool ReadAllUserID(int dwMachineNumber)
        {
            lock (users)
            {
                userReader = new List<KeyValuePair<string, User>>(users).GetEnumerator();
            }
            return true;
        }

        /// <summary>Gives the next user read by ReadAllUserID; its card number follows from GetStrCardNumber.</summary>
        public bool SSR_GetAllUserInfo(int dwMachineNumber, out string dwEnrollNumber, out string Name, out string Password, out int Privilege, out bool Enabled)
        {
            bool hasUser = userReader.MoveNext();
            dwEnrollNumber = hasUser ? userReader.Current.Key : null;
            Name = hasUser ? userReader.Current.Value.Name : null;
            strCardNumber = hasUser ? userReader.Current.Value.CardNumber : "";
            Password = "";
            Privilege = 0;
            Enabled = true;
            return hasUser;
        }

        private void ReadSwipes(object swipeFile)
        {
            string path = (string)swipeFile;
            if (path == null || !File.Exists(path))
            {
                return;
            }
            string[] cardNumbers = File.ReadAllLines(path);
            File.Delete(path);
            foreach (string cardNumber in cardNumbers)
            {
                if (cardNumber.Trim().Length > 0 && OnHIDNum != null)
                {
                    OnHIDNum(int.Parse(cardNumber.Trim()));
                }
            }
        }
    }
}

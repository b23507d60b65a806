/*
 * A server address and port together with a DeadLine time and a ValidDays count. The class stores
 * the last two separately and never derives one from the other.
 */
using System;

namespace Obnorix.Commons.Models.Tables.ServerConfigs
{
    public class ServerHost
    {
        private string _ip;
        public string IP
        {
            get { return _ip; }
            set { _ip = value; }
        }
        /// <summary>
        /// Port is an int with no range check, so values outside 0 to 65535 are stored as given.
        /// </summary>
        private int _port;
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        private DateTime _deadLine;
        public DateTime DeadLine
        {
            get { return _deadLine; }
            set { _deadLine = value; }
        }
        private int _validDays;
        public int ValidDays
        {
            get { return _validDays; }
            set { _validDays = value; }
        }
    }
}

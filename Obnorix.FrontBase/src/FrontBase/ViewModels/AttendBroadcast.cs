/*
 * Serializable record describing a broadcast sender: host name, IP text, port and a BroadcastType.
 * Each property reads and writes its own field with no checks, so null strings or any port number
 * are stored as given.
 */
using System;
using Obnorix.FrontBase.ViewModels;

namespace Obnorix.FrontBase.ViewModels
{
    [Serializable]
    public class AttendBroadcast
    {
        private string hostName;

        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        private string iP;

        public string IP
        {
            get { return iP; }
            set { iP = value; }
        }

        private int port;

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private BroadcastType _broadcaseType;

        public BroadcastType BroadcaseType
        {
            get { return _broadcaseType; }
            set { _broadcaseType = value; }
        }
        
    }
}

/*
 * Request for sending SMS messages. It holds an array of SMS records, a list of SMSReceiver
 * entries, a school id, a channel string and a default-send flag. Messages and receivers sit in
 * separate collections, one an array and one an IList. Nothing here matches them up or checks
 * either for null.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.SMSs;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class SMSSendRequest : BaseRequest
    {
        private SMS[] _smses;

        public SMS[] Smses
        {
            get { return _smses; }
            set { this._smses = value; }
        }

        private IList<SMSReceiver> _receiverStudentList;

        public IList<SMSReceiver> ReceiverStudentList
        {
            get { return _receiverStudentList; }
            set { this._receiverStudentList = value; }
        }
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _sMSchannel;

        public string SMSChannel
        {
            get { return _sMSchannel; }
            set { _sMSchannel = value; }
        }

        private bool _isSendDefault;

        public bool IsSendDefault
        {
            get { return _isSendDefault; }
            set { _isSendDefault = value; }
        }
        
    }
}

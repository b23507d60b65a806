/*
 * Paged request for the receivers of one SMS, named by SmsId, with an IsGroup flag that defaults
 * to false.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class GetSMSReceiverRequest:PaginateRequest
    {
        private int _smsId;

        public int SmsId
        {
            get { return _smsId; }
            set { _smsId = value; }
        }

        private bool _isGroup;       

        public bool IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }
    }
}

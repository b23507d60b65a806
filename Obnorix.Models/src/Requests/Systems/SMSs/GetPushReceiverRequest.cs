/*
 * Paged request that adds one push id to the members it inherits from PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class GetPushReceiverRequest : PaginateRequest
    {
        private int _pushId;

        public int PushId
        {
            get { return _pushId; }
            set { _pushId = value; }
        }
    }
}

/*
 * Collects one receiver's messages in a single reply: a paged SMS table, a paged push table and
 * the successful push messages, each held in its own nested response.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.SMSs
{
    public class GetMessageWholeByReceiverResp : BaseResponse
    {
        private PaginateDataTableResponse _smsMessageDataTableResponse;
        private PaginateDataTableResponse _pushMessageDataTableResponse;

        /// <summary>
        /// Each nested response is assigned on its own and starts null.
        /// </summary>
        private GetSuccessPushMessageResp _successPushResponse;

        public PaginateDataTableResponse SMSMessageDataTableResponse
        {
            get { return _smsMessageDataTableResponse; }
            set { _smsMessageDataTableResponse = value; }
        }
        public PaginateDataTableResponse PushMessageDataTableResponse
        {
            get { return _pushMessageDataTableResponse; }
            set { _pushMessageDataTableResponse = value; }
        }
        public GetSuccessPushMessageResp SuccessPushResponse
        {
            get { return _successPushResponse; }
            set { _successPushResponse = value; }
        }
    }
}

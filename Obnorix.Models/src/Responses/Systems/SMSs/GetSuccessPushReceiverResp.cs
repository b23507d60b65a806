/*
 * Paged DataTable response that adds a PushErrorCode result, so the code can be read alongside the
 * rows.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Models.Responses.Systems.SMSs
{
    public class GetSuccessPushReceiverResp:PaginateDataTableResponse
    {
        private PushErrorCode _resultCode;

        public PushErrorCode ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
    }
}

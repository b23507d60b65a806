/*
 * Paged DataTable response for successfully pushed messages that adds a PushErrorCode. If never
 * set, ResultCode holds the enum's zero value.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Models.Responses.Systems.SMSs
{
    /// <summary>
    /// 获取推送成功的消息响应
    /// </summary>
    public class GetSuccessPushMessageResp : PaginateDataTableResponse
    {
        private PushErrorCode _resultCode;

        public PushErrorCode ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
    }
}

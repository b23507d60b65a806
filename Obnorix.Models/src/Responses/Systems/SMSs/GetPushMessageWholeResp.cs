/*
 * Wraps a GetSuccessPushMessageResp in a BaseResponse through one plain property that is null
 * until assigned.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.SMSs
{
	public class GetPushMessageWholeResp : BaseResponse
	{
		private GetSuccessPushMessageResp _successPushResponse;
		
		public GetSuccessPushMessageResp SuccessPushResponse
		{
			get
			{
				return _successPushResponse;
			}
			set
			{
				_successPushResponse = value;
			}
		}
	}
}

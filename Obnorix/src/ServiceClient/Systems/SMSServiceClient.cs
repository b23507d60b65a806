/*
 * Forwards the SMS and push-message operations of ISMSService to a remote endpoint. The
 * constructor fixes that endpoint once, from ServiceClientConfig.EndPointBaseHost plus this
 * class's relative path. After that, every public method hands three things to the inherited
 * InvokeServiceMethod: its request, a delegate that calls the matching Channel method, and the
 * literal 1. No request or response is inspected or altered here; the result is returned to the
 * caller as is.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.Models.Responses.Systems.SMSs;
using Obnorix.ServiceClient;
using Obnorix.ServiceClient.Systems;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces.Systems;
using Obnorix.Commons.Utilities;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.ServiceClient.Systems
{
    public class SMSServiceClient : ServiceClientBase<ISMSService>, ISMSService
    {
        /// <summary>
        /// This path is joined to the base host by plain string concatenation, so the base host
        /// must not end in a slash, or the address will contain two slashes in a row.
        /// </summary>
        const string relativeAddress = "/Systems/SMSService.svc";

        public SMSServiceClient()
        {
            // The concatenation runs once per instance, so a later change to EndPointBaseHost
            // affects only clients constructed after the change.
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #region
        public PaginateDataTableResponse GetSendMessages(SMSPersonalHomeRequest req)
        {
            // The anonymous delegate captures req, so the remote call sees the same request object
            // that is also passed as the first argument. The trailing 1 is the same in every
            // method of this class, so changing it in one method makes only that call differ from
            // the rest.
            return InvokeServiceMethod<PaginateDataTableResponse>(req, delegate
            {
                return Channel.GetSendMessages(req);
            }, 1);
        }

        public SMSGroupHomeResponse GetGroupSendMessages(SMSGroupHomeRequest req)
        {
            return InvokeServiceMethod<SMSGroupHomeResponse>(req, delegate
            {
                return Channel.GetGroupSendMessages(req);
            }, 1);
        }


        //重发
        public BaseResponse ResendMessages(ResendMessageRequest req)
        {
             // This method takes ResendMessageRequest, while ResendGroupMessages takes
             // ResendGroupMessageRequest. The two resend paths are separate remote operations, and
             // neither falls back to the other.
             return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.ResendMessages(req);
            }, 1);
        }
        //重发
        public BaseResponse ResendGroupMessages(ResendGroupMessageRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
           {
               return Channel.ResendGroupMessages(req);
           }, 1);
        }

        public BaseResponse SendMessages(SMSSendRequest req)
        {
            // SendMessages and SendGroupMessages differ only in request type (SMSSendRequest
            // versus GSMSSendRequest) and in which Channel method the delegate calls. Both return
            // a bare BaseResponse.
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.SendMessages(req);
            }, 1);
        }

        public PaginateDataTableResponse GetSMSReceiver(GetSMSReceiverRequest req)
        {
            return InvokeServiceMethod<PaginateDataTableResponse>(req, delegate
           {
               return Channel.GetSMSReceiver(req);
           }, 1);
        }

        public BaseResponse SendGroupMessages(GSMSSendRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
          {
              return Channel.SendGroupMessages(req);
          }, 1);
        }

        public BaseResponse DeleteMessages(SimpleRequest<int> req)
        {
            // DeleteMessages, DeleteGroupMessages and DeletePushMessage all take
            // SimpleRequest<int>, so the compiler cannot catch a call to the wrong one. Only the
            // method chosen decides which remote delete runs.
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.DeleteMessages(req);
            }, 1);
        }

        public BaseResponse DeleteGroupMessages(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.DeleteGroupMessages(req);
            }, 1);
        }

        public SMSGroupLoadByCourseResp GetSMSGroupSendDataByCourse(SMSGroupLoadByCourseReq req)
        {
            return InvokeServiceMethod<SMSGroupLoadByCourseResp>(req,
                delegate { return Channel.GetSMSGroupSendDataByCourse(req); }, 1);
        }

        /// <summary>
        /// 获取Excel短信接收人
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SMSGroupLoadByFileResp GetSMSGroupSendDataByFile(SMSGroupLoadByFileReq req)
        {
            return InvokeServiceMethod<SMSGroupLoadByFileResp>(req,
                delegate { return Channel.GetSMSGroupSendDataByFile(req); }, 1);
        }


        public SimpleResponse<PushErrorCode> SendPushMessage(SendPushMessageRequest req)
        {
            // The response wraps a PushErrorCode, and this method returns it without examining it;
            // the caller is left to read the code.
            return InvokeServiceMethod<SimpleResponse<PushErrorCode>>(req, delegate
            {
                return Channel.SendPushMessage(req);
            }, 1);
        }

        public BaseResponse DeletePushMessage(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.DeletePushMessage(req);
            }, 1);
        }

        public BaseResponse UpdatePushMessage(SimpleRequest<PushMessage> req)
        {
            // The whole PushMessage travels inside the SimpleRequest, whereas DeletePushMessage
            // carries only an int.
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.UpdatePushMessage(req);
            }, 1);
        }

        public PaginateDataTableResponse GetFailPushReceiver(GetPushReceiverRequest req)
        {
            // GetFailPushReceiver and GetSuccessPushReceiver take the same GetPushReceiverRequest
            // but return different types: a paginated table here, and GetSuccessPushReceiverResp
            // in the other method.
            return InvokeServiceMethod<PaginateDataTableResponse>(req, delegate
            {
                return Channel.GetFailPushReceiver(req);
            }, 1);
        }

        /// <summary>
        /// 获取已经推送成功的接收人(只有发送方才有权限)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetSuccessPushReceiverResp GetSuccessPushReceiver(GetPushReceiverRequest req)
        {
            return InvokeServiceMethod<GetSuccessPushReceiverResp>(req, delegate
            {
                return Channel.GetSuccessPushReceiver(req);
            }, 1);
        }

        /// <summary>
        /// 获取接受人的推送消息整条
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetMessageWholeByReceiverResp GetMessageWholeByReceiver(GetMessageWholeByReceiverReq req)
        {
            return InvokeServiceMethod<GetMessageWholeByReceiverResp>(req, delegate
            {
                return Channel.GetMessageWholeByReceiver(req);
            }, 1);
        }

        /// <summary>
        /// 根据接受者读取短信内容(Receiver表)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PaginateDataTableResponse GetSMSMessageByReceiver(GetSMSMessageByReceiverReq req)
        {
            return InvokeServiceMethod<PaginateDataTableResponse>(req, delegate
            {
                return Channel.GetSMSMessageByReceiver(req);
            }, 1);
        }

        /// <summary>
        /// 获取推送成功消息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetSuccessPushMessageResp GetSuccessPushMessage(GetSuccessPushMessageReq req)
        {
            return InvokeServiceMethod<GetSuccessPushMessageResp>(req, delegate
            {
                return Channel.GetSuccessPushMessage(req);
            }, 1);
        }

        /// <summary>
        /// 读取推送消息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetPushMessageWholeResp GetPushMessageWhole(GetPushMessageWholeReq req)
        {
            return InvokeServiceMethod<GetPushMessageWholeResp>(req, delegate
            {
                return Channel.GetPushMessageWhole(req);
            }, 1);
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse CourseAttendDetailSendMessage(CourseAttendSendMessageReq req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.CourseAttendDetailSendMessage(req);
            }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetParentPhonesByStudentIds(SimpleRequest<IList<int>> req)
        {
            // GetParentPhonesByStudentIds and GetStudentPhonesByStudentIds share both their
            // request and response types, so the method name alone selects which remote lookup
            // runs.
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(req, delegate
            {
                return Channel.GetParentPhonesByStudentIds(req);
            }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetStudentPhonesByStudentIds(SimpleRequest<IList<int>> req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(req, delegate
            {
                return Channel.GetStudentPhonesByStudentIds(req);
            }, 1);
        }

        public GetSearchReceiverInitInfoResp GetSearchReceiverInitInfo(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<GetSearchReceiverInitInfoResp>(req, delegate
            {
                return Channel.GetSearchReceiverInitInfo(req);
            }, 1);
        }

        public SimpleResponse<List<SMSReceiver>> GetReceivers(GetReceiversReq req)
        {
             // The return type uses the concrete List<SMSReceiver> rather than IList to match the
             // ISMSService signature this class implements implicitly. Changing one without the
             // other stops the class from compiling.
             return InvokeServiceMethod<SimpleResponse<List<SMSReceiver>>>(req, delegate
            {
                return Channel.GetReceivers(req);
            }, 1);
        }
        #endregion
    }
}

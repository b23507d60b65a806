/*
 * Declares the WCF contract for text and push messages: listing sent messages, single and group
 * sends and resends, deletes, receiver lookups and per-receiver histories. Each
 * [OperationContract] takes one request. Most list results come back as PaginateDataTableResponse,
 * while calls that load a whole screen's data return their own response types.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.Models.Responses.Systems.SMSs;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of SMSServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ISMSService
    {
        /// <summary>
        /// Personal and group messages have parallel calls: GetSendMessages and
        /// GetGroupSendMessages, ResendMessages and ResendGroupMessages, SendMessages and
        /// SendGroupMessages, DeleteMessages and DeleteGroupMessages.
        /// </summary>
        [OperationContract]
        PaginateDataTableResponse GetSendMessages(SMSPersonalHomeRequest req);

        [OperationContract]
        SMSGroupHomeResponse GetGroupSendMessages(SMSGroupHomeRequest req);

        [OperationContract]
        BaseResponse ResendMessages(ResendMessageRequest req);

        [OperationContract]
        BaseResponse ResendGroupMessages(ResendGroupMessageRequest req);

        [OperationContract]
        BaseResponse SendMessages(SMSSendRequest req);

        [OperationContract]
        PaginateDataTableResponse GetSMSReceiver(GetSMSReceiverRequest req);

        [OperationContract]
        BaseResponse SendGroupMessages(GSMSSendRequest req);

        [OperationContract]
        BaseResponse DeleteMessages(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse DeleteGroupMessages(SimpleRequest<int> req);

        /// <summary>
        /// Group-send data can be loaded from a course or from a file, and each way has its own
        /// request and response pair.
        /// </summary>
        [OperationContract]
        SMSGroupLoadByCourseResp GetSMSGroupSendDataByCourse(SMSGroupLoadByCourseReq req);

        [OperationContract]
        SMSGroupLoadByFileResp GetSMSGroupSendDataByFile(SMSGroupLoadByFileReq req);

        /// <summary>
        /// Unlike the other send calls, this one returns a PushErrorCode rather than a bare
        /// BaseResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<PushErrorCode> SendPushMessage(SendPushMessageRequest req);

        [OperationContract]
        BaseResponse DeletePushMessage(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse UpdatePushMessage(SimpleRequest<PushMessage> req);

        /// <summary>
        /// Failed receivers come back as a paged table and successful ones in
        /// GetSuccessPushReceiverResp, although both calls take the same GetPushReceiverRequest.
        /// </summary>
        [OperationContract]
        PaginateDataTableResponse GetFailPushReceiver(GetPushReceiverRequest req);

        [OperationContract]
        GetSuccessPushReceiverResp GetSuccessPushReceiver(GetPushReceiverRequest req);

        [OperationContract]
        GetMessageWholeByReceiverResp GetMessageWholeByReceiver(GetMessageWholeByReceiverReq req);

        [OperationContract]
        PaginateDataTableResponse GetSMSMessageByReceiver(GetSMSMessageByReceiverReq req);

        [OperationContract]
        GetSuccessPushMessageResp GetSuccessPushMessage(GetSuccessPushMessageReq req);

        [OperationContract]
        GetPushMessageWholeResp GetPushMessageWhole(GetPushMessageWholeReq req);

        [OperationContract]
        BaseResponse CourseAttendDetailSendMessage(CourseAttendSendMessageReq req);

        /// <summary>
        /// Both phone lookups take a list of int ids and return ComboBoxEntry pairs.
        /// </summary>
        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetParentPhonesByStudentIds(SimpleRequest<IList<int>> req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetStudentPhonesByStudentIds(SimpleRequest<IList<int>> req);

        [OperationContract]
        GetSearchReceiverInitInfoResp GetSearchReceiverInitInfo(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<List<SMSReceiver>> GetReceivers(GetReceiversReq req);
    }
}

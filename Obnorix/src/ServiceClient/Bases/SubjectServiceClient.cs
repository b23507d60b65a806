/*
 * Client-side proxy for the subject service. Each ISubjectService member hands InvokeServiceMethod
 * the request, an anonymous delegate that calls the same-named method on Channel, and the literal
 * 1, then returns whatever InvokeServiceMethod returns. The only state set here is remoteAddr,
 * built in the constructor from the configured base host and a fixed relative path. Calls cover
 * subject and combo lists, batch saves, priority updates and removals; several of them return a
 * DataTable inside a SimpleResponse.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Models.Requests.Bases.Subjects;
using Obnorix.Models.Responses.Bases.Subjects;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.ServiceClients;

namespace Obnorix.ServiceClient.Bases
{
    /// <summary>
    /// 科目服务客户端
    /// </summary>
    public class SubjectServiceClient : ServiceClientBase<ISubjectService>, ISubjectService
    {
        /// <summary>
        /// Appended as-is to the base host, and it already starts with a slash, so a host value
        /// ending in a slash would yield a double slash.
        /// </summary>
        private const string relativeAddress = "/Bases/SubjectService.svc";

        public SubjectServiceClient()
            : base()
        {
            // Runs after base() has finished, so this assignment replaces any address the base
            // set. A host value H gives H/Bases/SubjectService.svc.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #region ISubjectService 成员

        public SubjectHomeResponse GetAll(SubjectHomeRequest req)
        {
            // The delegate captures req and defers the Channel call until InvokeServiceMethod runs
            // it. Every method below follows this same pattern with the same trailing 1.
            return InvokeServiceMethod<SubjectHomeResponse>(req, delegate
            {
                return Channel.GetAll(req);
            }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetComboListByCondition(GetSubjectListByConditionReq req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(req, delegate
            {
                return Channel.GetComboListByCondition(req);
            }, 1);
        }

        public SimpleResponse<DataTable> BatchSaveSchoolSubjects(SchoolSubjectBatchSaveRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, delegate
            {
                return Channel.BatchSaveSchoolSubjects(req);
            }, 1);
        }

        /// <summary>
        /// Sends an IList&lt;int&gt; wrapped in a SimpleRequest and returns only the BaseResponse
        /// from the call.
        /// </summary>
        public BaseResponse RemoveSubjectRecord(SimpleRequest<IList<int>> req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.RemoveSubjectRecord(req);
            }, 1);
        }

        public SubjectHomeResponse UpdateAndSaveSubjects(SubjectUpdateAndSaveRequest req)
        {
            return InvokeServiceMethod<SubjectHomeResponse>(req, delegate
            {
                return Channel.UpdateAndSaveSubjects(req);
            }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetSubjectList(BaseRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(req, delegate
            {
                return Channel.GetSubjectList(req);
            }, 1);
        }

        public SubjectHomeResponse BatchSaveSubjects(SubjectAddRequest req)
        {
            return InvokeServiceMethod<SubjectHomeResponse>(req, delegate
            {
                return Channel.BatchSaveSubjects(req);
            }, 1);
        }

        public SimpleResponse<DataTable> BatchUpdateSchoolSubjectPriority(BatchUpdateSchoolSubjectRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, delegate
            {
                return Channel.BatchUpdateSchoolSubjectPriority(req);
            }, 1);
        }

        public SimpleResponse<DataTable> RemoveSchoolSubjectRecord(RemoveSchoolSubjectRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, delegate
            {
                return Channel.RemoveSchoolSubjectRecord(req);
            }, 1);
        }
        #endregion
    }
}

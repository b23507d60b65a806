/*
 * Declares the WCF operations for subjects: listing, combo lists by condition or for all subjects,
 * batch saves, removals, a combined update-and-save, and priority updates. GetAll,
 * UpdateAndSaveSubjects and BatchSaveSubjects all return SubjectHomeResponse.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.Subjects;
using Obnorix.Models.Responses.Bases.Subjects;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of SubjectServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ISubjectService
    {
        [OperationContract]
        SubjectHomeResponse GetAll(SubjectHomeRequest req);

        /// <summary>
        /// GetComboListByCondition and GetSubjectList both return ComboBoxEntry lists. The first
        /// takes a GetSubjectListByConditionReq; the second takes only a BaseRequest.
        /// </summary>
        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetComboListByCondition(GetSubjectListByConditionReq req);

        [OperationContract]
        SimpleResponse<DataTable> BatchSaveSchoolSubjects(SchoolSubjectBatchSaveRequest req);

        /// <summary>
        /// Removes by a bare list of int ids, unlike RemoveSchoolSubjectRecord, which has its own
        /// request type and returns a DataTable.
        /// </summary>
        [OperationContract]
        BaseResponse RemoveSubjectRecord(SimpleRequest<IList<int>> req);

        [OperationContract]
        SubjectHomeResponse UpdateAndSaveSubjects(SubjectUpdateAndSaveRequest req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetSubjectList(BaseRequest req);

        [OperationContract]
        SubjectHomeResponse BatchSaveSubjects(SubjectAddRequest req);

        [OperationContract]
        SimpleResponse<DataTable> BatchUpdateSchoolSubjectPriority(BatchUpdateSchoolSubjectRequest req);

        [OperationContract]
        SimpleResponse<DataTable> RemoveSchoolSubjectRecord(RemoveSchoolSubjectRequest req);
    }
}

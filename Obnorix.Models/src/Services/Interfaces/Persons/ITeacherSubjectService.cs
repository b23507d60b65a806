/*
 * Declares the WCF service contract for TeacherSubject records and the related course tables. Each
 * method is an [OperationContract] that takes one request object, and the interface also carries
 * every operation inherited from IBaseService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of TeacherSubjectServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherSubjectService : IBaseService
    {
        [OperationContract]
        TeacherSubjectResponse GetTeacherSubjectById(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse SaveTeacherGradeSubject(TeacherSubjectSaveRequest req);

        [OperationContract]
        SimpleResponse<IList<string>> GetById(SimpleRequest<int> req);

        /// <summary>
        /// Save and Update both take a TeacherSubject wrapped in SimpleRequest. Save answers with a
        /// BaseTableModel and Update with a DateTime, the same pattern the role and user contracts
        /// use.
        /// </summary>
        [OperationContract]
        SimpleResponse<BaseTableModel> Save(SimpleRequest<TeacherSubject> req);

        [OperationContract]
        SimpleResponse<DateTime> Update(SimpleRequest<TeacherSubject> req);

        [OperationContract]
        BaseResponse SaveTeacherSubject(TeacherSubjectRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetTeacherCourseAwardDt(TeacherSubjectAwardRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetTeacherCourseById(SimpleRequest<int> req);
    }
}

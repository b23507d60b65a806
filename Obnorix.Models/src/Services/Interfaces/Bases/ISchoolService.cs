/*
 * Declares the WCF operations for school records and settings: update, detail, maximum priority,
 * list, and saves for general, salary settled day and attendance settings. Each read takes either
 * a single int or a BaseRequest.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.Schools;
using Obnorix.Models.Responses.Bases.Schools;
using Obnorix.Models.Tables.Bases.Schools;
using Obnorix.Models.Tables.Systems.BaseSettings;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of SchoolServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ISchoolService
    {
        [OperationContract]
        SchoolUpdateResponse Update(SchoolUpdateRequest req);

        [OperationContract]
        SchoolDetailResponse GetSchoolDetail(SimpleRequest<int> req);

        /// <summary>
        /// The highest priority comes back as a plain int inside SimpleResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<int> GetSchoolMaxPriority(BaseRequest req);

        /// <summary>
        /// System.Collections.Generic is not imported, so the list type is written in full. The
        /// result is a list of School rows.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Collections.Generic.IList<School>> GetSchoolList(BaseRequest req);

        [OperationContract]
        BaseResponse SaveSchoolSetting(SaveSchoolSettingsReq req);

        [OperationContract]
        SimpleResponse<SchoolSettings> GetSchoolSetting(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse SaveSchoolSalarySettledDay(SaveSalarySettledDayReq req);

        [OperationContract]
        BaseResponse SaveSchoolAttendanceSetting(SchoolAttendanceSettingSaveReq req);
    }
}

/*
 * Declares the WCF contract for reading student states for a list given in the request, reading
 * students for an int argument, and batch saving student card numbers. The two reads return
 * DataTables. The save sends a list of Student records and gets only a BaseResponse.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of MonitorStudentServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IMonitorStudentService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetStateByList(GetStudentStateByListReq req);

        [OperationContract]
        SimpleResponse<DataTable> GetStudentByAttendSchool(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse BatchSaveStudentCardNum(SimpleRequest<IList<Student>> req);
    }
}

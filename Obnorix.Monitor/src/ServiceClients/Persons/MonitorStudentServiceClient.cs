/*
 * Calls the remote MonitorStudentService for student state, for students by attending school, and
 * for batch saving of card numbers. The constructor builds the endpoint from the configured base
 * host plus a fixed relative path. Each method passes its request, a lambda over the base class's
 * Channel, and the stored account name and session to InvokeServiceMethod, which makes the call.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Services.Interfaces.Persons;
using Obnorix.ServiceClients;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Persons.Teachers;
using System.Collections;
using System.Collections.Generic;
using Obnorix.Commons.Models;
using System.Data;

namespace Obnorix.Monitor.ServiceClients.Persons
{
    public class MonitorStudentServiceClient : ServiceClientBase<IMonitorStudentService>,
        IMonitorStudentService
    {
        private const string relativeAddress = "/Persons/MonitorStudentService.svc";

        private string loginAccountName;

        private string session;

        public MonitorStudentServiceClient(string loginAccountName, string session)
		{
            this.loginAccountName = loginAccountName;
            this.session = session;
			// The relative path starts with a slash, so the configured base host should not end
			// with one.
			this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
		}

        public SimpleResponse<DataTable> GetStateByList(GetStudentStateByListReq req)
        {
            return InvokeServiceMethod(req, () => this.Channel.GetStateByList(req), loginAccountName, session);
        }

        public SimpleResponse<DataTable> GetStudentByAttendSchool(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => this.Channel.GetStudentByAttendSchool(req), loginAccountName, session);
        }

        public BaseResponse BatchSaveStudentCardNum(SimpleRequest<IList<Student>> req)
        {
            return InvokeServiceMethod(req, () => this.Channel.BatchSaveStudentCardNum(req), loginAccountName, session);
        }
    }
}

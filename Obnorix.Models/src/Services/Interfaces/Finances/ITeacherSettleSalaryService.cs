/*
 * Declares the WCF contract for settled teacher salaries: paged listing, deleting salaries, a
 * month list, per-course push data in pages and the teacher's last settled date. Each call takes
 * its own request type and is request-reply.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.TeacherSalarys;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Finances.TeacherSalarys;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of TeacherSettleSalaryServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherSettleSalaryService
    {
        [OperationContract]
        TeacherSettleSalaryHomeResponse GetByPage(TeacherSettleSalaryHomeRequest req);

        /// <summary>
        /// Shares the name DeleteStaffSalary with IStaffSettleSalaryService but takes a
        /// DeleteTeacherSalaryRequest. The two actions stay distinct because each includes its own
        /// contract's name.
        /// </summary>
        [OperationContract]
        BaseResponse DeleteStaffSalary(DeleteTeacherSalaryRequest req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry<string, double>>> GetMonthList(TeacherSalaryMonthRequest req);

        [OperationContract]
        PaginateDataTableResponse GetEveryCoursePush(TeacherCoursePushRequest req);

        [OperationContract]
        GetTeacherLastSettledDateResp GetTeacherLastSettledDate(GetTeacherLastSettledDateReq req);
    }
}

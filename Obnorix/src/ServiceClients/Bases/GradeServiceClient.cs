/*
 * Client proxy for the grade service, covering grades and school grades: listing, tree and
 * per-school tables, batch saves, priority updates and removals. The constructor builds remoteAddr
 * from the configured base host plus this service's relative path. Every operation hands its
 * request and a delegate calling the same-named Channel operation to the inherited
 * InvokeServiceMethod and returns that result as is.
 */
using System.Collections.Generic;
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Models.Requests.Bases.Grades;
using Obnorix.Models.Responses.Bases.Grades;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Grades;
using Obnorix.Commons.Models;
using System.Data;

namespace Obnorix.ServiceClients.Bases
{
    public class GradeServiceClient : ServiceClientBase<IGradeService>, IGradeService
    {
        /// <summary>
        /// Appended directly to ServiceClientConfig.EndPointBaseHost, so it supplies the leading
        /// slash; a base host that already ends in a slash would yield a doubled slash.
        /// </summary>
        private const string relativeAddress = "/Bases/GradeService.svc";

        public GradeServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public GradeHomeResponse GetAll(GradeHomeRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetAll(req);
            });
        }

        public SimpleResponse<System.Data.DataTable> BatchSaveSchoolGrades(SchoolGradeBatchSaveRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.BatchSaveSchoolGrades(req);
            });
        }

        /// <summary>
        /// The request carries a list of integers, and the reply is only a BaseResponse with no
        /// refreshed table.
        /// </summary>
        public BaseResponse RemoveGradeRecord(SimpleRequest<IList<int>> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.RemoveGradeRecord(req);
            });
        }

        /// <summary>
        /// Unlike the school-grade operations, which reply with a DataTable, the grade-level save
        /// and update calls return a GradeHomeResponse.
        /// </summary>
        public GradeHomeResponse UpdateAndSaveGrades(GradeUpdateAndSaveRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.UpdateAndSaveGrades(req);
            });
        }

        /// <summary>
        /// All GradeUpdatePriority entries travel in a single request, so several priority changes
        /// go out in one call.
        /// </summary>
        public BaseResponse UpdateGradesPriority(SimpleRequest<IList<GradeUpdatePriority>> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.UpdateGradesPriority(req);
            });
        }

        public SimpleResponse<System.Data.DataTable> GetTreeTable(BaseRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetTreeTable(req);
            });
        }

        public GradeHomeResponse BatchSaveGrades(GradeAddRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.BatchSaveGrades(req);
            });
        }

        /// <summary>
        /// School-grade priority changes use their own request type and, like the other
        /// school-grade calls, return a DataTable.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> BatchUpdateSchoolGradePriority(BatchUpdateSchoolGradeRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
               return Channel.BatchUpdateSchoolGradePriority(req);
            });
        }

        public SimpleResponse<System.Data.DataTable> RemoveSchoolGradeRecord(RemoveSchoolGradeRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.RemoveSchoolGradeRecord(req);
            });
        }


        /// <summary>
        /// Both per-school lookups take a single integer; this one returns ComboBoxEntry items for
        /// a drop-down list, the next one a DataTable.
        /// </summary>
        public SimpleResponse<IList<ComboBoxEntry>> GetGradeComboListBySchool(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetGradeComboListBySchool(req);
            });
        }


        public SimpleResponse<System.Data.DataTable> GetGradeTableBySchool(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetGradeTableBySchool(req);
            });
        }
    }
}

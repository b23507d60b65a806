/*
 * Declares the WCF operations for grades: listing, batch saves, removals, priority updates, a tree
 * table, and per-school combo and table lookups. System.Data is not imported, so every DataTable
 * result is written as System.Data.DataTable. GetAll, UpdateAndSaveGrades and BatchSaveGrades all
 * return GradeHomeResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.Grades;
using Obnorix.Models.Responses.Bases.Grades;
using Obnorix.Models.Tables.Bases.Grades;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of GradeServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IGradeService
    {
        [OperationContract]
        GradeHomeResponse GetAll(GradeHomeRequest req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> BatchSaveSchoolGrades(SchoolGradeBatchSaveRequest req);

        /// <summary>
        /// Removal here takes a bare list of int ids. RemoveSchoolGradeRecord below takes its own
        /// request type and returns a DataTable instead.
        /// </summary>
        [OperationContract]
        BaseResponse RemoveGradeRecord(SimpleRequest<IList<int>> req);

        [OperationContract]
        GradeHomeResponse UpdateAndSaveGrades(GradeUpdateAndSaveRequest req);

        /// <summary>
        /// Priorities travel as a list of GradeUpdatePriority rows, while
        /// BatchUpdateSchoolGradePriority uses a separate request type.
        /// </summary>
        [OperationContract]
        BaseResponse UpdateGradesPriority(SimpleRequest<IList<GradeUpdatePriority>> req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetTreeTable(BaseRequest req);

        [OperationContract]
        GradeHomeResponse BatchSaveGrades(GradeAddRequest req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> BatchUpdateSchoolGradePriority(BatchUpdateSchoolGradeRequest req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> RemoveSchoolGradeRecord(RemoveSchoolGradeRequest req);

        /// <summary>
        /// GetGradeComboListBySchool and GetGradeTableBySchool both take a single int. They differ
        /// only in returning ComboBoxEntry items versus a DataTable.
        /// </summary>
        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetGradeComboListBySchool(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetGradeTableBySchool(SimpleRequest<int> req);
    }
}

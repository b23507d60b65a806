/*
 * Declares the WCF operations for course types: listing, batch save, removal, combined
 * update-and-save, priority updates and a DataTable fetch. There are two removal operations with
 * different shapes. One takes a bare list of int ids and returns BaseResponse. The other takes
 * RemoveSchoolCoursetypeRequest and returns a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.Coursetypes;
using Obnorix.Models.Responses.Bases.Coursetypes;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of SchoolCoursetypeServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICoursetypeService
    {
        [OperationContract]
        CoursetypeHomeResponse GetAll(SchoolCoursetypeHomeRequest req);

        [OperationContract]
        SimpleResponse<DataTable> Save(SchoolCoursetypeBatchSaveRequest req);

        [OperationContract]
        BaseResponse RemoveCoursetypeRecord(SimpleRequest<IList<int>> req);

        /// <summary>
        /// Returns the same CoursetypeHomeResponse type as GetAll.
        /// </summary>
        [OperationContract]
        CoursetypeHomeResponse UpdateAndSaveCoursetypes(CoursetypeUpdateAndSaveRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetCourseTypeDt(BaseRequest req);

        /// <summary>
        /// Operation names default to the method names, so renaming a method here changes the
        /// message the other side of the channel expects.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> BatchUpdateSchoolCourseTypePriority(BatchUpdateSchoolCoursetypeRequest req);

        [OperationContract]
        SimpleResponse<DataTable> RemoveSchoolCoursetypeRecord(RemoveSchoolCoursetypeRequest req);
    }
}

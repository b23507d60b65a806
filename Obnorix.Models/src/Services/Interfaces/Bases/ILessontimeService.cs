/*
 * Declares the WCF operations for lesson times and lesson tags. They cover reading and saving a
 * school's lesson times, removing lessons, and listing, adding, deleting, renaming, checking and
 * updating tags. Commons.Models.Responses and Commons.Models.Requests are not imported, so those
 * types are named from Commons. C# resolves that name outward through the enclosing namespaces to
 * Obnorix.Commons.
 */
using System;
using System.ServiceModel;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Responses.Bases.Lessontimes;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of LessontimeServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ILessontimeService
    {
        [OperationContract]
        LessontimeHomeResponse GetSchoolLessontime(LessontimeHomeRequest req);

        [OperationContract]
        LessonTimeByConditionResp GetLessonStarttimes(LessontimeByConditionRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse BatchSaveAndUpdateLessontime(LessontimeSaveAndUpdateRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse RemoveSchoolLesson(LessonRemoveRequest req);

        [OperationContract]
        SchoolLessonTagResponse GetLessonTagDt(LessonTagRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse SaveLessonTag(LessonTagAddRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse DeleteLessonTag(LessonTagDeleteRequest req);

        [OperationContract]
        EditLessonTagResponse EditLessonTagName(LessonTagNameRequest req);

        /// <summary>
        /// Returns the tag start date as a DateTime, which is why System is imported.
        /// </summary>
        [OperationContract]
        Commons.Models.Responses.SimpleResponse<DateTime> GetLessonTagStartDate(Commons.Models.Requests.SimpleRequest<int> req);

        /// <summary>
        /// The request type lessonTagUpandDownRequest starts with a lower-case letter and must be
        /// written exactly so, because C# names are case sensitive.
        /// </summary>
        [OperationContract]
        LessonTagUpandDownResponse GetLessonTagUpandDown(lessonTagUpandDownRequest req);

        [OperationContract]
        LessonTagExistResponse IsExistLessonTag(LessonTagExistRequest req);

        [OperationContract]
        Commons.Models.Responses.SimpleResponse<string> CheckLessonTagDate(LessonTagCheckDate req);

        [OperationContract]
        UpdateLessonTagResponse UpdateLessonTag(UpdateLessonTagRequest req);
    }
}

/*
 * Client-side proxy for the remote lesson-time service. Each method passes its request to the
 * inherited InvokeServiceMethod, together with a lambda that calls the same-named operation on
 * Channel with that request, and returns what that call yields. The constructor builds remoteAddr
 * from the shared base host plus this service's relative path. The operations cover school lesson
 * times, lesson start times, and lesson tags, including the batch management of their up and down
 * times.
 */
using System;
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Models.Responses.Bases.Lessontimes;
using Obnorix.Models.Requests.Bases.Lessontimes;

namespace Obnorix.ServiceClients.Bases
{
    public class LessontimeServiceClient : ServiceClientBase<ILessontimeService>,ILessontimeService
    {
        /// <summary>
        /// The path begins with a slash, so the configured base host is expected without a trailing
        /// one; a host that ends in a slash gives a doubled separator.
        /// </summary>
        private const string relativeAddress = "/Bases/LessontimeService.svc";

        public LessontimeServiceClient()
        {
            // The concatenated string is stored once here, so a later change to EndPointBaseHost
            // leaves this instance's remoteAddr unchanged.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #region ILessontimeService 成员

        public LessontimeHomeResponse GetSchoolLessontime(LessontimeHomeRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetSchoolLessontime(req); });
        }

        public LessonTimeByConditionResp GetLessonStarttimes(LessontimeByConditionRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetLessonStarttimes(req); });
        }

        public Commons.Models.Responses.BaseResponse BatchSaveAndUpdateLessontime(LessontimeSaveAndUpdateRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.BatchSaveAndUpdateLessontime(req); });
        }

        public Commons.Models.Responses.BaseResponse RemoveSchoolLesson(LessonRemoveRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.RemoveSchoolLesson(req); });
        }

        public SchoolLessonTagResponse GetLessonTagDt(LessonTagRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetLessonTagDt(req); });
        }

        public Commons.Models.Responses.BaseResponse SaveLessonTag(LessonTagAddRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.SaveLessonTag(req); });
        }
        #region 查询编辑
        /// <summary>
        /// Deleting a tag returns only the common BaseResponse, unlike the name edit below, which
        /// has its own response type.
        /// </summary>
        public Commons.Models.Responses.BaseResponse DeleteLessonTag(LessonTagDeleteRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.DeleteLessonTag(req); });
        }

        public EditLessonTagResponse EditLessonTagName(LessonTagNameRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.EditLessonTagName(req); });
        }
        #endregion
        #region 批量管理上下课时
        /// <summary>
        /// The request carries a single int and the response a single DateTime, each wrapped in the
        /// generic simple types.
        /// </summary>
        public Commons.Models.Responses.SimpleResponse<DateTime> GetLessonTagStartDate(Commons.Models.Requests.SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req,()=> { return Channel.GetLessonTagStartDate(req); });
        }

        public LessonTagUpandDownResponse GetLessonTagUpandDown(lessonTagUpandDownRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetLessonTagUpandDown(req); });
        
        }

        public LessonTagExistResponse IsExistLessonTag(LessonTagExistRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.IsExistLessonTag(req); });

        }
        // 检查时间
        public Commons.Models.Responses.SimpleResponse<string> CheckLessonTagDate(LessonTagCheckDate req)
        {
            return InvokeServiceMethod(req, () => { return Channel.CheckLessonTagDate(req); });
        
        }

        public UpdateLessonTagResponse UpdateLessonTag(UpdateLessonTagRequest req) {
            return InvokeServiceMethod(req, () => { return Channel.UpdateLessonTag(req); });
        
        }
        #endregion
        #endregion
    }
}

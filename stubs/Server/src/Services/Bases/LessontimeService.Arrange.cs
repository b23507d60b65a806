// Stand-in for the school server's LessontimeService (/Bases/LessontimeService.svc): setting a
// school's lesson tag and lesson times (SchoolSettingHomeView), into the store.
using System;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Server.Services.Bases
{
    /// <summary>
    /// The contract is this class, under the name the client's contract has (ILessontimeService); each operation, in
    /// whichever part of the class, carries [OperationContract]. Hosted as Host&lt;LessontimeService, LessontimeService&gt;.
    /// </summary>
    [ServiceContract(Name = "ILessontimeService")]
    public partial class LessontimeService
    {
        /// <summary>Adds a lesson tag, unless its dates overlap another tag of the school.</summary>
        [OperationContract]
        public BaseResponse SaveLessonTag(LessonTagAddRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                if (store.LessonTags.Any(t => t.SchoolId == req.SchoolId && t.StartDate <= req.EndDate.Date && req.StartDate.Date <= t.EndDate))
                {
                    return new BaseResponse { RespCode = ServiceRespCode.CUSTOM_FAIL, RespDesc = "有效日期与该校区已有的课程表重叠" };
                }
                store.LessonTags.Add(new LessonTagRow
                {
                    Id = store.LessonTags.Count == 0 ? 1 : store.LessonTags.Max(t => t.Id) + 1,
                    SchoolId = req.SchoolId, Name = req.LessonTagName, StartDate = req.StartDate.Date, EndDate = req.EndDate.Date
                });
            }
            Console.WriteLine("wcf SaveLessonTag school {0}: {1} {2:d}..{3:d}", req.SchoolId, req.LessonTagName, req.StartDate, req.EndDate);
            return new BaseResponse();
        }

        /// <summary>Sets the tag's last valid date and replaces the school's lesson times with the saved ones.</summary>
        [OperationContract]
        public BaseResponse BatchSaveAndUpdateLessontime(LessontimeSaveAndUpdateRequest req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                LessonTagRow tag = store.LessonTags.Find(t => t.Id == req.LessonTagId && t.SchoolId == req.SchoolId);
                if (tag == null)
                {
                    return new BaseResponse { RespCode = ServiceRespCode.CUSTOM_FAIL, RespDesc = "课程表不存在" };
                }
                tag.EndDate = req.EndDate.Date;
                store.Lessontimes.RemoveAll(l => l.SchoolId == req.SchoolId);
                foreach (LessontimeSave save in req.LessontimeSaveList)
                {
                    if (!store.Lessons.Exists(l => l.Id == save.LessonId))
                    {
                        store.Lessons.Add(new LessonRow { Id = save.LessonId, Priority = save.LessonId, Period = save.Starttime.Hours < 12 ? "上午" : save.Starttime.Hours < 18 ? "下午" : "晚上" });
                    }
                    store.Lessontimes.Add(new LessontimeRow
                    {
                        Id = store.Lessontimes.Count == 0 ? 1 : store.Lessontimes.Max(l => l.Id) + 1,
                        SchoolId = req.SchoolId, LessonId = save.LessonId, Starttime = save.Starttime, Endtime = save.Endtime
                    });
                }
            }
            Console.WriteLine("wcf BatchSaveAndUpdateLessontime school {0}: {1} lesson times", req.SchoolId, req.LessontimeSaveList.Count);
            return new BaseResponse();
        }
    }
}

// Stand-in for the school server's LessontimeService (/Bases/LessontimeService.svc): whether a
// school has a lesson tag (and lesson times) in force on a date, from the store.
using System.Linq;
using System.ServiceModel;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Responses.Bases.Lessontimes;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Server.Services.Courses;

namespace Obnorix.Server.Services.Bases
{
    public partial class LessontimeService
    {
        /// <summary>The school's lesson tag in force on CourseDate (its last valid date as ValidDate) and the school's lesson times.</summary>
        [OperationContract]
        public LessonTagExistResponse IsExistLessonTag(LessonTagExistRequest req)
        {
            var resp = new LessonTagExistResponse();
            Store store = Store.Current;
            lock (store.Sync)
            {
                LessonTagRow tag = ArrangeRules.LessonTag(store, req.SchoolId, req.CourseDate);
                if (tag != null)
                {
                    resp.IsExistLessonTag = true;
                    resp.LessonTagId = tag.Id;
                    resp.LessonTagName = tag.Name;
                    resp.ValidDate = tag.EndDate;
                }
                resp.LessonTimeList = store.Lessontimes.FindAll(l => l.SchoolId == req.SchoolId).OrderBy(l => l.Starttime).Select(l => new CourseTime
                {
                    LessonId = l.LessonId, StartTime = ArrangeRules.Hhmm(l.Starttime), EndTime = ArrangeRules.Hhmm(l.Endtime), IsNormalTime = true
                }).ToList();
                resp.IsExistLessonTime = resp.LessonTimeList.Count > 0;
            }
            System.Console.WriteLine("wcf IsExistLessonTag school {0} date {1:d}: {2}", req.SchoolId, req.CourseDate, resp.IsExistLessonTag);
            return resp;
        }
    }
}

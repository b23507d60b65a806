// Stand-in for the school server's CourseService (/Courses/CourseService.svc): saving a new course
// (CourseAddForm), into the store.
using System;
using System.Linq;
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Server.Services.Courses
{
    /// <summary>
    /// The contract is this class, under the name the client's contract has (ICourseService); each operation, in
    /// whichever part of the class, carries [OperationContract]. Hosted as Host&lt;CourseService, CourseService&gt;.
    /// </summary>
    [ServiceContract(Name = "ICourseService")]
    public partial class CourseService
    {
        /// <summary>Adds the course (full name "short name(class name)") and answers its new Id.</summary>
        [OperationContract]
        public SimpleResponse<int> Save(CourseAddSaveRequest req)
        {
            CourseSave save = req.CourseSave;
            var course = new CourseRow
            {
                SchoolId = save.SchoolId, TeacherId = save.TeacherId, SubjectId = save.SubjectId, ShortName = save.ShortName,
                FullName = string.IsNullOrEmpty(save.ExtName) ? save.ShortName : save.ShortName + "(" + save.ExtName + ")"
            };
            Store store = Store.Current;
            lock (store.Sync)
            {
                course.Id = store.Courses.Count == 0 ? 1 : store.Courses.Max(c => c.Id) + 1;
                store.Courses.Add(course);
                CourseFile.Extra(course.Id).ExtName = save.ExtName ?? "";
            }
            Console.WriteLine("wcf CourseService.Save {0} → {1}", course.FullName, course.Id);
            return new SimpleResponse<int> { Result = course.Id };
        }
    }
}

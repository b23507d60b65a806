using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Students
{
    /// <summary>
    /// 分页响应
    /// </summary>
    public class StudentCourseDetailResponse : PaginateDataTableResponse
    {
    }
}

using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 课程教材删除记录响应模型
    /// </summary>
    public class CourseMateriaRevokeResponse : PaginateDataTableResponse
    {
   
    }
}

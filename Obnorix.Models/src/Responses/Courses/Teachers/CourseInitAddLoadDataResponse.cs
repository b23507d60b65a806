using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 课程初始化添加加载数据响应
    /// </summary>
    public class CourseInitAddLoadDataResponse : CourseSchoolChangeResponse
    {
    }
}

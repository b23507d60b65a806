using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Students;

namespace Obnorix.Models.Responses.Persons.Teachers {
  /// <summary>
  /// 教师学员接口返回
  /// </summary>
  public class TeacherStudentResponse : PaginateResponse<StudentCourse>{

  }
}

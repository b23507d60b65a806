/*
 * Request with three filter IDs: school, grade and subject. Each is a plain int that is 0 when not
 * set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers {
  public class TeacherWeekCourseMaterialReq:BaseRequest {
    //校区ID
    private int _schoolId;
    //年级ID
    private int _gradeId;
    //科目ID
    private int _subjectId;


    public int SchoolId {
      set { _schoolId = value; }
      get { return _schoolId; }
    }

    public int GradeId {
      set { _gradeId = value; }
      get { return _gradeId; }
    }

    public int SubjectId {
      set { _subjectId = value; }
      get { return _subjectId; }
    }




  }
}

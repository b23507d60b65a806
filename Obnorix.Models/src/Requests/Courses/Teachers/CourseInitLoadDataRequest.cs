/*
 * Request for the initial data of the course-detail form, holding an IsEdit flag, a course ID and
 * a school ID.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace  Obnorix.Models.Requests.Courses.Teachers {

  public class CourseInitLoadDataRequest : BaseRequest {
  
    /// <summary>
    /// 判断是添加课中还是修改课程
    /// </summary>
    private Boolean _isEdit;
    /// <summary>
    /// 课中的ID
    /// </summary>
    private int _courseId;
    /// <summary>
    /// 校区ID
    /// </summary>
    private int _schoolId;

    public Boolean IsEdit {
      get { return _isEdit; }
      set { _isEdit = value; }
    }

    /// <summary>
    /// Nothing here ties CourseId to IsEdit. CourseId stays 0 unless it is assigned.
    /// </summary>
    public int CourseId {
      get { return _courseId; }
      set { _courseId = value; }
    }

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

  }
}

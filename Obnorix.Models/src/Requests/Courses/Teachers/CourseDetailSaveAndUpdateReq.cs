/*
 * Bundles one save of course details for a school and a teacher. It carries the operator ID and
 * two separate lists: CourseDetailSave entries to add and CourseDetailUpdate entries that change
 * existing ones. The list properties are named CourseArrDetail..., while their fields are named
 * _courseDetailDetail....
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers {
  /// <summary>
  /// 课中保存管理及修改的请求
  /// </summary>
  public class CourseDetailSaveAndUpdateReq : BaseRequest{

    /// <summary>
    /// 教室授课对应的校区
    /// </summary>
    private int _schoolId;
    /// <summary>
    /// 教室授课对应的任课教师
    /// </summary>
    private int _teacherId;
    /// <summary>
    /// 教室授课对应的任课教师姓名
    /// </summary>
    private string _teacherName;
    /// <summary>
    /// 新增的课中信息
    /// </summary>
    private IList<CourseDetailSave> _courseDetailDetailSaveList;
    /// <summary>
    /// 修改的原来的课中信息
    /// </summary>
    private IList<CourseDetailUpdate> _courseDetailDetailUpdateList;

    private int _loginUserId;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }
    public int TeacherId {
      get { return _teacherId; }
      set { _teacherId = value; }
    }
    public string TeacherName {
      get { return _teacherName; }
      set { _teacherName = value; }
    }

    /// <summary>
    /// Both lists are null until assigned, because the class creates no empty list. Callers that
    /// loop over a list must check it for null first.
    /// </summary>
    public IList<CourseDetailSave> CourseArrDetailSaveList {
      get { return _courseDetailDetailSaveList; }
      set { _courseDetailDetailSaveList = value; }
    }

    public IList<CourseDetailUpdate> CourseArrDetailUpdateList {
      get { return _courseDetailDetailUpdateList; }
      set { _courseDetailDetailUpdateList = value; }
    }

    public int LoginUserId {
      get { return _loginUserId; }
      set { _loginUserId = value; }
    }

  }
}

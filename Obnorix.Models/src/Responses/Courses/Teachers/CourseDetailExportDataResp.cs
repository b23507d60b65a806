/*
 * Result of the query behind the Excel export of the course-detail page. It carries three
 * DataTables, for available rooms, lesson time slots and course details, and a flag that says
 * whether any class tag exists.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers{

  /// <summary>
  /// 课中管理页面导出Excel的查询服务的返回结果
  /// </summary>
  public class CourseDetailExportDataResp : BaseResponse{

    /// <summary>
    /// 可用教室的信息
    /// </summary>
    private DataTable _avaibleRoomTable;

    /// <summary>
    /// 课程对应时间段的信息
    /// </summary>
    private DataTable _lessonStarttimeTable;
    
    /// <summary>
    ///课中信息
    /// </summary>
    private DataTable _arrangeCourseTable;

    /// <summary>
    /// 课中中是否存在班级标签
    /// </summary>
    private bool _isExistLessonTag;

    /// <summary>
    /// The name is spelled AvaibleRoomTable, and callers must use that exact spelling.
    /// </summary>
    public DataTable AvaibleRoomTable {
      get { return _avaibleRoomTable; }
      set { _avaibleRoomTable = value; }
    }

    public DataTable LessonStarttimeTable{
      get { return _lessonStarttimeTable; }
      set { _lessonStarttimeTable = value; }
    }

    /// <summary>
    /// Exposed as WeekdayCourseDetailTable, though the field behind it is _arrangeCourseTable.
    /// Every table is null until assigned.
    /// </summary>
    public DataTable WeekdayCourseDetailTable {
      get { return _arrangeCourseTable; }
      set { _arrangeCourseTable = value; }
    }

    public bool IsExistLessonTag {
      get { return _isExistLessonTag; }
      set { _isExistLessonTag = value; }
    }
  }
}

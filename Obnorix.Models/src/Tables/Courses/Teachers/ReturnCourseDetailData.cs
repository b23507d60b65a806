/*
 * Data returned when a course detail is edited: its ID, course, date, class tag, time slot as a
 * CourseTime, and the room's ID and name.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers {
  
  /// <summary>
  /// 编辑的获得数据
  /// </summary>
  public class ReturnCourseDetailData {

    private int _courseDetailId;
    private int _courseId;
    private DateTime _courseDate;
    /// <summary>
    /// 0 when not set. Nothing here can tell a missing tag from a tag whose ID is 0.
    /// </summary>
    private int _lessonTagId;
    /// <summary>
    /// Null until assigned. The times of the slot live in this object, apart from CourseDate.
    /// </summary>
    private CourseTime _courseTime;
    private int _roomId;
    private string _roomName;


    public int CourseDetailId {
      get { return _courseDetailId; }
      set { _courseDetailId = value; }
    }

    public int CourseId {
      get { return _courseId; }
      set { _courseId = value; }
    }

    public DateTime CourseDate {
      get { return _courseDate; }
      set { _courseDate = value; }
    }

    public int LessonTagId {
      get { return _lessonTagId; }
      set { _lessonTagId = value; }
    }

    public CourseTime CourseTime {
      get { return _courseTime; }
      set { _courseTime = value; }
    }
    
    public int RoomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    /// <summary>
    /// Stored alongside RoomId, and the two are not kept in step here.
    /// </summary>
    public string RoomName {
      get { return _roomName; }
      set { _roomName = value; }
    }
  }
}

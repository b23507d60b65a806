/*
 * Describes one course slot to test for clashes (lesson, weekday, room, start and end time). It
 * also defines three kinds of conflict, each with an int code and a message for the user.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers {
  
  /// <summary>
  /// 课中详情冲突检测
  /// </summary>
  public class CourseDetailConflictDetect {

    //冲突的类型:
    //  教室冲突
    //  课程冲突
    public static readonly int CONFLICT_ROOM = 1; //教室冲突
    /// <summary>
    /// The three codes are 1, 2 and 3 and are unique. They are static readonly rather than const,
    /// so they cannot serve as switch case labels.
    /// </summary>
    public static readonly int CONFLICT_LESSON = 2; //课中冲突
    public static readonly int CONFLICT_STUDENT = 3; //课中的学生冲突

    //显示冲突的信息
    public const String D_CONFLICT_ROOM = "* 指定教室当前时间已被占用，请选择其它空闲的教室";
    /// <summary>
    /// These are const, so their text is compiled into the calling code, and changing it means
    /// rebuilding the callers.
    /// </summary>
    public const String D_CONFLICT_LESSON = "* 教师当前时间已有安排，请选择其它空闲的时间段";
    public const String D_CONFLICT_STUDENT = "* 学员当前时间已有安排";

    private int _lessonId;
    private int _weekdayId;
    private int _roomId;
    /// <summary>
    /// Start and end times are held as strings, and this class enforces no format for them.
    /// </summary>
    private string _startTime;
    private string _endTime;


    public int LessonId {
      get { return _lessonId; }
      set { _lessonId = value; }
    }

    public int WeekdayId {
      get { return _weekdayId; }
      set { _weekdayId = value; }
    }

    public int RoomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    public string StartTime {
      get { return _startTime; }
      set { _startTime = value; }
    }

    public string EndTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

  }
}

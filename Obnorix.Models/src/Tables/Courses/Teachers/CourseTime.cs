 /*
  * Time slot of a course: a lesson id, start and end times kept as strings, and a flag for normal
  * time.
  */
 namespace Obnorix.Models.Tables.Courses.Teachers
 {
	/// <summary>
    /// 课程时段
    /// </summary>
	public class CourseTime 
	{
		private int _lessonId;
		/// <summary>
		/// _startTime is protected, unlike the other fields, so subclasses can write it directly.
		/// </summary>
		protected string _startTime;
		private string _endTime;
		private bool _isNormalTime;

		public int LessonId
		{
		    get { return _lessonId; }
		    set { _lessonId = value; }
		}
		
		public string StartTime
		{
		    get { return _startTime; }
		    set { _startTime = value; }
		}
		
		public string EndTime
		{
		    get { return _endTime; }
		    set { _endTime = value; }
		}

		public bool IsNormalTime
		{
            get { return _isNormalTime; }
            set { _isNormalTime = value; }
		}

	    /// <summary>
	    /// Joins the raw strings with a dash, so "08:00" and "09:30" give "08:00-09:30"; a null
	    /// side prints as empty.
	    /// </summary>
	    public override string ToString()
		{
            return _startTime + "-" + _endTime;
	    }
	}
}

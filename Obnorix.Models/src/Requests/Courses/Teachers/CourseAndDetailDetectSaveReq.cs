/*
 * Request payload that carries a course's save data together with its detail entries for conflict
 * detection. It holds the target course id, a teacher name, a CourseSave, the chosen material ids,
 * the CourseDetailAddConflictDetect entries and the logged-in user's id. Each member is a plain
 * field-backed property with no validation, so both lists stay null until a caller assigns them
 * and the ids start at 0.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;
 namespace Obnorix.Models.Requests.Courses.Teachers
 {
	/// <summary>
    /// 课程及明细班次冲突检测请求数据
    /// </summary>
	public class CourseAndDetailDetectSaveReq : BaseRequest
	{
	    private int _courseId;
        private string _teacherName;
        private CourseSave _courseSave;
	    private IList<int> _materialIdList;
	    private IList<CourseDetailAddConflictDetect> _courseArrDetailConflictList;
	    private int _loginUserId;


		public int CourseId
		{
		    get { return _courseId; }
		    set { _courseId = value; }
		}


        public string TeacherName
		{
            get { return _teacherName; }
            set { _teacherName = value; }
        }


	    /// <summary>
        /// 课程信息
	    /// </summary>
	    public CourseSave CourseSave
	    {
	        get { return _courseSave; }
	        set { _courseSave = value; }
	    }

	    /// <summary>
	    /// Material ids are kept exactly as given; an empty list, duplicates and ids of 0 are
	    /// stored without filtering.
	    /// </summary>
	    public IList<int> MaterialIdList
	    {
	        get { return _materialIdList; }
	        set { _materialIdList = value; }
	    }

	    public IList<CourseDetailAddConflictDetect> CourseArrDetailConflictList
	    {
	        get { return _courseArrDetailConflictList; }
	        set { _courseArrDetailConflictList = value; }
	    }

        /// <summary>
        /// 登录用户Id
        /// </summary>
	    public int LoginUserId
	    {
	        get { return _loginUserId; }
	        set { _loginUserId = value; }
	    }
	}
}

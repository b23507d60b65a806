/*
 * Conflict result for updating one course detail. It holds the detail id, whether the update date
 * is valid, three specific conflict flags and an overall conflict flag.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{

    /// <summary>
    /// Course_Update冲突信息模型
    /// </summary>
    public class UpdateConflictTypeInfo
	{
        private int _courseDetailId; //ID
	    private bool _isValidUpdateDate;
        private bool _isRoomConflict;//是否课室冲突
        private bool _isLessonConflict;//是否课节冲突
        private bool _isStudentConflict;//是否学员冲突
        private bool _isConflict;//是否发生了冲突


        public int CourseDetailId
	    {
	        get { return _courseDetailId; }
	        set { _courseDetailId = value; }
	    }

	    public bool IsValidUpdateDate
	    {
	        get { return _isValidUpdateDate; }
	        set { _isValidUpdateDate = value; }
	    }

	    public bool IsRoomConflict
		{
            get { return _isRoomConflict; }
            set { _isRoomConflict = value; }
		}

		public bool IsLessonConflict
		{
            get { return _isLessonConflict; }
            set { _isLessonConflict = value; }
		}

		public bool IsStudentConflict
		{
            get { return _isStudentConflict; }
            set { _isStudentConflict = value; }
		}

		/// <summary>
		/// IsConflict is stored on its own and is not computed from the room, lesson and student
		/// flags, so setting those leaves it false unless it is set as well.
		/// </summary>
		public bool IsConflict
		{
            get { return _isConflict; }
            set { _isConflict = value; }
		}
	}
}

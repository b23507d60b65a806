 /*
  * State update request for one student in one school. State is a bare int with no allowed set of
  * values defined here, and all three values default to 0.
  */
 namespace Obnorix.Models.Tables.Persons.Students
 {
	/// <summary>
    /// 提交更新学员信息的请求信息
    /// </summary>
	public class StudentUpdateState
	{
		private int _studentId;
		private int _schoolId;
		private int _state;

		/// <summary>
        /// 学员id
        /// </summary>
		public int StudentId
		{
		    get { return _studentId; }
		    set { _studentId = value; }
		}

		/// <summary>
        /// 校区id
        /// </summary>
		public int SchoolId
		{
		    get { return _schoolId; }
		    set { _schoolId = value; }
		}

		/// <summary>
        /// 状态
        /// </summary>
		public int State
		{
		    get { return _state; }
		    set { _state = value; }
		}
	}
}

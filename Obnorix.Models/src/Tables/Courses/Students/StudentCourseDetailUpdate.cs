namespace Obnorix.Models.Tables.Courses.Students
{
    /// <summary>
    /// 班级管理->班级设置-> 班级安排 用来快速修改课程价格
    /// </summary>
    public class StudentCourseDetailUpdate
    {
		#region Property
	
        ///<summary>
        /// 课程节Id
        /// Mapped Property : CourseDetailId - INT(10)
        ///</summary>
        private int _courseDetailId;
		///<summary>
		/// 课程节Id
		///</summary>
		public int CourseDetailId
		{
			get
			{
			    return _courseDetailId;
			}
			set
			{
			    _courseDetailId = value;
			}
		}
        
        ///<summary>
        /// 上课价
        /// Mapped Property : Price - DECIMAL(16,3)
        ///</summary>
        private double _price;
		///<summary>
		/// 上课价
		///</summary>
		public double Price
		{
			// Price is a double while its column is DECIMAL(16,3), so a value can change slightly
			// as it converts between the two types.
			get
			{
			    return _price;
			}
			set
			{
			    _price = value;
			}
		}
        
        private int _attendanceState;
		///<summary>
		/// 考勤状态
		///</summary>
		public int AttendanceState
		{
			get
			{
			    return _attendanceState;
			}
			set
			{
			    _attendanceState = value;
			}
		}
        #endregion
    }
}

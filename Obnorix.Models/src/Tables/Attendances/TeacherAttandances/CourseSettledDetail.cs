/*
 * Settlement row for one course date: school and course ids, course name and date, attendance
 * state, per-state head counts, premium option and amounts, waiting count and course price. It
 * extends BaseTableModel and adds only field-backed properties, so counts and amounts are stored
 * as supplied, and nothing here sums or checks them.
 */
using System;
using Obnorix.Commons.Models.Tables;
 namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
 {
	/// <summary>
    /// 课程结算明细
    /// </summary>
	public class CourseSettledDetail : BaseTableModel
	{
		
		#region 字段定义
		private int _schoolId;
		private int _courseId;
		private String _courseName;
		private DateTime _courseDate;
		/// <summary>
		/// AttendanceState is an int with no range check, so values outside the documented codes
		/// are stored as given.
		/// </summary>
		private int _attendanceState;
		/// <summary>
		/// The head counts are independent, and their sum is not checked against any total.
		/// </summary>
		private int attendCount;
		private int absenseCount;
		private int leaveCount;
		/// <summary>
		/// The field and property names differ: premiumId backs PremiumOptionId and premiumCustom
		/// backs PremiumCustomName, so a search by one name will not find the other.
		/// </summary>
		private int premiumId;
		private String premiumCustom;
		/// <summary>
		/// Money here is double while CourseSave.Price is decimal, so converting between the two
		/// can change the last digits.
		/// </summary>
		private double premiumAmount;
		private double _trialPremiumAmount;
		private int _waitingSignInCount;
		private double _coursePrice;
		#endregion


		#region 属性定义
		/// <summary>
        /// 所属校区
		/// </summary>
		public int SchoolId
		{
		    get { return _schoolId; }
		    set { _schoolId = value; }
		}
		
		/// <summary>
        /// 课程ID
		/// </summary>
		public int CourseId
		{
		    get { return _courseId; }
		    set { _courseId = value; }
		}
		
		/// <summary>
        /// 课程名
		/// </summary>
		public String CourseName
		{
		    get { return _courseName; }
		    set { _courseName = value; }
		}
		
		/// <summary>
        /// 授课日期
		/// </summary>
		public DateTime CourseDate
		{
		    get { return _courseDate; }
		    set { _courseDate = value; }
		}
		
		/// <summary>
        /// 考勤状态 1-已考勤 0-未归档 -1-未考勤
		/// </summary>
		public int AttendanceState
		{
		    get { return _attendanceState; }
		    set { _attendanceState = value; }
		}
		
		/// <summary>
        /// 出勤人数
		/// </summary>
		public int AttendCount
		{
		    get { return attendCount; }
		    set { attendCount = value; }
		}
		
		/// <summary>
        /// 缺勤人数
		/// </summary>
		public int AbsenseCount
		{
		    get { return absenseCount; }
		    set { absenseCount = value; }
		}
		
		/// <summary>
        /// 请假总人数
		/// </summary>
		public int LeaveCount
		{
		    get { return leaveCount; }
		    set { leaveCount = value; }
		}
		
		/// <summary>
        /// 课酬方案ID
		/// </summary>
		public int PremiumOptionId
		{
		    get { return premiumId; }
		    set { premiumId = value; }
		}
		
		/// <summary>
        /// 自定义课酬方案
		/// </summary>
		public String PremiumCustomName
		{
		    get { return premiumCustom; }
		    set { premiumCustom = value; }
		}
		
		/// <summary>
        /// 课酬金额
		/// </summary>
		public double PremiumAmount
		{
		    get { return premiumAmount; }
		    set { premiumAmount = value; }
		}

		/// <summary>
        /// 试听课课酬
		/// </summary>
		public double TrialPremiumAmount
		{
		    get { return _trialPremiumAmount; }
		    set { _trialPremiumAmount = value; }
		}


		/// <summary>
        /// 待考勤人数（请假未回）
		/// </summary>
		public int WaitingSignInCount
		{
		    get { return _waitingSignInCount; }
		    set { _waitingSignInCount = value; }
		}


		public double CoursePrice
		{
		    get { return _coursePrice; }
		    set { _coursePrice = value; }
		}
		#endregion
	}
}

/*
 * Save model for creating or editing a course: school, teacher, grade, subject and course type
 * ids, short and full names, price, remark, custom premium id and issue id. It does not extend
 * BaseTableModel and has no course id of its own; CourseAndDetailDetectSaveReq pairs it with a
 * separate CourseId.
 */
using System;
 namespace Obnorix.Models.Tables.Courses.Teachers
 {
	/// <summary>
    /// 课程新增/修改保存模型
    /// </summary>
	public class CourseSave 
	{
		private int _schoolId;
		private int _teacherId;
		/// <summary>
		/// GradeId is a single int, so each instance carries only one grade id.
		/// </summary>
		private int _gradeId;
		private int _subjectId;
		private int _coursetypeId;
		private String _shortName;
		private String _extName;
		/// <summary>
		/// Price is decimal, while the amounts in CourseSettledDetail are double.
		/// </summary>
		private decimal _price;
		private String _remark;
		/// <summary>
		/// premiumCustomId and courseIssueId stay 0 when the caller does not supply them, and 0 is
		/// not rejected here.
		/// </summary>
		private int premiumCustomId;
		private int courseIssueId;
		/// <summary>
        /// 所属校区
        /// </summary>
		public int SchoolId
		{
		    get { return _schoolId; }
		    set { _schoolId = value; }
		}

		/// <summary>
        /// 允课老师
        /// </summary>
		public int TeacherId
		{
		    get { return _teacherId; }
		    set { _teacherId = value; }
		}

		/// <summary>
        /// 年级（多选）
        /// </summary>
		public int GradeId
		{
		    get { return _gradeId; }
		    set { _gradeId = value; }
		}

		/// <summary>
        /// 科目
        /// </summary>
		public int SubjectId
		{
		    get { return _subjectId; }
		    set { _subjectId = value; }
		}

		/// <summary>
        /// 课程类型（试听课：体验课）
        /// </summary>
		public int CoursetypeId
		{
		    get { return _coursetypeId; }
		    set { _coursetypeId = value; }
		}

		/// <summary>
        /// 简称
        /// </summary>
		public String ShortName
		{
		    get { return _shortName; }
		    set { _shortName = value; }
		}

		/// <summary>
        /// 全称
        /// </summary>
		public String ExtName
		{
		    get { return _extName; }
		    set { _extName = value; }
		}

		/// <summary>
        /// 价格
        /// </summary>
		public decimal Price
		{
		    get { return _price; }
		    set { _price = value; }
		}

		/// <summary>
        /// 备注
        /// </summary>
		public String Remark
		{
		    get { return _remark; }
		    set { _remark = value; }
		}


	    public int PremiumCustomId
	    {
	        get { return premiumCustomId; }
	        set { premiumCustomId = value; }
	    }

	    
        public int CourseIssueId
        {
            get{return courseIssueId;}
            set{courseIssueId = value;}
        }
    }
}

/*
 * Performance record of a student: the date, grade, subject and teacher names as display strings,
 * attitude and exam scores as ints, and a remark.
 */
using System;
 namespace Obnorix.Models.Tables.Persons.Students
 {
	public class Performance 
	{
	    /// <summary>
	    /// CreatedDate is DateTime.MinValue if it is never set.
	    /// </summary>
	    private DateTime _createdDate;
        private string _gradeName;
	    private string _subjectName;
	    private string _teacherName;
	    /// <summary>
	    /// Attitude and Exam are plain ints with no range check. Because 0 is both the default and
	    /// a possible score, an unset value cannot be told apart from a real 0.
	    /// </summary>
	    private int _attitude;
	    private int _exam;
	    private string _remark;


        /// <summary>
        /// 日期
        /// </summary>
	    public DateTime CreatedDate
	    {
	        get { return _createdDate; }
	        set { _createdDate = value; }
	    }

        public string GradeName
	    {
	        get { return _gradeName; }
	        set { _gradeName = value; }
	    }

	    /// <summary>
	    /// 科目
		/// </summary>
	    public string SubjectName
	    {
	        get { return _subjectName; }
	        set { _subjectName = value; }
	    }

	    /// <summary>
        /// 老师
		/// </summary>
        public string TeacherName
	    {
	        get { return _teacherName; }
	        set { _teacherName = value; }
	    }

	    /// <summary>
        /// 学习态度
		/// </summary>
        public int Attitude
	    {
	        get { return _attitude; }
	        set { _attitude = value; }
	    }

	    /// <summary>
        /// 今日考试成绩
		/// </summary>
        public int Exam
	    {
	        get { return _exam; }
	        set { _exam = value; }
	    }

	    /// <summary>
        /// 备注
		/// </summary>
        public string Remark
	    {
	        get { return _remark; }
	        set { _remark = value; }
	    }
    }
}

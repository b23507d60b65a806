/*
 * Response for a teacher's profile record. It holds the Teacher, a flag for being both teacher and
 * staff, display strings that combine grade and subject, subject combo entries, a bound customer
 * and a customer phone DataTable. BaseResponse is referenced by its full namespace even though
 * that namespace is also imported. Each property is a plain field pair with no cross-checks
 * between them.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Persons.Teachers;

 namespace Obnorix.Models.Responses.Persons.Teachers
 {
	/// <summary>
    /// 老师档案 响应模型
    /// </summary>
	public class TeacherRecordResponse : Obnorix.Commons.Models.Responses.BaseResponse
	{
	    private Teacher _teacher;
        private bool _isTeacherAndStaff;
        private IList<string> _teacherGeadeAndSubjectList;
	    private IList<ComboBoxEntry> _subjectList;
	    private BindingCustomerInfo _customer;
	    private DataTable _customerPhoneDt;
		public Teacher Teacher
		{
		    get { return _teacher; }
		    set { _teacher = value; }
		}

        /// <summary>
        /// IsTeacherAndStaff is false until set and is not derived from Teacher.
        /// </summary>
        public bool IsTeacherAndStaff
        {
            get { return _isTeacherAndStaff; }
            set { _isTeacherAndStaff = value; }
        }

	    /// <summary>
	    /// 授课的年级科目列表(显示形式：年级科目)
		/// </summary>
		public IList<string> TeacherGeadeAndSubjectList
		{
		    get { return _teacherGeadeAndSubjectList; }
		    set { _teacherGeadeAndSubjectList = value; }
		}

		public IList<ComboBoxEntry> SubjectList
		{
		    get { return _subjectList; }
		    set { _subjectList = value; }
		}


		public BindingCustomerInfo Customer
		{
		    get { return _customer; }
		    set { _customer = value; }
		}

		public DataTable CustomerPhoneDt
		{
		    get { return _customerPhoneDt; }
		    set { _customerPhoneDt = value; }
		}
	} // Ends the class
}

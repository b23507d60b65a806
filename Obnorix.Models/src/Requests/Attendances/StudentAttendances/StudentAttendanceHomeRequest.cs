/*
 * Carries paging plus filter criteria for a student attendance list. It extends PaginateRequest
 * and holds five boolean switches, each stored next to a search value: student, grade, subject,
 * attendance date and attendance state. A lone change-school switch has no value beside it. Every
 * property is a plain get/set over its own field with no checks, so switches and values are set
 * independently and a caller must assign both.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;


namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
	public class StudentAttendanceHomeRequest : PaginateRequest
	{
		/// <summary>
		/// Fields start at their defaults: false for each switch, 0 for each id and null for the
		/// date model, so the value fields alone cannot show whether they were assigned.
		/// </summary>
		private bool _isSStudentId;
		private int _sStudentId;
		private bool _isChangeSchool;
		private bool _isSGradeId;
		private int _sGradeId;
		private bool _isSSubject;
		private int _sSubjectId;
		private bool _isSAttendanceDate;
		private CustomDateModel _sAttendanceDate;
		private bool _isSAttendanceState;
		private int _sAttendanceStateId;
		
		/// <summary>
		/// Named IsStudentId but reads and writes _isSStudentId.
		/// </summary>
		public bool IsStudentId
		{
			get
			{
				return _isSStudentId;
			}
			set
			{
				_isSStudentId = value;
			}
		}
		
		public int SStudentId
		{
			get
			{
				return _sStudentId;
			}
			set
			{
				_sStudentId = value;
			}
		}
		
		/// <summary>
		/// Backed by _isChangeSchool; no id value is paired with this switch.
		/// </summary>
		public bool IsChangeSchoolId
        {
			get
			{
				return _isChangeSchool;
			}
			set
			{
				_isChangeSchool = value;
			}
		}

        public bool IsSGradeId
        {
			get
			{
				return _isSGradeId;
			}
			set
			{
				_isSGradeId = value;
			}
		}
		
		public int SGradeId
		{
			get
			{
				return _sGradeId;
			}
			set
			{
				_sGradeId = value;
			}
		}
		
		public bool IsSSubjectId
		{
			get
			{
				return _isSSubject;
			}
			set
			{
				_isSSubject = value;
			}
		}
		
		public int SSubjectId
		{
			get
			{
				return _sSubjectId;
			}
			set
			{
				_sSubjectId = value;
			}
		}
		
		public bool IsSAttendanceDate
		{
			get
			{
				return _isSAttendanceDate;
			}
			set
			{
				_isSAttendanceDate = value;
			}
		}
		
		public CustomDateModel SAttendanceDate
		{
			get
			{
				return _sAttendanceDate;
			}
			set
			{
				_sAttendanceDate = value;
			}
		}
		
		public bool IsSAttendanceState
		{
			get
			{
				return _isSAttendanceState;
			}
			set
			{
				_isSAttendanceState = value;
			}
		}
		
		/// <summary>
		/// Reads and writes _sAttendanceStateId.
		/// </summary>
		public int SAttendanceState
		{
			get
			{
				return _sAttendanceStateId;
			}
			set
			{
				_sAttendanceStateId = value;
			}
		}
		
	}
}

/*
 * Describes a course detail query for one school and teacher, with a week start date and a course
 * date, plus three boolean switches named for the result parts to return. The fields are declared
 * after the properties. When not set, the DateTime fields hold DateTime.MinValue and the switches
 * hold false.
 */
using System;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
	public class CourseDetailHomeRequest : BaseRequest
	{
		public int SchoolId
		{
			get
			{
				return _schoolId;
			}
			set
			{
				_schoolId = value;
			}
		}
		
		public int TeacherId
		{
			get
			{
				return _teacherId;
			}
			set
			{
				_teacherId = value;
			}
		}
		
		public DateTime WeekStartDate
		{
			get
			{
				return _weekStartDate;
			}
			set
			{
				_weekStartDate = value;
			}
		}
		
		public DateTime CourseDate
		{
			get
			{
				return _courseDate;
			}
			set
			{
				_courseDate = value;
			}
		}
		
		public bool IsReturnTeacherTree
		{
			get
			{
				return _isReturnTeacherTree;
			}
			set
			{
				_isReturnTeacherTree = value;
			}
		}
		
		/// <summary>
		/// Backed by _isReturnCourse.
		/// </summary>
		public bool IsReturnTeacherCourse
		{
			get
			{
				return _isReturnCourse;
			}
			set
			{
				_isReturnCourse = value;
			}
		}
		
		/// <summary>
		/// Backed by _isReturnCourseArr.
		/// </summary>
		public bool IsReturnWeekdayCourseDetail
		{
			get
			{
				return _isReturnCourseArr;
			}
			set
			{
				_isReturnCourseArr = value;
			}
		}


		private int _schoolId;
		private int _teacherId;
		private DateTime _weekStartDate;
		private DateTime _courseDate;
		private bool _isReturnTeacherTree;
		private bool _isReturnCourse;
		private bool _isReturnCourseArr;
		
	}
}

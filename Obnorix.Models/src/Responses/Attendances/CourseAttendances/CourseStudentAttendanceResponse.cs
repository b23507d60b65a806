/*
 * Extends SimpleResponse of TeacherAttendance with two extra lists, student attendance rows and
 * course lesson attendance rows, both stored by reference and null until set.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Models.Requests.Attendances.CourseAttendances;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
	public class CourseStudentAttendanceResponse : SimpleResponse<TeacherAttendance>
	{

		private IList<StudentAttendance> _studentattendancelist;
		
		private IList<CourseLessonAttendance> _courseLessonList;
		

		/// <summary>
		/// Named StudentendanceList and backed by _studentattendancelist.
		/// </summary>
		public IList<StudentAttendance> StudentendanceList
		{
			get
			{
				return _studentattendancelist;
			}
			set
			{
				_studentattendancelist = value;
			}
		}
		
		public IList<CourseLessonAttendance> CourseLessonList
		{
			get
			{
				return _courseLessonList;
			}
			set
			{
				_courseLessonList = value;
			}
		}
	}
}

/*
 * Holds the ids and the date that identify one attendance action on a course: the course, the
 * lesson, the current course session and the next one, plus the attendance day. Each property
 * simply wraps its own backing field, so nothing is validated, derived or linked between them, and
 * an id left unset reads as 0.
 */
using System;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;


namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    public class CourseAttendanceRequest: BaseRequest
    {
        #region Property	
        
        ///<summary>
        /// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.CourseDetailId
        /// UnMapped Property
        ///</summary>
        private int _courseDetailId;
		///<summary>
		/// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.CourseDetailId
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
        /// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.NextCourseDetailId
        /// UnMapped Property
        ///</summary>
        private int _nextcourseDetailId;
        ///<summary>
        /// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.NextCourseDetailId
        ///</summary>
        public int NextCourseDetailId
        {
            // Independent of CourseDetailId, which lets the request name two sessions at once; a
            // caller that never sets it sends 0.
            get
            {
                return _nextcourseDetailId;
            }
            set
            {
                _nextcourseDetailId = value;
            }
        }
        ///<summary>
        /// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.CourseId
        /// UnMapped Property
        ///</summary>
        private int _courseid;
		///<summary>
		/// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.CourseId
		///</summary>
		public int CourseId
		{
			get
			{
			    return _courseid;
			}
			set
			{
			    _courseid = value;
			}
		}
        
        ///<summary>
        /// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.LessonId
        /// UnMapped Property
        ///</summary>
        private int _lessonId;
		///<summary>
		/// Obnorix.Models.Requests.Attendances.CourseAttendances.CourseAttendanceRequest.LessonId
		///</summary>
		public int LessonId
		{
			get
			{
			    return _lessonId;
			}
			set
			{
			    _lessonId = value;
			}
		}
		
		/// <summary>
		/// The field is not a nullable DateTime, so an unset date reads as DateTime.MinValue
		/// (0001-01-01 00:00:00) rather than null. A missing date can only be detected by comparing
		/// against that value.
		/// </summary>
		private DateTime _attendancedate;

        public DateTime AttendanceDate
        {
            get { return _attendancedate; }
            set { _attendancedate = value; }
        }
        #endregion
    }
}

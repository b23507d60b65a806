/*
 * Gathers what is needed to load initial data for adding a course and its detailed course entries:
 * campus, teacher, date, a lesson time Id, start and end times as strings, and a lesson tag Id.
 * Two bool switches, IsReturnCourseOption and IsReturnLessonTime, say whether the course-session
 * and lesson-time dropdown data should come back. Every member is a private field behind a plain
 * get/set property with no validation or conversion.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 加载课程和颗粒课程标准初始化数据的请求模型
    /// </summary>
    [Serializable]
    public class CourseAndDetailAddInitDataReq : BaseRequest
    {
        private int _schoolId; //校区ID
        private int _teacherId; //老师ID		
        private DateTime _courseDate;//课程日期
        private int _lessonId;//课表时间id
        /// <summary>
        /// Start and end are kept as free text. Nothing here parses them or checks that the end
        /// follows the start, and both stay null until set.
        /// </summary>
        private string _startTime; //开始时间
        private string _endTime; //结束时间
        private int _lessonTagId;//课表标识

        /// <summary>
        /// Both flags default to false, so a request that never sets them asks for neither
        /// dropdown.
        /// </summary>
        private bool _isReturnCourseOption; //是否返回课次下拉框
        private bool _isReturnLessonTime; //是否返回课表时间下拉框

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 课程日期
        /// </summary>
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        /// <summary>
        /// 课表时间id
        /// </summary>
        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 课表标识
        /// </summary>
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        /// <summary>
        /// 是否返回课次下拉框
        /// </summary>
        public bool IsReturnCourseOption
        {
            get { return _isReturnCourseOption; }
            set { _isReturnCourseOption = value; }
        }

        /// <summary>
        /// 是否返回课表时间下拉框
        /// </summary>
        public bool IsReturnLessonTime
        {
            get { return _isReturnLessonTime; }
            set { _isReturnLessonTime = value; }
        }

    }
}

/*
 * Holds the inputs of a by-date request: two boolean flags, school, teacher, lesson and course
 * detail ids, a course date, and start and end times. Every property is a plain field wrapper with
 * no validation. The flags default to false, the ids to 0, the date to DateTime.MinValue and the
 * times to null.
 */
using Obnorix.Commons.Models.Requests;
using System;
namespace Obnorix.Models.Requests.Courses.Teachers
{
    /**
    *  功能: 根据班级，开始时间，结束时间取课时，教室数据
    */

    public class LessontimesAndRoomsByDateReq : BaseRequest
    {
        private bool _isReturnRoomDt;
        private bool _isReturnLessontimeDt;
        private int _schoolId;
        private int _teacherId;
        /// <summary>
        /// A DateTime that was never set equals DateTime.MinValue, not null, so an absent date
        /// cannot be told apart from that value.
        /// </summary>
        private DateTime _courseDate;
        private int lessonId;
        /// <summary>
        /// Start and end times are kept as strings, so no parsing or format check happens here, and
        /// EndTime is never compared against StartTime.
        /// </summary>
        private String _startTime;
        private String _endTime;
        private int _courseDetailId;

        /**
	     * 获取是否返回教室数据集
	     * 
	     * @return
	     */

        public bool IsReturnRoomDt
        {
            get { return _isReturnRoomDt; }
            set { this._isReturnRoomDt = value; }
        }


        /**
         * 获取是否返回课时数据集
         * 
         * @return
         */

        public bool IsReturnLessontimeDt
        {
            get { return _isReturnLessontimeDt; }
            set { this._isReturnLessontimeDt = value; }
        }

        /**
         * 获取校区ID
         *
         * @return
         */

        public int SchoolId
        {
            get { return _schoolId; }
            set { this._schoolId = value; }
        }

        /**
         * 获取老师ID
         * 
         * @return
         */

        public int TeacherId
        {
            get { return _teacherId; }
            set { this._teacherId = value; }
        }

        /**
         * 获取开课日期
         * 
         * @return
         */

        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { this._courseDate = value; }
        }

        /**
         * 获取lessonId
         * 
         * @return
         */

        public int LessonId
        {
            get { return lessonId; }
            set { this.lessonId = value; }
        }


        /**
         * 获取课开课时间
         * 
         * @return
         */

        public string StartTime
        {
            get { return _startTime; }
            set { this._startTime = value; }
        }


        /**
         * 获取课结束时间
         * 
         * @return
         */

        public string EndTime
        {
            get { return _endTime; }
            set { this._endTime = value; }
        }

        /**
         * 课次Id
         * @return
         */

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { this._courseDetailId = value; }
        }
    }
}

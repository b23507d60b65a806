/*
 * Carries the criteria for a room-list query as a BaseRequest: a school id, a course date, a
 * lesson id, and start and end times kept as strings. Each property only stores and returns its
 * backing field.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Rooms
{
    public class GetRoomListByConditionReq:BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private DateTime _courseDate;

        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        private int _lessonId;

        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }

        /// <summary>
        /// The times are plain strings, so no format or ordering against EndTime is checked here.
        /// </summary>
        private string _startTime;

        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _endTime;

        public string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }
}

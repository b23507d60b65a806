/*
 * Reports whether lesson times exist. It also returns those times as CourseTime items, the lesson
 * tag they belong to and the date they are valid from.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Responses.Bases.Lessontimes
{
    public class LessonTimeExistResponse : BaseResponse
    {
        private bool _isExistLessonTime;
        private IList<CourseTime> _lessonTimeList;

        /// <summary>
        /// If left unset, these stay at zero and DateTime.MinValue.
        /// </summary>
        private int _lessonTagId;
        private DateTime _validDate;

        public bool IsExistLessonTime
        {
            get { return _isExistLessonTime; }
            set { _isExistLessonTime = value; }
        }
        public IList<CourseTime> LessonTimeList
        {
            get { return _lessonTimeList; }
            set { _lessonTimeList = value; }
        }
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }
        public DateTime ValidDate
        {
            get { return _validDate; }
            set { _validDate = value; }
        }
    }
}

/*
 * Lookup result for a lesson-time tag: two booleans report whether a tag and any lesson times
 * exist, alongside the tag's id, name and date and a CourseTime list. Nothing here keeps these
 * values consistent with each other, so a reader should check the flags before trusting the other
 * fields.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Responses.Bases.Lessontimes
{
    public class LessonTagExistResponse : BaseResponse
    {
        private bool _isExistLessonTag; //是否存在上课时间标签
        private int _lessonTagId; //上课时间标签ID
        private string _lessonTagName; //上课时间标签名称
        /// <summary>
        /// A plain DateTime, so when no tag is found it reads DateTime.MinValue unless the producer
        /// sets it.
        /// </summary>
        private DateTime _validDate; //上课时间标签最后有效日期
        private bool _isExistLessonTime;
        private IList<CourseTime> _lessonTimeList;

        public bool IsExistLessonTag
        {
            get { return _isExistLessonTag; }
            set { _isExistLessonTag = value; }
        }

        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        public string LessonTagName
        {
            get { return _lessonTagName; }
            set { _lessonTagName = value; }
        }

        public DateTime ValidDate
        {
            get { return _validDate; }
            set { _validDate = value; }
        }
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
    }
}

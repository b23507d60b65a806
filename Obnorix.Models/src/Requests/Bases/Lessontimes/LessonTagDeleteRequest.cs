/*
 * Holds two request types for lesson tags. One names the tag and campus to delete; the other
 * carries a tag Id, a date to test and a bool choosing whether the begin date is the one checked.
 * All members are private fields behind plain get/set properties, so unset members read as 0,
 * false or DateTime.MinValue.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    /// <summary>
    /// 删除课表标识的请求类
    /// </summary>
    [Serializable]
    public class LessonTagDeleteRequest : BaseRequest
    {
        private int _lessonTagId; //课表标识ID
        private int _schoolId ; //校区Id

        /// <summary>
        /// 课表标识ID
        /// </summary>
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }

    /// <summary>
    /// 课表标识日期检测请求类
    /// </summary>
    [Serializable]
    public class LessonTagCheckDate : BaseRequest
    {
        /// <summary>
        /// Left unset, this is false, the same as explicitly not asking for the begin-date check.
        /// </summary>
        private bool _isCheckBeginDate; //是否检测开课日期
        private int _lessonTagId; //课表标识ID
        private DateTime _checkDateTime; //检测日期

        /// <summary>
        /// 是否检测开课日期
        /// </summary>
        public bool IsCheckBeginDate
        {
            get { return _isCheckBeginDate; }
            set { _isCheckBeginDate = value; }
        }

        /// <summary>
        /// 课表标识ID
        /// </summary>
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        /// <summary>
        /// 检测日期
        /// </summary>
        public DateTime CheckDateTime
        {
            get { return _checkDateTime; }
            set { _checkDateTime = value; }
        }
    }
}

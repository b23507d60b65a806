/*
 * Describes a conflict check for course details: a date range, a teacher Id and a list of
 * CourseDetailConflictDetect items, all stored as given. Nothing here checks that StartDate comes
 * before EndDate.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 课程标准冲突检测的请求模型类
    /// </summary>
    [Serializable]
    public class CourseDetailConflictDetectReq : BaseRequest
    {
        
        private DateTime _startDate;
        private DateTime _endDate;
        private int _teacherId;
        private IList<CourseDetailConflictDetect> _arrangeDetailConflictDetectList;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// 老师Id
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 克隆的颗粒课程列表
        /// </summary>
        public IList<CourseDetailConflictDetect> CloneDetailConflictDetectList
        {
            // The public name CloneDetailConflictDetectList reads and writes the field
            // _arrangeDetailConflictDetectList. Code that serializes fields sees the field name,
            // while code working through properties sees the property name.
            get { return _arrangeDetailConflictDetectList; }
            set { _arrangeDetailConflictDetectList = value ;}
        }
    }
}

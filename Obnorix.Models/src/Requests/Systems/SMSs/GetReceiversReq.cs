/*
 * Selects SMS recipients from courses at one school within a begin and end date. It has optional
 * subject and course type filters and a switch for including teachers. Each filter is a pair: a
 * boolean saying whether to apply it, and the int value to match. The value is relevant only when
 * its flag is true. Every member is a plain field-backed property.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class GetReceiversReq : BaseRequest
    {
        /// <summary>
        /// No check here enforces the required mark; an unset value is simply 0.
        /// </summary>
        private int _courseSchoolId;  //[必填]开课校区

        /// <summary>
        /// Unset dates hold DateTime.MinValue, and nothing checks that the begin date falls on or
        /// before the end date.
        /// </summary>
        private DateTime _courseBeginDate;

        private DateTime _courseEndDate;

        /// <summary>
        /// All three booleans default to false, so an unset request marks neither filter as on and
        /// leaves teachers out. A SubjectId set without its flag is carried but flagged off.
        /// </summary>
        private bool isSSubjectId; //是否按科目筛选

        private int _subjectId;  //课程科目

        private bool _isSCoursetypeId;

        private int _coursetypeId;  //课程类型

        private bool _isIncludeTeacher;

        /// <summary>
        /// [必填]开课校区
        /// </summary>
        public int CourseSchoolId
        {
            get
            {
                return _courseSchoolId;
            }
            set
            {
                _courseSchoolId = value;
            }
        }

        /// <summary>
        /// 课程开始时间
        /// </summary>
        public DateTime CourseBeginDate
        {
            get
            {
                return _courseBeginDate;
            }
            set
            {
                _courseBeginDate = value;
            }
        }

        /// <summary>
        /// 课程结束时间
        /// </summary>
        public DateTime CourseEndDate
        {
            get
            {
                return _courseEndDate;
            }
            set
            {
                _courseEndDate = value;
            }
        }

        /// <summary>
        /// 是否按科目筛选
        /// </summary>
        public bool IsSSubjectId
        {
            get
            {
                return isSSubjectId;
            }
            set
            {
                isSSubjectId = value;
            }
        }

        /// <summary>
        /// 课程科目
        /// </summary>
        public int SubjectId
        {
            get
            {
                return _subjectId;
            }
            set
            {
                _subjectId = value;
            }
        }

        /// <summary>
        /// 是否按课程类型筛选
        /// </summary>
        public bool IsSCoursetypeId
        {
            get
            {
                return _isSCoursetypeId;
            }
            set
            {
                _isSCoursetypeId = value;
            }
        }

        /// <summary>
        /// 课程类型
        /// </summary>
        public int CoursetypeId
        {
            get
            {
                return _coursetypeId;
            }
            set
            {
                _coursetypeId = value;
            }
        }

        public bool IsIncludeTeacher
        {
            get
            {
                return _isIncludeTeacher;
            }
            set
            {
                _isIncludeTeacher = value;
            }
        }
    }
}

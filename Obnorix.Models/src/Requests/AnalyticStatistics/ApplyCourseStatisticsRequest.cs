/*
 * Holds the options of one statistics request as a plain property bag on top of BaseRequest. Each
 * property reads and writes one private field with no checks. An unset int reads as 0 and an unset
 * bool as false, while SCoursedate and AttendStateList stay null until assigned. The options come
 * in three kinds: GroupBy flags, Is-prefixed flags, and ids or values. The class keeps all of them
 * independent and leaves their meaning to whatever code reads the request.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.AnalyticStatistics
{
    /// <summary>
    ///     消课统计请求
    /// </summary>
    public class ApplyCourseStatisticsRequest : BaseRequest
    {
        /// <summary>
        /// Defaults to 0 when never set, and no range check is done here.
        /// </summary>
        private int _sSchoolId;

        /// <summary>
        /// The three GroupBy flags are independent bools, and nothing here makes them exclusive, so
        /// several may be true at once.
        /// </summary>
        private bool _isGroupByGrade;

        /// <summary>
        /// IsSGradeId is a separate field from SGraseId, and setting one never changes the other.
        /// </summary>
        private bool _isSGradeId;

        private int _sGraseId;

        private bool _isGroupBySubject;

        private bool _isSSubjectId;

        private int _sSubjectId;

        private bool _isGroupByCoursetype;

        private bool _isSCoursetypeId;

        private int _sCoursetypeId;

        /// <summary>
        /// SCoursedate has no default instance; it stays null until a value is assigned.
        /// </summary>
        private CustomDateModel _sCoursedate;

        private bool _isSAttendStateList;

        /// <summary>
        /// The setter keeps the caller's list reference, so later changes to that list are seen
        /// through AttendStateList. Null and empty lists are accepted as given.
        /// </summary>
        private IList<int> _attendStateList;

        /// <summary>
        ///     SSchoolId
        /// </summary>
        public int SSchoolId
        {
            get { return _sSchoolId; }
            set { _sSchoolId = value; }
        }

        /// <summary>
        ///     IsGroupByGrade
        /// </summary>
        public bool IsGroupByGrade
        {
            get { return _isGroupByGrade; }
            set { this._isGroupByGrade = value; }
        }

        /// <summary>
        ///     IsSGradeId
        /// </summary>
        public bool IsSGradeId
        {
            get { return _isSGradeId; }
            set { this._isSGradeId = value; }
        }

        /// <summary>
        ///     SGraseId
        /// </summary>
        public int SGraseId
        {
            get { return _sGraseId; }
            set { _sGraseId = value; }
        }

        /// <summary>
        ///     IsGroupBySubject
        /// </summary>
        public bool IsGroupBySubject
        {
            get { return _isGroupBySubject; }
            set { _isGroupBySubject = value; }
        }

        /// <summary>
        ///     IsSSubjectId
        /// </summary>
        public bool IsSSubjectId
        {
            get { return _isSSubjectId; }
            set { _isSSubjectId = value; }
        }

        /// <summary>
        ///     SSubjectId
        /// </summary>
        public int SSubjectId
        {
            get { return _sSubjectId; }
            set { _sSubjectId = value; }
        }

        /// <summary>
        ///     IsGroupByCoursetype
        /// </summary>
        public bool IsGroupByCoursetype
        {
            get { return _isGroupByCoursetype; }
            set { this._isGroupByCoursetype = value; }
        }

        /// <summary>
        ///     IsSCoursetypeId
        /// </summary>
        public bool IsSCoursetypeId
        {
            get { return _isSCoursetypeId; }
            set { _isSCoursetypeId = value; }
        }

        /// <summary>
        ///     SCoursetypeId
        /// </summary>
        public int SCoursetypeId
        {
            get { return _sCoursetypeId; }
            set { this._sCoursetypeId = value; }
        }

        /// <summary>
        ///     SCoursedate
        /// </summary>
        public CustomDateModel SCoursedate
        {
            get { return _sCoursedate; }
            set { _sCoursedate = value; }
        }

        /// <summary>
        ///     IsSAttendStateList
        /// </summary>
        public bool IsSAttendStateList
        {
            get { return _isSAttendStateList; }
            set { _isSAttendStateList = value; }
        }

        /// <summary>
        ///     AttendStateList
        /// </summary>
        public IList<int> AttendStateList
        {
            get { return _attendStateList; }
            set { _attendStateList = value; }
        }
    }
}

/*
 * Identifies which reference prices to delete by campus, course type and grade, plus a list of
 * subject Ids; all are plain stored values. SubjectIdList is the only reference-typed member and
 * stays null until assigned, so an empty list and a missing list are different states for any
 * reader.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.PriceRefers
{
    /// <summary>
    /// 基准价格删除删除请求类
    /// </summary>
    [Serializable]
    public class PriceReferDeleteRequest : BaseRequest
    {
        private int _schoolId ;//校区id
        private int _coursetypeId;//课程类型id
        private int _gradeId; //年级id
        /// <summary>
        /// The property stores the caller's list object itself, not a copy.
        /// </summary>
        private IList<int> _subjectIdList;//科目id

        /// <summary>
        /// 校区id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 课程类型id
        /// </summary>
        public int CoursetypeId
        {
            get { return _coursetypeId; }
            set { _coursetypeId = value; }
        }

        /// <summary>
        /// 年级id
        /// </summary>
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        /// <summary>
        /// 科目id
        /// </summary>
        public IList<int> SubjectIdList
        {
            get { return _subjectIdList; }
            set { _subjectIdList = value; }
        }
    }
}

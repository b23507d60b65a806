/*
 * Describes premiums set by course elements. Three flags say whether grade, subject and course
 * type take part, and a list of CoursePremiumGroup entries carries the amounts. All of it starts
 * false or null.
 */
using System.Collections.Generic;

namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 课程类别设置提成信息
    /// </summary>
    public class CourseElementsPremium
    {
        /// <summary>
        /// 是否包含年级
        /// </summary>
        public bool IsContainGrade
        {
            get { return _isContainGrade; }
            set { _isContainGrade = value; }
        }
        /// <summary>
        /// 是否包含科目
        /// </summary>
        public bool IsContainSubject
        {
            get { return _isContainSubject; }
            set { _isContainSubject = value; }
        }
        /// <summary>
        /// 是否包含课程班级
        /// </summary>
        public bool IsContainCoursetype
        {
            get { return _isContainCoursetype; }
            set { _isContainCoursetype = value; }
        }

        /// <summary>
        /// Each group carries a GradeId, SubjectId and CourseTypeId that line up with the three
        /// flags above. The list is null until assigned, so a caller must create it before adding
        /// groups.
        /// </summary>
        public IList<CoursePremiumGroup> CoursePremiumGroupList
        {
            get { return coursePremiumGroupList; }
            set { coursePremiumGroupList = value; }
        }

        #region Member Variables
        private bool _isContainGrade;
        private bool _isContainSubject;
        private bool _isContainCoursetype;
        private IList<CoursePremiumGroup> coursePremiumGroupList;
        #endregion
    }
}

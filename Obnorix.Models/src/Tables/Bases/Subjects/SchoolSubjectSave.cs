/*
 * Row linking a school to a subject with a priority, used for batch saves. All three values are
 * ints that default to 0.
 */
namespace Obnorix.Models.Tables.Bases.Subjects {
    /// <summary>
    /// 科目管理，基础资料，科目和校区关联 实体
    /// </summary>
    public class SchoolSubjectSave {
        #region Property

        private int _schoolId;
        
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _subjectId;
        
        /// <summary>
        /// 科目ID
        /// </summary>
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// Nothing here orders or bounds it, and equal priorities are allowed.
        /// </summary>
        private int _priority;
        
        /// <summary>
        /// 权重
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        #endregion
    }
}

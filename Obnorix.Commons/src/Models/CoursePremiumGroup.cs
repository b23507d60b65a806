/*
 * Describes one named group of course elements and its premium as plain get/set properties. The
 * group is identified by a grade, a subject and a course type ID, all of which are 0 until set.
 */
namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 课程类别分组信息
    /// </summary>
    public class CoursePremiumGroup
    {
        /// <summary>
        /// 分组名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 是否按定额计算
        /// </summary>
        public bool IsFixPremium
        {
            get { return isFixPremium; }
            set { isFixPremium = value; }
        }

        /// <summary>
        /// 提成百分比或者定额金额
        /// </summary>
        public decimal PremiumAmount
        {
            // PremiumAmount is read as a fixed amount when IsFixPremium is true and as a
            // percentage otherwise. Because it is a decimal, values such as 12.5 keep their exact
            // fraction. Nothing here checks its range or its sign.
            get { return premiumAmount; }
            set { premiumAmount = value; }
        }

        /// <summary>
        /// 年级表ID(主键列)
        /// </summary>
        public int GradeId
        {
            get { return gradeId; }
            set { gradeId = value; }
        }

        /// <summary>
        /// 科目表ID(主键列)
        /// </summary>
        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }

        /// <summary>
        /// 课程分类表ID(主键列)
        /// </summary>
        public int CourseTypeId
        {
            get { return courseTypeId; }
            set { courseTypeId = value; }
        }

        #region Member Variables
        private string name;
        private bool isFixPremium; //定额
        private decimal premiumAmount;
        private int gradeId; //年级类别ID
        private int subjectId; //科目类别ID
        private int courseTypeId; //课程类别ID
        #endregion
    }
}

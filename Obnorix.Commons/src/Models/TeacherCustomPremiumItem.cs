/*
 * One row of a teacher's custom premium table: for a grade, a student count, a condition and the
 * amount paid. PremiumUtility.CalByCustom matches these rows by GradeId and count, and
 * PremiumUtility.GetFactorPreview prints them.
 */
namespace Obnorix.Commons.Models
{
    public class TeacherCustomPremiumItem
    {
        /// <summary>
        /// Condition 0 needs an exact StudentCount, and 1 also accepts any larger count. In
        /// CalByCustom every other value acts as an exact match, yet the preview prints any
        /// non-zero condition with the 不少于 prefix.
        /// </summary>
        public static readonly int CONDITION_EQUAL = 0;
        public static readonly int CONDITION_GREATER_OR_EQUAL = 1;

        private int _gradeId;

        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        private string _gradeName;

        public string GradeName
        {
            get { return _gradeName; }
            set { _gradeName = value; }
        }
        private int _gradePriority;

        public int GradePriority
        {
            get { return _gradePriority; }
            set { _gradePriority = value; }
        }
        private int _condition;

        public int Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        private int _studentCount;

        public int StudentCount
        {
            get { return _studentCount; }
            set { _studentCount = value; }
        }
        private double _premiumAmount;

        public double PremiumAmount
        {
            get { return _premiumAmount; }
            set { _premiumAmount = value; }
        }
    }
}

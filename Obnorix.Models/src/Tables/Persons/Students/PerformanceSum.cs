/*
 * Holds one grade-and-subject row of a performance summary, with an attitude value and an exam
 * value as ints.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 成绩统计
    /// </summary>
    public class PerformanceSum
    {
        private string _gradeName;
        /// <summary>
        /// 年级
        /// </summary>
        public string GradeName { get { return _gradeName; } set { _gradeName = value; } }
        private string _subjectName;
        /// <summary>
        /// 科目
        /// </summary>
        public string SubjectName { get { return _subjectName; } set { _subjectName = value; } }
        /// <summary>
        /// Attitude and Exam are separate ints; no combined score is computed here, and both
        /// default to 0.
        /// </summary>
        private int _attitude;
        /// <summary>
        /// 表现值
        /// </summary>
        public int Attitude { get { return _attitude; } set { _attitude = value; } }
        private int _exam;
        /// <summary>
        /// 考试值
        /// </summary>
        public int Exam { get { return _exam; } set { _exam = value; } }
    }
}

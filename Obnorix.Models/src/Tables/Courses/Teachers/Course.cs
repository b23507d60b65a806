/*
 * Course extends CourseMain with the values shown alongside a course: lesson counts, grade,
 * subject, issue, teacher contact, student count, material and remark. Every member is a private
 * field behind a plain get/set property with no checks. Numbers therefore read 0 and strings read
 * null until they are set.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class Course : CourseMain
    {
        private int _lessonCount;
        private int _finishLessonCount;
        private int _gradeId;
        private int _subjectId;
        private int _courseIssueId;
        private string _teacherName;
        private string _teacherPhone;
        private int _studentCount;
        private int _materialId;
        private string _materialName;
        private decimal _materialPrice;
        private string _remark;
        private string _premiumCustomName;

        /// <summary>
        /// LessonCount and FinishLessonCount are stored independently; nothing here keeps
        /// FinishLessonCount at or below LessonCount.
        /// </summary>
        public int LessonCount
        {
            get { return _lessonCount; }
            set { _lessonCount = value; }
        }
        public int FinishLessonCount
        {
            get { return _finishLessonCount; }
            set { _finishLessonCount = value; }
        }
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
        public int CourseIssueId
        {
            get { return _courseIssueId; }
            set { _courseIssueId = value; }
        }
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }
        public string TeacherPhone
        {
            get { return _teacherPhone; }
            set { _teacherPhone = value; }
        }
        public int StudentCount
        {
            get { return _studentCount; }
            set { _studentCount = value; }
        }
        /// <summary>
        /// MaterialId, MaterialName and MaterialPrice are set separately; the class never fills in
        /// the name or price from the id.
        /// </summary>
        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }
        public string MaterialName
        {
            get { return _materialName; }
            set { _materialName = value; }
        }
        /// <summary>
        /// This is a decimal, like CourseMain.Price, so money amounts keep exact decimal fractions
        /// instead of binary floating-point rounding.
        /// </summary>
        public decimal MaterialPrice
        {
            get { return _materialPrice; }
            set { _materialPrice = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string PremiumCustomName
        {
            get { return _premiumCustomName; }
            set { _premiumCustomName = value; }
        }
    }
}

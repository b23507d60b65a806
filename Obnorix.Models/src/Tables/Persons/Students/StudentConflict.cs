/*
 * Describes one student involved in a conflict, with IDs and display names side by side. It holds
 * identity, grade, contact phone, relation to the user, and school. SchoolIdString keeps the
 * school ID as text, while StudentId and GradeId are ints.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 冲突学员信息
    /// </summary>
    public class StudentConflict
    {
        private int studentId;
        /// <summary>
        /// 学员ID
        /// </summary>
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
        private string studentName;
        /// <summary>
        /// 学员名称
        /// </summary>
        public string StudentName
        {
            get { return studentName; }
            set { studentName = value; }
        }
        private string gradeName;
        /// <summary>
        /// 年级名称
        /// </summary>
        public string GradeName
        {
            get { return gradeName; }
            set { gradeName = value; }
        }
        /// <summary>
        /// MobilePhone and Relation describe the contact, with Relation given as free text rather
        /// than a code.
        /// </summary>
        private string mobilePhone;
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone
        {
            get { return mobilePhone; }
            set { mobilePhone = value; }
        }
        private string relation;
        /// <summary>
        /// 与用户关系
        /// </summary>
        public string Relation
        {
            get { return relation; }
            set { relation = value; }
        }
        private string schoolName;
        /// <summary>
        /// 校区名称
        /// </summary>
        public string SchoolName
        {
            get { return schoolName; }
            set { schoolName = value; }
        }
        /// <summary>
        /// Being a string, this is null until set, whereas the int IDs default to 0. Code that
        /// needs it as a number must parse it, and int.Parse throws on null or non-digit text.
        /// </summary>
        private string schoolIdString;
        /// <summary>
        /// 校区ID
        /// </summary>
        public string SchoolIdString
        {
            get { return schoolIdString; }
            set { schoolIdString = value; }
        }
        private int gradeId;
        /// <summary>
        /// 年级ID
        /// </summary>
        public int GradeId
        {
            get { return gradeId; }
            set { gradeId = value; }
        }
    }
}

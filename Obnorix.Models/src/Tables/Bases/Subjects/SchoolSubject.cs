/*
 * Links a school to a subject and carries the subject's name and an ordering value on top of
 * BaseTableModel; ToString builds a text line from these and the inherited state.
 */
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Tables.Bases.Subjects
{
    /// <summary>
    /// 校区学科(校区学科表和原学科表关联查询的自定义表)
    /// </summary>
    public class SchoolSubject : BaseTableModel
    {

        private int schoolId;

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        private int subjectId;

        /// <summary>
        /// 学科ID
        /// </summary>
        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }

        private string subjectName;

        /// <summary>
        /// 学科名称
        /// </summary>
        public string SubjectName
        {
            get { return subjectName; }
            set { subjectName = value; }
        }

        /// <summary>
        /// Backs the Priority property; the field name and the "Sequence" label in ToString refer
        /// to this same value.
        /// </summary>
        private int sequence;

        /// <summary>
        /// 学科排序
        /// </summary>
        public int Priority
        {
            get { return sequence; }
            set { sequence = value; }
        }

        /// <summary>
        /// Appends the school id, subject id, inherited State and Priority to the base text;
        /// SubjectName is not included.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ",SchoolId: " + SchoolId + ",SubjectId: "
            + SubjectId + ",State: " + base.State + ", Sequence: " + Priority;
        }

    }
}

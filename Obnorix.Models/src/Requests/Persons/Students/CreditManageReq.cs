/*
 * Carries a points entry for one student at one school, together with a free-text remark.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class CreditManageReq : BaseRequest
    {
        private int schoolId;
        private int studentId;
        /// <summary>
        /// Point is a plain int with no range check, so negative values and 0 (the default) are
        /// both accepted here.
        /// </summary>
        private int point;
        /// <summary>
        /// Remark stays null unless it is set.
        /// </summary>
        private string remark;

        /// <summary>
        /// 学校id
        /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        /// <summary>
        /// 学生id
        /// </summary>
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }

        /// <summary>
        /// 变更前的积分
        /// </summary>
        public int Point
        {
            get { return point; }
            set { point = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}

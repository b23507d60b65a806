/*
 * Request pairing one student id with a list of school ids, so linked school accounts can be
 * created in one batch.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 批量关联生成校区账户
    /// </summary>
    public class BatchStudentAccountSaveReq:BaseRequest
    {
        /// <summary>
        /// 校区Id列表
        /// </summary>
        private IList<int> schoolIdList;

        /// <summary>
        /// 学员Id
        /// </summary>
        private int studentId;

        /// <summary>
        /// Null unless assigned. A null list and an empty list are different values for whoever
        /// reads it.
        /// </summary>
        public IList<int> SchoolIdList
        {
            get { return schoolIdList; }
            set { schoolIdList = value; }
        }

        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
    }
}

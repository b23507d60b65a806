/*
 * Identifies which labour contract of which teacher, at which school, is being edited. The three
 * ids are plain ints with no validation marks, so any of them left unset arrives as zero.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherContracts
{
    /// <summary>
    /// 编辑老师的劳动合同需要的请求信息
    /// </summary>
    public class TeacherContractEditInfoReq : BaseRequest
    {
        /// <summary>
        /// 老师编号
        /// </summary>
        private int _teacherId;
        /// <summary>
        /// 劳动合同的标识
        /// </summary>
        private int _contractId;
        /// <summary>
        /// 分部
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// The properties only expose the fields above, and setting one has no side effects.
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        public int ContractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}

/*
 * Asks for one staff member's last settlement within a school. The school is mandatory in the
 * serialized form and the staff member is optional.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    /// <summary>
    /// 员工最后结算请求
    /// </summary>
    [DataContract]
    public class GetStaffLastSettledDateReq : BaseRequest
    {
        /// <summary>
        /// Because SchoolId is IsRequired, DataContractSerializer throws SerializationException
        /// when it deserializes a payload without it. A missing StaffId just leaves 0.
        /// </summary>
        private int _schoolId;
        private int _staffId;

        /// <summary>
        /// 门店Id
        /// </summary>
        [DataMember(IsRequired=true)]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 员工Id
        /// </summary>
        [DataMember(IsRequired = false)]
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
    }
}

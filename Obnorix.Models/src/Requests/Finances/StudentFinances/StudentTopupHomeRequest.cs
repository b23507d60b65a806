/*
 * Describes one paginated top-up search as boolean-and-value pairs for school, student, top-up
 * date, receipt number and top-up type. Each flag is a separate field from its value. A new
 * instance has all flags false, numeric values 0, a null receipt number, and the date at its
 * type's default. Only the DataMember properties are serialized, after the PaginateRequest
 * members.
 */
using System.Runtime.Serialization;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    [DataContract]
    public class StudentTopupHomeRequest : PaginateRequest
    {
        private bool _isSchoolId;
        /// <summary>
        /// This is a long rather than an int. An int ID converts to it implicitly, but copying it
        /// back into an int needs an explicit cast, and an int cannot hold values above 2147483647,
        /// such as 3000000000.
        /// </summary>
        private long sSchoolId;
        private bool _isSStudentId;
        private int _sStudentId;
        private bool _isTopupDate;
        private CustomDateModel _sTopupDate;
        private bool isReceiptNum;
        private string receiptNum;
        /// <summary>
        /// sbyte holds -128 to 127, the same type as TopupType and its named constants in
        /// StudentTopup.
        /// </summary>
        private sbyte _topupType;
        /// <summary>
        /// Declared after _topupType, but field order has no effect: the contract uses property
        /// names, ordered alphabetically after the base members.
        /// </summary>
        private bool _IsTopupType;

        /// <summary>
        /// 是否检索：校区
        /// </summary>
        [DataMember]
        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        /// <summary>
        /// 校区
        /// </summary>
        [DataMember]
        public long SSchoolId
        {
            get { return sSchoolId; }
            set { sSchoolId = value; }
        }

        /// <summary>
        /// 是否检索：学生
        /// </summary>
        [DataMember]
        public bool ISStudentId
        {
            get { return _isSStudentId; }
            set { _isSStudentId = value; }
        }

        /// <summary>
        /// 学生
        /// </summary>
        [DataMember]
        public int SStudentId
        {
            get { return _sStudentId; }
            set { _sStudentId = value; }
        }

        /// <summary>
        /// 是否检索：充值日期
        /// </summary>
        [DataMember]
        public bool IsTopupDate
        {
            get { return _isTopupDate; }
            set { _isTopupDate = value; }
        }
        /// <summary>
        /// 充值日期
        /// </summary>
        [DataMember]
        public CustomDateModel STopupDate
        {
            get { return _sTopupDate; }
            set { _sTopupDate = value; }
        }

        /// <summary>
        /// 是否检索：单据编号
        /// </summary>
        [DataMember]
        public bool IsReceiptNum
        {
            get { return isReceiptNum; }
            set { isReceiptNum = value; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        public string ReceiptNum
        {
            get { return receiptNum; }
            set { receiptNum = value; }
        }
        /// <summary>
        /// 是否检索：充值类型
        /// </summary>
        [DataMember]
        public bool IsTopupType
        {
            get { return _IsTopupType; }
            set { _IsTopupType = value; }
        }

        /// <summary>
        /// 充值类型
        /// </summary>
        [DataMember]
        public sbyte TopupType
        {
            get { return _topupType; }
            set { _topupType = value; }
        }
    }
}

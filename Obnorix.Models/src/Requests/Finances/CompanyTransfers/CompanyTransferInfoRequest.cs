/*
 * Identifies one transfer by ID and a transfer type number in a single request.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Finances.CompanyTransfers
{
    /// <summary>
    ///  公司对账信息请求
    /// </summary>
    [DataContract]
    public class CompanyTransferInfoRequest : BaseRequest
    {
        private int _transferId;
        /// <summary>
        /// Plain int rather than an enum, so this class accepts any integer. Which values are
        /// meaningful is decided wherever the request is read.
        /// </summary>
        private int _transferType;

        /// <summary>
        /// 划账/出账ID
        /// </summary>
        [DataMember]
        public int TransferId 
        {
            get {return _transferId;}
            set {_transferId = value;}
        }
        /// <summary>
        /// 划账类型
        /// </summary>
        [DataMember]
        public int TransferType 
        {
            get {return _transferType;}
            set {_transferType = value;}
        }
    }
}

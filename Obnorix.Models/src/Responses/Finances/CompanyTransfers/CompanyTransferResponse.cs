/*
 * Response for one company transfer. The SimpleResponse base carries the CompanyTransfer itself,
 * and this class adds the associated school review info and a DataTable of transfer details.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.CompanyFinances;
using System.Data;

namespace Obnorix.Models.Responses.Finances.CompanyTransfers
{
    public class CompanyTransferResponse:SimpleResponse<CompanyTransfer>
    {
        private CompanyTransfeAssociatedInfo _transferAssociatedInfo;

        /// <summary>
        /// 审核的校区记录
        /// </summary>
        public CompanyTransfeAssociatedInfo TransferAssociatedInfo
        {
            get { return _transferAssociatedInfo; }
            set { _transferAssociatedInfo = value; }
        }

        /// <summary>
        /// Null unless set, so a caller reading detail rows should check for null first.
        /// </summary>
        private DataTable _transferDetailTable;

        /// <summary>
        /// 审核的拨款明细
        /// </summary>
        public DataTable TransferDetailTable
        {
            get { return _transferDetailTable; }
            set { _transferDetailTable = value; }
        }

       
    }
}

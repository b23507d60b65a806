/*
 * Records a remittance against one transfer detail: the detail id, a remittance number, who
 * remitted and when. Values are stored as given with no validation, so RemittanceNum may be null
 * or empty, and RemittanceAt reads DateTime.MinValue if never set.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.CompanyTransfers
{
    public class RemittanceSaveReq : BaseRequest
    {
        private int _transferDetailId;

        public int TransferDetailId
        {
            get { return _transferDetailId; }
            set { _transferDetailId = value; }
        }

        private string _remittanceNum;

        public string RemittanceNum
        {
            get { return _remittanceNum; }
            set { _remittanceNum = value; }
        }

        private int _remitterId;

        public int RemitterId
        {
            get { return _remitterId; }
            set { _remitterId = value; }
        }

        private DateTime _remittanceAt;

        public DateTime RemittanceAt
        {
            get { return _remittanceAt; }
            set { _remittanceAt = value; }
        }
    }
}

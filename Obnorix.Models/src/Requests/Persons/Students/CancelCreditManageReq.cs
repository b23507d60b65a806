/*
 * Request naming the one credit record to cancel by its id, which reads 0 until set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class CancelCreditManageReq : BaseRequest
    {
        private int creditId;

        public int CreditId
        {
            get { return creditId; }
            set { creditId = value; }
        }
    }
}

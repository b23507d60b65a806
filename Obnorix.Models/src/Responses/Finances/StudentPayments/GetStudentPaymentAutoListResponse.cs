/*
 * Carries one list of ComboBoxEntry items, exposed as AutoList, together with the BaseResponse
 * members; the list stays null until assigned.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Finances.StudentPayments
{
    public class GetStudentPaymentAutoListResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _Autolist;

        public IList<ComboBoxEntry> AutoList
        {
            get { return _Autolist; }
            set { _Autolist = value; }
        }

    }
}

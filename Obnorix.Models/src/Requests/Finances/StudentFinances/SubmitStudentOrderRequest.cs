/*
 * Extends StudentPaymentRequest with a list of OrderTransfer entries and one
 * StudentSubmitOrderTopupData object, both plain properties that are null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Tables.Finances.CompanyFinances;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class SubmitStudentOrderRequest:StudentPaymentRequest
    {
        /// <summary>
        /// The list is kept by reference, so later changes the caller makes to the same list show
        /// through this request.
        /// </summary>
        private IList<OrderTransfer> orderTransferList;

        public IList<OrderTransfer> OrderTransferList
        {
            get { return orderTransferList; }
            set { orderTransferList = value; }
        }

        private StudentSubmitOrderTopupData studentSubmitOrderTopupData;

        public StudentSubmitOrderTopupData StudentSubmitOrderTopupData
        {
            get { return studentSubmitOrderTopupData; }
            set { studentSubmitOrderTopupData = value; }
        }
    }
}

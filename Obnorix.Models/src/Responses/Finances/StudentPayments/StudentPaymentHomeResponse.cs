/*
 * Paged list of StudentOrderPayment rows from PaginateResponse<T>, plus a SchoolList of combo
 * entries.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Responses.Finances.StudentPayments
{
    public class StudentPaymentHomeResponse : PaginateResponse<StudentOrderPayment>
    {
        /// <summary>
        /// The field is _schoollist and the property is SchoolList; only the property is public.
        /// </summary>
        private IList<ComboBoxEntry> _schoollist;

        public IList<ComboBoxEntry> SchoolList
        {
            get { return _schoollist; }
            set { _schoollist = value; }
        }
    }
}

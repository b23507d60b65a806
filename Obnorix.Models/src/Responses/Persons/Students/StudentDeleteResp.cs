/*
 * Extends SimpleRemoveResponse with a list of CustomerDeleteInfo entries, each of which pairs a
 * student with a customer id.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentDeleteResp : SimpleRemoveResponse
    {
        private IList<CustomerDeleteInfo> _customerDeleteInfoList;

        public IList<CustomerDeleteInfo> CustomerDeleteInfoList
        {
            get { return _customerDeleteInfoList; }
            set { _customerDeleteInfoList = value; }
        }
    }
}

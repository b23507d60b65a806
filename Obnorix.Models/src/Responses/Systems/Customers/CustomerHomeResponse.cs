/*
 * Paged response over object items that adds a customer DataTable, whose columns are defined by
 * the code that fills it.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using System.Data;

namespace Obnorix.Models.Responses.Systems.Customers
{
    public class CustomerHomeResponse : PaginateResponse<object>
    {
        private DataTable customerDt;

        public DataTable CustomerDt
        {
            get { return customerDt; }
            set { customerDt = value; }
        }
    }
}

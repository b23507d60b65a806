/*
 * Looks up the detail of one student order by its order number, held as an int that defaults to
 * zero.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class StudentOrderDetailRequest : BaseRequest
    {
        private int orderNum;

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }

    }
}

/*
 * Returns a single StudentOrder through SimpleResponse and adds nothing of its own.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.Orders;

namespace Obnorix.Models.Responses.Finances.StudentOrders
{
    public class StudentOrderDetailResponse : SimpleResponse<StudentOrder>
    {
    }
}

/*
 * DataSet is a generic type parameter here, so the caller chooses the payload type.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Finances.StudentOrders
{
    public class StudentOrderDataSetResponse<DataSet> : SimpleResponse<DataSet>
    {
    }
}

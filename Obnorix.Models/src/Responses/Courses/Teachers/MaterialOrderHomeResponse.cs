/*
 * Reuses PaginateDataTableResponse unchanged, giving material order results their own type name.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class MaterialOrderHomeResponse : PaginateDataTableResponse
    {
    }
}

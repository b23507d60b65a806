/*
 * Declares nothing of its own; replies carry just the BaseResponse fields.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.RoomReserves
{
    public class RoomReserveResponse : BaseResponse
    {
    }
}

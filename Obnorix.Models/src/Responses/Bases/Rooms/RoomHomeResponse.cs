/*
 * Paged DataTable response for the room home view that adds no members of its own.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Bases.Rooms
{
    public class RoomHomeResponse : PaginateDataTableResponse{}
}

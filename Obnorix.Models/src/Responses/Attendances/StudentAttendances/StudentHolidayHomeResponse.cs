/*
 * Adds no members, so its contract is that of PaginateDataTableResponse. It carries its own
 * DataContract because that attribute is not inherited.
 */
using System.Runtime.Serialization;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Attendances.StudentAttendances
{
    [DataContract]
    public class StudentHolidayHomeResponse : PaginateDataTableResponse
    {
        
    }
}

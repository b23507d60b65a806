/*
 * Returns two DataTables for a course-type screen: one of course types per school and one of
 * course types. Each is null until the producer assigns it.
 */
using System.Data;

using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Bases.Coursetypes
{
    public class CoursetypeHomeResponse : BaseResponse
    {
        private DataTable _schoolCoursetypeTable;

        public DataTable SchoolCoursetypeTable
        {
            get { return _schoolCoursetypeTable; }
            set { _schoolCoursetypeTable = value; }
        }

        private DataTable _coursetypeTable;

        public DataTable CoursetypeTable
        {
            get { return _coursetypeTable; }
            set { _coursetypeTable = value; }
        }
    }
}

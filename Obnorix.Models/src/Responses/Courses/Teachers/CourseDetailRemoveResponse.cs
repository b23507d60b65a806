/*
 * Response whose only payload is a DataTable, null until set; its columns are defined by whoever
 * fills it.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseDetailRemoveResponse : BaseResponse
    {
        private DataTable _removeLimitTable;

        public DataTable RemoveLimitTable
        {
            get { return _removeLimitTable; }
            set { _removeLimitTable = value; }
        }
    }
}

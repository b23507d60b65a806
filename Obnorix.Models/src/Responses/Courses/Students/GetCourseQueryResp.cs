/*
 * Paged DataTable response that adds two more tables, one for student materials and one for course
 * details. Each is filled and read independently of the paged table.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Students
{
    public class GetCourseQueryResp : PaginateDataTableResponse
    {
        private DataTable studentMaterialDt;

        public DataTable StudentMaterialDt
        {
            get { return studentMaterialDt; }
            set { studentMaterialDt = value; }
        }
        private DataTable _courseDetailDt;

        public DataTable CourseDetailDt
        {
            get { return _courseDetailDt; }
            set { _courseDetailDt = value; }
        }
    }
}

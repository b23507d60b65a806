/*
 * Bundles two DataTables with the BaseResponse members: student course details and course material
 * rows. The setters store the given reference, so later changes the owner makes to a table show
 * through this response.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseTrialInitLoadDataResp : BaseResponse
    {
        private DataTable _studentCourseDetailTable;
        private DataTable _courseMaterialDt;

        public DataTable StudentCourseDetailTable
        {
            get { return _studentCourseDetailTable; }
            set { _studentCourseDetailTable = value; }
        }

        public DataTable CourseMaterialDt
        {
            get { return _courseMaterialDt; }
            set { _courseMaterialDt = value; }
        }
    }
}

/*
 * Defines two response types. One returns a student's order-submission starting data as a course
 * list, an init-data object and an account DataTable; the other adds nothing to its paged
 * DataTable base.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class GetStudentSubmitOrderInitDataResp: BaseResponse
    {
        private IList<StudentSubmitOrderCourse> studentSubmitOrderCourseList;
        public IList<StudentSubmitOrderCourse> StudentSubmitOrderCourseList { get { return studentSubmitOrderCourseList; } set { studentSubmitOrderCourseList = value; } }

        private StudentSubmitOrderInitData studentSubmitOrderInitData;
        public StudentSubmitOrderInitData StudentSubmitOrderInitData { get { return studentSubmitOrderInitData; } set { studentSubmitOrderInitData = value; } }

        /// <summary>
        /// A System.Data DataTable, so its columns are fixed only at run time by whatever fills it.
        /// </summary>
        private DataTable studentAccountDt;
        public DataTable StudentAccountDt { get { return studentAccountDt; } set { studentAccountDt = value; } }
    }

    /// <summary>
    /// Empty body: its paging and table content come entirely from PaginateDataTableResponse.
    /// </summary>
    public class GetStudentOutflowResp : PaginateDataTableResponse
    {
    }
}

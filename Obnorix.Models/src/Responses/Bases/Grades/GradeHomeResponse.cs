/*
 * Response returning two DataTables, one of schools with grades and one of grades alone, with no
 * logic beyond the BaseResponse it extends.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Bases.Grades
{
    public class GradeHomeResponse:BaseResponse
    {

        private DataTable _schoolGradeTable;

        /// <summary>
        /// 包含学校和年级信息的表格
        /// </summary>
        public DataTable SchoolGradeTable
        {
            get { return _schoolGradeTable; }
            set { _schoolGradeTable = value; }
        }

        /// <summary>
        /// Null unless whoever builds the response fills it; no empty table is created here.
        /// </summary>
        private DataTable _gradeTable;

        public DataTable GradeTable
        {
            get { return _gradeTable; }
            set { _gradeTable = value; }
        }
    }
}

/*
 * Student timetable response that carries course detail rows in one DataTable. CourseDetailDt is
 * null until set, as for any reference field.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Students
{
    /// <summary>
    /// 学员课表响应
    /// </summary>
    public class StudentSyllabusResponse : BaseResponse
    {
        private DataTable _courseDetailDt;

        public DataTable CourseDetailDt
        {
            get { return _courseDetailDt; }
            set { _courseDetailDt = value; }
        }
    }
}

/*
 * Returns teacher salary statistics as one DataTable, which is null until the producer fills it.
 */
using System.Data;

using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.TeacherSalarys
{
    public class TeacherSalaryStatisticResp : BaseResponse
    {
        private DataTable _salaryTable;

        public DataTable SalaryTable
        {
            get { return _salaryTable; }
            set { _salaryTable = value; }
        }
    }
}

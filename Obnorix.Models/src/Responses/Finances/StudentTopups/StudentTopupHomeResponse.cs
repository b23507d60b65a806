/*
 * Returns a paged list of StudentTopup records, plus the schools as ComboBoxEntry items, which
 * stay null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Models.Responses.Finances.StudentTopups
{
    public class StudentTopupHomeResponse : PaginateResponse<StudentTopup>
    {
        private IList<ComboBoxEntry> _schoolList;

        public IList<ComboBoxEntry> SchoolList
        {
            get { return _schoolList; }
            set { _schoolList = value; }
        }
    }
}

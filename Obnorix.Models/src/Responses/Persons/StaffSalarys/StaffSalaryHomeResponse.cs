/*
 * Adds a school list of ComboBoxEntry items to whatever PaginateResponse<StaffSalary> already
 * carries; the list is null until the caller sets it.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StaffSalarys;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Persons.StaffSalarys
{
    public class StaffSalaryHomeResponse : PaginateResponse<StaffSalary>
    {
        private IList<ComboBoxEntry> _schoolList;

        public IList<ComboBoxEntry> SchoolList
        {
            get { return _schoolList; }
            set { _schoolList = value; }
        }
    }
}

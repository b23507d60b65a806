/*
 * Returns a paged material purchase list as a data table, plus the material types as ComboBoxEntry
 * items; the type list is null unless assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class MaterialBuyHomeResp : PaginateDataTableResponse
    {
        private IList<ComboBoxEntry> _materialTypeList;
        public IList<ComboBoxEntry> MaterialTypeList
        {
            get { return _materialTypeList; }
            set { _materialTypeList = value; }
        }
       
    }
}

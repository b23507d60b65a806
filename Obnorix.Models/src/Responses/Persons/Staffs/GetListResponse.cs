/*
 * Returns a list of combo-box entries whose value is typed object, so any kind of value can be
 * listed; the list is null until set.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Staffs
{
    public class GetListResponse: BaseResponse
    {
        private IList<ComboBoxEntry<string, object>> _list;
        public IList<ComboBoxEntry<string, object>> List
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}

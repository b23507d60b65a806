/*
 * Returns an AutoList of ComboBoxEntry items for student orders. The field name differs in case
 * from the property, and the list starts null.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Finances.StudentOrders
{
    public class GetStudentOrderAutoListResponse : BaseResponse
    {
        private System.Collections.Generic.IList<ComboBoxEntry> _Autolist;
        public System.Collections.Generic.IList<ComboBoxEntry> AutoList
        {
            get { return _Autolist; }
            set { _Autolist = value; }
        }

    }
}

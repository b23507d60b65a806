/*
 * Returns material types as a ComboBoxEntry list. The getter hands back the stored list itself, so
 * editing it changes this response.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class MaterialTypeResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _materialList;

        public IList<ComboBoxEntry> MaterialList
        {
            get { return _materialList; }
            set { _materialList = value; }
        }
    }
}

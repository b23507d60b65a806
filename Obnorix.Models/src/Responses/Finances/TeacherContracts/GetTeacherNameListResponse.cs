/*
 * Carries teacher names as ComboBoxEntry<string, object> pairs, the generic form, unlike the plain
 * ComboBoxEntry lists in the other responses; the list is null until set.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Finances.TeacherContracts
{
    public class GetTeacherNameListResponse : BaseResponse
    {
        private IList<ComboBoxEntry<string, object>> _teacherNameList;

        public IList<ComboBoxEntry<string, object>> TeacherNameList
        {
            get { return _teacherNameList; }
            set { _teacherNameList = value; }
        }
    }
}

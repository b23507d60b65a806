/*
 * Answers the teacher labour contract page with the teacher record and the schools as
 * ComboBoxEntry items. Both start null and are set separately.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Teachers;

namespace Obnorix.Models.Responses.Finances.TeacherContracts
{
    /// <summary>
    /// 老师的劳动合同联系页面
    /// </summary>
    public class TeacherContractLinkResponse : BaseResponse
    {
        private Teacher _teacher;
        private IList<ComboBoxEntry> _schoolList;

        public Teacher Teacher
        {
            get { return _teacher; }
            set { _teacher = value; }
        }
        public IList<ComboBoxEntry> SchoolList
        {
            get { return _schoolList; }
            set { _schoolList = value; }
        }
    }
}

/*
 * Response bundling a list of PremiumCustom records with a list of ComboBoxEntry items. Both
 * backing fields have no access modifier, so they are private by default; they start null and are
 * exposed only through pass-through properties.
 */
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Finances.TeacherContracts
{
    // 组合依据老师合同ID查询老师名和课程提成错点；
    using Obnorix.Commons.Models;
    using Obnorix.Commons.Models.Responses;
    using Obnorix.Models.Tables.Finances.Premiums;

    public class TeacherAndPremiumCustomResponse : BaseResponse
    {
        IList<PremiumCustom> _premiumCustomList;

        IList<ComboBoxEntry> _teacherList;

        public IList<PremiumCustom> PremiumCustomList
        {
            get { return _premiumCustomList; }
            set { _premiumCustomList = value; }

        }

        public IList<ComboBoxEntry> TeacherList
        {
            get { return _teacherList; }
            set { _teacherList = value; }
        }


    }
}

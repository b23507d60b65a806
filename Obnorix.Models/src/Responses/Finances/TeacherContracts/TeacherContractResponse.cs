/*
 * Paginated TeacherContract response with two extra boolean options. The backing fields have no
 * access modifier, which makes them private, and both read false until set.
 */
namespace Obnorix.Models.Responses.Finances.TeacherContracts
{
    using Obnorix.Commons.Models;
    using Obnorix.Commons.Models.Responses;
    using Obnorix.Models.Tables.Finances.TeacherContracts;

    public class TeacherContractResponse : PaginateResponse<TeacherContract>
    {
        bool isContainAbsent;

        bool isPrepayPremium;


        public bool IsContainAbsent
        {
            get { return isContainAbsent; }
            set { isContainAbsent = value; }
        }


        public bool IsPrepayPremium
        {
            get { return isPrepayPremium; }
            set { isPrepayPremium = value; }
        }
    }
}

/*
 * Carries one phone number string for a student phone check; nothing here trims it or checks its
 * format.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class ValStudentPhoneReq:BaseRequest
    {
        private string _phoneNum;

        //联系电话号码
        public string PhoneNum
        {
            get { return _phoneNum; }
            set { _phoneNum = value; }
        }
    }
}

/*
 * Changes the mobile phone number of one teacher or other staff member, whose id goes in a single
 * field used for either kind.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherMobilephoneUpdateReq:BaseRequest
    {
        private int _teacherIdOrStaffId;

        private string _mobilephone;

        //老师(或非老师)ID
        public int TeacherIdOrStaffId
        {
            get { return _teacherIdOrStaffId; }
            set { _teacherIdOrStaffId = value; }
        }

        //手机号
        public string Mobilephone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }
    }
}

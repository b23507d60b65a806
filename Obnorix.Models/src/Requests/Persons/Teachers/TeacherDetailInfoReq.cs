/*
 * Asks for one teacher's details by id, with a flag that asks for the linked customer information
 * as well; the flag defaults to false.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherDetailInfoReq : BaseRequest
    {
        private bool _isReqCustomerInfo;
        private int _teacherId;

        public bool IsReqCustomerInfo
        {
            get { return _isReqCustomerInfo; }
            set { _isReqCustomerInfo = value; }
        }
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}

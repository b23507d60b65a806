/*
 * Returns today's course attendance table as the response data, plus two flags telling whether the
 * sign-in and sign-out SMS messages have been sent.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    public class CourseTodayAttendHomeResponse:SimpleResponse<DataTable>
    {
        private bool _isSendSignInSMS;//是否发送过签到短信

        private bool _isSendSignOutSMS;//是否发送过签退短信

        public bool IsSendSignInSMS
        {
            get { return _isSendSignInSMS; }
            set { _isSendSignInSMS = value; }
        }

        public bool IsSendSignOutSMS
        {
            get { return _isSendSignOutSMS; }
            set { _isSendSignOutSMS = value; }
        }
    }
}

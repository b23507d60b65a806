/*
 * Outcome of one automatic student attendance by card. It holds the card number, a response code,
 * a message, an exception type and the time of the result.
 */
using System;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances.StudentAttandances;

namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    public class StudentAutoAttendResult
    {
        private string cardNum;
        public string CardNum
        {
            get { return cardNum; }
            set { cardNum = value; }
        }
        /// <summary>
        /// Starts as ServiceRespCode.FAIL, so a result returned before anything sets RespCode
        /// reports FAIL.
        /// </summary>
        private ServiceRespCode _respCode = ServiceRespCode.FAIL;
        public ServiceRespCode RespCode
        {
            get { return _respCode; }
            set { _respCode = value; }
        }
        private string attendMessage;
        public string AttendMessage
        {
            get { return attendMessage; }
            set { attendMessage = value; }
        }
        private int exceptionType;
        public int ExceptionType
        {
            get { return exceptionType; }
            set { exceptionType = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until assigned. ExceptionType likewise reads 0.
        /// </summary>
        private DateTime resultDateTime;
        public DateTime ResultDateTime
        {
            get { return resultDateTime; }
            set { resultDateTime = value; }
        }
    }
}

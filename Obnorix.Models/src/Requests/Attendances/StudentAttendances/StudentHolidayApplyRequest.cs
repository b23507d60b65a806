/*
 * Carries a school ID, a list of StudentSaveleave items and a login user ID as one serializable
 * request. Because the class is marked DataContract, only the three DataMember properties below
 * travel with it, on top of whatever BaseRequest contributes.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Obnorix.Models.Tables.Attendances.StudentAttandances;

namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    [DataContract]
    public class StudentHolidayApplyRequest : BaseRequest
    {
        private int _schoolId;
        /// <summary>
        /// Has no initializer, so a request built without setting the list sends it as null rather
        /// than as an empty list.
        /// </summary>
        private IList<StudentSaveleave> _studentSaveLeaveList;
        private int _loginUserId;

        /// <summary>
        /// 学员所在分校区ID
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 请假实体列表
        /// </summary>
        [DataMember]
        public IList<StudentSaveleave> StudentSaveLeaveList
        {
            get { return _studentSaveLeaveList; }
            set { _studentSaveLeaveList = value; }
        }
        /// <summary>
        /// 登录用户
        /// </summary>
        [DataMember]
        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }
}

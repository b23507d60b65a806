/*
 * Bundles a school id, a list of course detail ids and a login user id into one batch request, and
 * each property wraps its field directly with no checks.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
namespace Obnorix.Models.Requests.Attendances.TeacherAttandances
{
    /// <summary>
    ///     批量出勤和津贴确认请求
    /// </summary>
    public class BatchAttendAndPremiumConfirmReq : BaseRequest
    {
        //校区Id
        private int _schoolId;

        //课次Id的List
        private IList<int> _courseDetailIdList;

        //登录用户Id
        private int _loginUserId;

        //取校区Id
        // 
        // <returns>
        //校区Id
        // 
        public int SchoolId
        {
            get { return _schoolId; }
            set { this._schoolId = value; }
        }

        //取课次Id的List
        // 
        // <returns>
        //课次Id的List
        // 
        public IList<int> CourseDetailIdList
        {
            // Returns the same list object the caller set, not a copy. It is null until assigned,
            // and duplicates or an empty list are kept as given.
            get { return _courseDetailIdList; }
            set { this._courseDetailIdList = value; }
        }

        //取登录用户Id
        // 
        // <returns>
        //登录用户Id
        // 
        public int LoginUserId
        {
            get { return _loginUserId; }
            set { this._loginUserId = value; }
        }
    }
}

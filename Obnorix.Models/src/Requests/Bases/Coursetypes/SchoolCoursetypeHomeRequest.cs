/*
 * Carries the school id for a paged home-page course type query, with the paging fields inherited
 * from PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    /// <summary>
    /// 客户端首页请求实体
    /// </summary>
    public class SchoolCoursetypeHomeRequest:PaginateRequest
    {
        private int _schoolid;

        /// <summary>
        /// 校区id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolid; }
            set { _schoolid = value; }
        }
    }
}

/*
 * Paged query parameters for premium schemes: a flag saying whether the name keyword applies, and
 * the keyword itself.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.Premiums
{
    /// <summary>
    /// 提成方案查询参数
    /// </summary>
    public class PremiumHomeRequest : PaginateRequest
    {
        /// <summary>
        /// The flag and SName are stored separately. Setting SName leaves IsSName false, so a
        /// caller who wants the keyword applied sets both.
        /// </summary>
        private bool _isSName;

        /// <summary>
        /// 是否存在课程关键字
        /// </summary>
        public bool IsSName
        {
            get { return _isSName; }
            set { _isSName = value; }
        }

        private string _sName;

        /// <summary>
        /// 课程名称关键字
        /// </summary>
        public string SName
        {
            get { return _sName; }
            set { _sName = value; }
        }
    }
}

/*
 * Response carrying an autocomplete list of combo box entries, each keyed by a string with an
 * object value.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
 
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Persons.Teachers
{
    /// <summary>
    /// 自动获取下拉框响应模型
    /// </summary>
    public class GetTeacherAutoListResponse : BaseResponse
    {
        /// <summary>
        /// 校区自动补全的列表
        /// </summary>
        private IList<ComboBoxEntry<string, object>> _Autolist; 

        /// <summary>
        /// 返回查询的教师ID列表
        /// </summary>
        public IList<ComboBoxEntry<string, object>> AutoList
        {
            // Returns the stored list itself rather than a copy, so changes a caller makes to it
            // show up in this response.
            get { return _Autolist; }
            set { _Autolist = value; }
        }
    }
}

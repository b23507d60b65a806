/*
 * Paging request for the course type home list that adds an optional name filter. IsSName is a
 * bool switch and SName the text; they are stored side by side, and nothing links one to the
 * other.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    /// <summary>
    /// 课程类型首页请求类
    /// </summary>
    [Serializable]
    public class CoursetypeHomeRequest : PaginateRequest
    {
        private bool _isSName; //是否是按名称搜索
        private string _sName; //课程类型名称

        /// <summary>
        /// 是否是按名称搜索
        /// </summary>
        public bool IsSName
        {
            get { return _isSName; }
            set { _isSName = value; }
        }

        /// <summary>
        /// 课程类型名称
        /// </summary>
        public string SName
        {
            get { return _sName; }
            set { _sName = value; }
        }
    }
}

/*
 * Delete response for material types: a bool outcome plus the types that remain, as combo box
 * entries.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 教辅类型删除返回实体
    /// </summary>
    public class MaterialTypeDeleteResp:BaseResponse
    {
        private bool _isDelete; //删除成功或者有子类型

        private IList<ComboBoxEntry> _materialTypeList; //剩余的教辅类型列表 可以用于tree复选容器重新加载

        /// <summary>
        /// Defaults to false, so a response built without setting this flag reads as not deleted.
        /// </summary>
        public bool IsDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }

        public IList<ComboBoxEntry> MaterialTypeList
        {
            get { return _materialTypeList; }
            set { _materialTypeList = value; }
        }
    }
}

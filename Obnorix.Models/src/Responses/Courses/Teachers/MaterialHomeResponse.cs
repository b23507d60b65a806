/*
 * Paginated Material response that adds one ComboBoxEntry list, which is null until assigned; the
 * setter keeps the caller's list reference rather than copying it.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 教材管理页面对应的模型
    /// </summary>
    public class MaterialHomeResponse : PaginateResponse<Material>
    {
        private IList<ComboBoxEntry> _materialTypeList; //教材类型下拉列表

        public IList<ComboBoxEntry> MaterialTypeList
        {
            get { return _materialTypeList; }
            set { _materialTypeList = value; }
        }
    }
}

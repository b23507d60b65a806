/*
 * Response carrying the material type combo box entries used when the add page loads; the list
 * stays null until set.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
 namespace Obnorix.Models.Responses.Courses.Teachers
 {
	/// <summary>
    /// 注册(登记)页面加载数据
    /// </summary>
	public class MaterialInitAddLoadDataResp : BaseResponse
	{
	    private IList<ComboBoxEntry> _materialTypeList;

		/// <summary>
        /// 教材类型列表数据源
		/// </summary>
		public IList<ComboBoxEntry> MaterialTypeList
		{
            get { return _materialTypeList; }
            set { _materialTypeList = value; }
		}
	}
}

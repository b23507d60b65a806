/*
 * Returns one BaseTableModel and a list of School entities as a DataContract response derived from
 * BaseResponse.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Bases.Schools;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Responses.Bases.Schools
{
    /// <summary>
    /// 门店添加分校舍初始化响应
    /// </summary>
    [DataContract]
    public class SchoolAddResponse : BaseResponse
    {
        /// <summary>
        /// No initializer, so it is null until assigned. This field is declared before its property
        /// while _schoolList follows its own property, which does not change the contract.
        /// </summary>
        private BaseTableModel _baseTableModel;
        /// <summary>
        /// 通用数据模型：ID、门店ID、创建时间、修改时间
        /// </summary>
        [DataMember]
        public BaseTableModel BaseTableModel
        {
            get { return _baseTableModel; }
            set { _baseTableModel = value; }
        }

        /// <summary>
        /// 分校舍实体列表
        /// </summary>
        [DataMember]
        public IList<School> SchoolList
        {
            get { return _schoolList; }
            set { _schoolList = value; }
        }
        private IList<School> _schoolList;
    }
}

using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.PriceRefers;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Bases.PriceRefers
{
    /// <summary>
    ///     更新价格模版的科目的请求
    /// </summary>
    public class UpdatePriceReferSubjectRequest : BaseRequest
    {
        /// <summary>
        ///     需要删除的
        /// </summary>
        private IList<DeletePriceRefer> deleteList;

        /// <summary>
        ///     需要更新的
        /// </summary>
        private IList<UpdatePriceRefer> updateList;

        /// <summary>
        ///     获取需要删除的
        /// </summary>
        /// <returns> 需要删除的 </returns>
        public IList<DeletePriceRefer> DeleteList
        {
            get { return deleteList; }
            set { this.deleteList = value; }
        }

        /// <summary>
        ///     获取需要更新的
        /// </summary>
        /// <returns> 需要更新的 </returns>
        public IList<UpdatePriceRefer> UpdateList
        {
            get { return updateList; }
            set { this.updateList = value; }
        }
    }
}

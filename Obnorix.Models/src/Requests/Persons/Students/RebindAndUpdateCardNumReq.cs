/*
 * Extends the card number update request with a list of card numbers to bind again; the inherited
 * fields come from UpdateCardNumReq.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 批量新增或更新学员卡号请求
    /// </summary>
    public class RebindAndUpdateCardNumReq:UpdateCardNumReq
    {
        /// <summary>
        /// Null until set.
        /// </summary>
        private IList<string> _rebindCardNumList;

        /// <summary>
        /// 要重新绑定的学员卡号集合，有则唯一覆盖，没有则新增
        /// </summary>
        public IList<string> RebindCardNumList
        {
            get { return _rebindCardNumList; }
            set { _rebindCardNumList = value; }
        }
    }
}

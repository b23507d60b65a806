/*
 * Response carrying the advertising channel drop-down as ComboBoxEntry<string, int> items, a
 * generic form unlike the plain ComboBoxEntry used by other responses. The list is null until
 * assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Persons.Students
{
    /// <summary>
    /// 广告渠道默认排序（销售端）
    /// </summary>
    public class AdvertHomeResponse : BaseResponse
    {
        /// <summary>
        /// 广告下拉
        /// </summary>
        private IList<ComboBoxEntry<string, int>> _advertList;

        /// <summary>
        /// 广告下拉
        /// </summary>
        public IList<ComboBoxEntry<string, int>> AdvertList
        {
            get { return _advertList; }
            set { _advertList = value; }
        }
    }
}

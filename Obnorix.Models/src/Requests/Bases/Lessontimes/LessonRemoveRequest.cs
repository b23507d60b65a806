/*
 * Removal request carrying a list of LessontimeDelete entries; the list is null until set, and the
 * setter stores the caller's list reference without copying it.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    /// <summary>
    /// 上课时间删除请求对象
    /// </summary>
    public class LessonRemoveRequest : BaseRequest
    {
        private IList<LessontimeDelete> _LessontimeDeleteList;

        public IList<LessontimeDelete> LessontimeDeleteList
        {
            get { return _LessontimeDeleteList; }
            set { _LessontimeDeleteList = value; }
        }
    }
}

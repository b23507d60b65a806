using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    ///     教案批量处理的请求
    /// </summary>
    public class MaterialUpdateStateRequest : BaseRequest
    {
        /// <summary>
        /// Null until assigned; an empty list and a null list are both possible and are not told
        /// apart here.
        /// </summary>
        private IList<int> _idList;

        /// <summary>
        /// The property comment lists 0, 1 and 2; no check here limits the value to that set.
        /// </summary>
        private int _state;

        /// <summary>
        ///     获取教案list
        /// </summary>
        /// <returns> 教案list </returns>
        public IList<int> IdList
        {
            get { return _idList; }
            set { _idList = value; }
        }

        /// <summary>
        ///     获取状态0误设或1正常或2停课
        /// </summary>
        /// <returns> 状态0误设或1正常或2停课 </returns>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}

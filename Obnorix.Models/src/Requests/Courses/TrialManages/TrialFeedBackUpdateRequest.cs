/*
 * Holds only a list of TrialFeedBackUpdate items on top of the BaseRequest members.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Obnorix.Models.Tables.Courses.TrialManages;

namespace Obnorix.Models.Requests.Courses.TrialManages
{
    [DataContract]
    public class TrialFeedBackUpdateRequest : BaseRequest
    {
        /// <summary>
        /// Null until assigned. A null list and an empty list serialize differently, so the two
        /// states stay distinct for whoever reads the request.
        /// </summary>
        private IList<TrialFeedBackUpdate> _trialFeedBackUpdateList;

        /// <summary>
        /// 需要更新的列表
        /// </summary>
        [DataMember]
        public IList<TrialFeedBackUpdate> TrialFeedBackUpdateList
        {
            get { return _trialFeedBackUpdateList; }
            set { _trialFeedBackUpdateList = value; }
        }
    }
}

/*
 * Adds a count and a list of MessageTargetJson items to PushBaseJson as a DataContract type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
{
    /// <summary>
    /// Target的Json
    /// </summary>
    [DataContract]
    public class PushMessageTargetJson : PushBaseJson
    {
        /// <summary>
        /// Stored separately from Targets, so Count is not derived from the list's length and the
        /// two can differ. A new instance has Count 0 and a null list.
        /// </summary>
        private int _count;
        private IList<MessageTargetJson> _targets;

        /// <summary>
        /// 总共发送成功的条数
        /// </summary>
        [DataMember]
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// 消息列表
        /// </summary>
        [DataMember]
        public IList<MessageTargetJson> Targets
        {
            get { return _targets; }
            set { _targets = value; }
        }
    }
}

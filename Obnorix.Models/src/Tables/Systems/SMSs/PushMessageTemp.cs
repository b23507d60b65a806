/*
 * Carries only a title and content pair, with no id, school or sender. Both stay null until they
 * are set.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class PushMessageTemp
    {
        private string _title;//标题
        /// <summary>
        /// No length limit is applied to Content here.
        /// </summary>
        private string _content;//内容

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}

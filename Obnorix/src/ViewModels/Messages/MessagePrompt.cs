/*
 * Holds a message's content and update time; UpdatedAt is a string, so no date parsing or
 * formatting happens here.
 */
namespace Obnorix.ViewModels.Messages
{
    public class MessagePrompt
    {
        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        private string _updatedAt;
        public string UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }
    }
}

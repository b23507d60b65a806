/*
 * Requests deletion of a user, carrying a BaseTableModel and the user name.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Requests.Systems.Users
{
    public class UserDeleteRequest:BaseRequest
    {
        /// <summary>
        /// Null until set; the model's own fields are defined in BaseTableModel.
        /// </summary>
        private BaseTableModel _baseTableModel;
        private string _userName;

        public BaseTableModel BaseTableModel
        {
            get { return _baseTableModel; }
            set { _baseTableModel = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}

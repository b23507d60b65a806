/*
 * Request with a role id and a name string for fetching a teacher list. Name may be null or empty,
 * since nothing here checks it.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class GetTeacherAutoListRequest : BaseRequest
    {
        private int _roleId;
        private string _name;

        public int RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
    }
}

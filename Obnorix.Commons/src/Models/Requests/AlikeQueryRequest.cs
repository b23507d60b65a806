/*
 * Query request extending BaseRequest with a SchoolId, a Name and an IsSchoolId flag; the class
 * enforces no link between the flag and the other two fields.
 */
namespace Obnorix.Commons.Models.Requests
{
    public class AlikeQueryRequest : BaseRequest
    {
        private bool _isSchoolId;
        public bool IsSchoolId {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        private int _schoolId;
        public int SchoolId {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _name;
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
    }
}

/*
 * Lists people at one school, filtered by an int state and by a type id that selects teachers,
 * other staff or everyone.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherQueryRequest : BaseRequest
    {
        private int _schoolId; //校区ID 必填
        private int _state;
        /// <summary>
        /// Because an int defaults to 0, a request that never sets TypeId falls into the 0 case,
        /// all teachers.
        /// </summary>
        private int _typeId;  //类型Id 0表示查询所有老师，1表示查询所有员工，2表示查询所有人

        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }

        public int State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        //类型Id 0表示查询所有老师，1表示查询所有员工，2表示查询所有人
        public int TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }
    }
}

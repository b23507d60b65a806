/*
 * Staff position entry pairing a position ID with its name, both plain get/set with no checks.
 */
namespace Obnorix.Models.Tables.Persons.Staffs
{
    public class StaffRole
    {
        private int id;
        /// <summary>
        /// 员工职位Id
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        /// <summary>
        /// 职位名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}

/*
 * Update payload for a customer access group, with id, name and priority. It has the same shape as
 * CustomerGroupUpdate but is a separate type, so values must be copied field by field between
 * them.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerAccessGroupUpdate
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _priority;

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}

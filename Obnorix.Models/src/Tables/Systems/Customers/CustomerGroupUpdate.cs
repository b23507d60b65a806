/*
 * Update payload for a customer group, with id, name and priority; the ints stay 0 and the name
 * null when unset.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerGroupUpdate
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

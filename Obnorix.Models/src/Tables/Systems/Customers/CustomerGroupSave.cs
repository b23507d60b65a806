/*
 * Carries a customer group's name and priority, the same two-field shape as SubjectSave but with
 * no ToString override.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerGroupSave
    {
        private string _name;
        private int _priority;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}

/*
 * Holds a customer's summary: name, id, sex as an int, a binding id, a group id and an IsTeacher
 * flag. Fields are declared first, and the properties after them pass the fields straight through.
 * The ids default to 0, the name to null and the flag to false.
 */
#region Using Directives


#endregion

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerInfo
    {
        private string _customerName;

        private int _customerId;

        private int _sex;

        private int _bindingId;

        private int _groupId;

        private bool _isTeacher;

        public string CustomerName
        {
            get { return _customerName; }

            set { _customerName = value; }
        }

        public int CustomerId
        {
            get { return _customerId; }

            set { _customerId = value; }
        }

        public int Sex
        {
            get { return _sex; }

            set { _sex = value; }
        }

        public int BindingId
        {
            get { return _bindingId; }

            set { _bindingId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }

            set { _groupId = value; }
        }

        public bool IsTeacher
        {
            get { return _isTeacher; }

            set { _isTeacher = value; }
        }
    }
}

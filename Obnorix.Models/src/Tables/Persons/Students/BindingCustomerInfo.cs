 /*
  * Customer bound to a person record: a customer id with address and remark strings.
  * TeacherRecordResponse exposes it as Customer.
  */
 namespace Obnorix.Models.Tables.Persons.Students
 {
	public class BindingCustomerInfo 
	{
		private int _customerId;
		private string _address;
		private string _remark;

		/// <summary>
        /// 客户Id
        /// </summary>
		public int CustomerId
		{
		    get { return _customerId; }
		    set { _customerId = value; }
		}

		public string Address
		{
		    get { return _address; }
		    set { _address = value; }
		}

		public string Remark
		{
		    get { return _remark; }
		    set { _remark = value; }
		}
    }
}

/*
 * Holds a name and an integer priority for saving a customer access group, with no checks on
 * either.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
	public class CustomerAccessGroupSave
	{
		private string _name;

		private int _priority;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public int Priority
		{
			get
			{
				return _priority;
			}
			set
			{
				_priority = value;
			}
		}
	}
}

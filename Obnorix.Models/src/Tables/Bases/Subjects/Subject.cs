/*
 * A subject master record: a name on top of the inherited table fields.
 */
using Obnorix.Commons.Models.Tables;


namespace Obnorix.Models.Tables.Bases.Subjects
{
    /// <summary>
    /// 科目库实体
    /// </summary>
    public class Subject : BaseTableModel
    {
        private string _name;
		/// <summary>
		/// 科目名称
		/// </summary>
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

        /// <summary>
        /// Id, State and UpdatedAt come from BaseTableModel, and the State value is printed under
        /// the label Status.
        /// </summary>
        override public string ToString()
        {
            return "Id: " + Id + ", Name: " + Name  + ", Status: " + State + ", UpdatedAt: " + UpdatedAt;
        }
    }
}

/*
 * Table model that adds one Name string on top of the members it inherits from BaseTableModel.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Bases.Coursetypes
{
    public class Coursetype :BaseTableModel 
    {
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            // Prints the inherited State value under the label Status; a null Name yields an empty
            // value after "Name: ".
            return "Id: " + Id + ", Name: " + Name + ", Status: " + State + ", UpdatedAt: " + UpdatedAt;
        }
    }
}

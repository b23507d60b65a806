/*
 * Id and name pair for a school type, as plain get-set properties without validation.
 */
namespace Obnorix.Commons.Models
{
    public class SchoolType
    {
         private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}

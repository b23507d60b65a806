/*
 * Adds an Id to SubjectSave. ToString appends to the base text, giving for example "Priority:
 * 2,Name: Math,Id: 7".
 */
namespace Obnorix.Models.Tables.Bases.Subjects
{
    public class SubjectUpdate : SubjectSave
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public override string ToString()
        {
            return base.ToString() + ",Id: " + Id;
        }
    }
}

/*
 * Carries a subject's name and priority. ToString gives text like "Priority: 2,Name: Math", and
 * SubjectUpdate extends that text by appending the id.
 */
namespace Obnorix.Models.Tables.Bases.Subjects
{
    public class SubjectSave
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

        public override string ToString()
        {
            return "Priority: " + Priority + ",Name: " + Name;
        }
    }
}

/*
 * Holds a grade's name and priority for saving.
 */
namespace Obnorix.Models.Tables.Bases.Grades
{
    public class GradeSave
    {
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

        /// <summary>
        /// For priority 3 and name Grade 1, this returns "Priority: 3,Name: Grade 1"; a null Name
        /// adds nothing after the label.
        /// </summary>
        public override string ToString()
        {
            return  "Priority: " + Priority +
                   ",Name: " + Name;

        }
    }
}

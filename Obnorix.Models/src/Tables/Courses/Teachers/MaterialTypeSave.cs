/*
 * A name and priority pair used when saving a material type.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class MaterialTypeSave
    {
        private string _name;

        public  string Name
        {
	        get { return _name;}
	        set { _name = value;}
        }

        private int _priority;

        public  int Priority
        {
	        get { return _priority;}
	        set { _priority = value;}
        }


        /// <summary>
        /// For Priority 3 and Name "A", this returns "Priority: 3,Name: A"; a null Name adds
        /// nothing after "Name: ".
        /// </summary>
        public override string ToString()
        {
            return "Priority: " + Priority + ",Name: " + Name;
        }
    }
}

namespace Obnorix.Models.Tables.Bases.Grades
{
    /// <summary>
    /// Id paired with the sort priority it should be updated to.
    /// </summary>
    public class GradeUpdatePriority
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _priority;

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// For debug
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Adds the type name from base.ToString, for example
            // "Obnorix.Models.Tables.Bases.Grades.GradeUpdatePriority,Id: 3,Priority: 1".
            return base.ToString() + ",Id: " + Id + ",Priority: " + Priority;
        }
    }
}

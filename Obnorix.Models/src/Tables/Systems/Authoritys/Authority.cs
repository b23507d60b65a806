/*
 * Table model that adds an int SchoolLimit to BaseTableModel.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Systems.Authoritys
{
    public class Authority : BaseTableModel
    {

        private int _schoolLimit;


        public int SchoolLimit
        {
            get { return _schoolLimit; }
            set { _schoolLimit = value; }
        }

        /// <summary>
        /// Appends SchoolLimit to the base class text, giving for example ", SchoolLimit: 2" after
        /// whatever base.ToString returns.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ", SchoolLimit: " + SchoolLimit;
        }

    }
}

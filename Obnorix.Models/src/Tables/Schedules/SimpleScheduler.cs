/*
 * Minimal table model that adds a single staff ID to BaseTableModel.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Schedules {

    public class SimpleScheduler : BaseTableModel {
        private int _staffId;
        

        public int StaffId {
            get { return _staffId; }
            set { _staffId = value; }
        }
         

    }

}

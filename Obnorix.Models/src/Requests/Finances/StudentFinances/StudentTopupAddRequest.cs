/*
 * Identifies the school, student and staff member for adding a student top-up. Each property
 * stores its value as is, so any id left unset reads as 0.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class StudentTopupAddRequest : BaseRequest
    {
        private int schoolid;
        private int studentid;
        private int staffid;

        public int SchoolId
        {
            get { return schoolid; }
            set { schoolid = value; }
        }

        public int StudentId
        {
            get { return studentid; }
            set { studentid = value; }
        }
		 
		public int StaffId
        {
            get { return staffid; }
            set { staffid = value; }
        }
    }
}

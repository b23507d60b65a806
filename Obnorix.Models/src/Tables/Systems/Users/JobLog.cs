/*
 * One job-log row: when it was logged, which staff member in which school made it, and what was
 * done.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Systems.Users
{

    /// <summary>
    /// Unlike Staff and Student, it does not derive from BaseTableModel, so it inherits none of
    /// that class's members, such as UpdatedAt.
    /// </summary>
    public class JobLog
    {
        /// <summary>
        /// Non-nullable, so an unset log time is DateTime.MinValue.
        /// </summary>
        private DateTime logAt;
        private int _schoolId;
        private int _staffId;
        /// <summary>
        /// The staff and school names are stored next to their IDs and are not kept in step with
        /// them here.
        /// </summary>
        private string staffName;
        private string jobContent;
        private string _schoolName;

        public DateTime LogAt
        {
            get { return logAt; }
            set { logAt = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        public string StaffName
        {
            get { return staffName; }
            set { staffName = value; }
        }

        public string JobContent
        {
            get { return jobContent; }
            set { jobContent = value; }
        }

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }


    }
}

/*
 * Carries one school's course-type changes in a single request: new entries go in the save list
 * and edits to existing ones in the update list, both under the same school id.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Coursetypes;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    public class CoursetypeUpdateAndSaveRequest : BaseRequest
    {
        private int _schoolId;        
        /// <summary>
        /// Neither list is created here, so both stay null until the caller assigns them.
        /// </summary>
        private IList<CoursetypeSave> _coursetypeSaveList;
        private IList<CoursetypeUpdate> _coursetypeUpdateList;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public IList<CoursetypeSave> CoursetypeSaveList
        {
            get { return _coursetypeSaveList; }
            set { _coursetypeSaveList = value; }
        }
        public IList<CoursetypeUpdate> CoursetypeUpdateList
        {
            get { return _coursetypeUpdateList; }
            set { _coursetypeUpdateList = value; }
        }
    }
}

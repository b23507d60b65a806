/*
 * Bundles one school id with a list of SchoolSubjectSave rows for a batch save.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Subjects;

namespace Obnorix.Models.Requests.Bases.Subjects
{
    public class SchoolSubjectBatchSaveRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// Starts null, so an unset list and an empty list stay distinct; nothing here checks the
        /// entries.
        /// </summary>
        private IList<SchoolSubjectSave> _schoolSubjectList;

        public IList<SchoolSubjectSave> SchoolSubjectList
        {
            get { return _schoolSubjectList; }
            set { _schoolSubjectList = value; }
        }
    }
}

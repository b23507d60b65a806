/*
 * Sends one school's subject changes in a single request: new subjects go in the save list and
 * edits to existing ones in the update list.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Subjects;

namespace Obnorix.Models.Requests.Bases.Subjects
{
    public class SubjectUpdateAndSaveRequest : BaseRequest
    {
        private int _schoolId;
        /// <summary>
        /// Both lists start null until assigned; the request does not create them.
        /// </summary>
        private IList<SubjectSave> _subjectSaveList;
        private IList<SubjectUpdate> _subjectUpdateList;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public IList<SubjectSave> SubjectSaveList
        {
            get { return _subjectSaveList; }
            set { _subjectSaveList = value; }
        }
        public IList<SubjectUpdate> SubjectUpdateList
        {
            get { return _subjectUpdateList; }
            set { _subjectUpdateList = value; }
        }
    }
}

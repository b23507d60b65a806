/*
 * Returns a List of CardNumConflictInfo together with the BaseResponse members; the field starts
 * null, so readers must check for null before counting conflicts.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class UpdateAndDetectCardNumResp : BaseResponse
    {
        private List<CardNumConflictInfo> _conflictInfoList;

        public List<CardNumConflictInfo> ConflictInfoList
        {
            get { return _conflictInfoList; }
            set { _conflictInfoList = value; }
        }
    }
}

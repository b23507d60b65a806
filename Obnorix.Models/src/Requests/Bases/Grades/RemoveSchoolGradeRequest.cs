/*
 * Request holding a school id and a list of SchoolGradeSave entries. The list is stored exactly as
 * assigned, so it may be null or empty, or it may hold duplicates.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Grades;

namespace Obnorix.Models.Requests.Bases.Grades
{
    public class RemoveSchoolGradeRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private IList<SchoolGradeSave> schoolGradeList;

        public IList<SchoolGradeSave> SchoolGradeList
        {
            get { return schoolGradeList; }
            set { schoolGradeList = value; }
        }
    }
}

/*
 * Response returning a list of School records together with a timestamp; the list is null and the
 * timestamp is DateTime.MinValue until the producer fills them.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Schools;

namespace Obnorix.Models.Responses.Bases.Schools
{
    public class SchoolUpdateResponse : BaseResponse
    {
        private DateTime _updateDateTime;
        private IList<School> _schoolList;

        public DateTime UpdateDateTime
        {
            get { return _updateDateTime; }
            set { _updateDateTime = value; }
        }

        public IList<School> SchoolList
        {
            get { return _schoolList; }
            set { _schoolList = value; }
        }
    }
}

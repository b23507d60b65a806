/*
 * Adds filters to a paged capital-flow query: school, search date and flow type, each as a bool
 * switch followed by its value. The school id is a long here, while the other ids in these models
 * are ints.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.CompanyCapitalFlows
{
    public class CapitalFlowsHomeRequest : PaginateRequest
    {
        private bool _isSchoolId;
        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }
        private long _sSchoolId;
        public long SSchoolId
        {
            get { return _sSchoolId; }
            set { _sSchoolId = value; }
        }

        private bool _isSearchDate;
        public bool IsSearchDate
         {
            get { return _isSearchDate; }
            set { _isSearchDate = value; }
        }
        /// <summary>
        /// The field _sSearchDate is exposed as SSSearchDate, which is the property name callers
        /// bind to.
        /// </summary>
        private CustomDateModel _sSearchDate;
        public CustomDateModel SSSearchDate
        {
            get { return _sSearchDate; }
            set { _sSearchDate = value; }
        }

        private bool _isFlowsType;
        public bool IsFlowsType
        {
            get { return _isFlowsType; }
            set { _isFlowsType = value; }
        }
        /// <summary>
        /// This defaults to 0 when no flow type is set.
        /// </summary>
        private int _sFlowsType;
        public int SFlowsType
        {
            get { return _sFlowsType; }
            set { _sFlowsType = value; }
        }


    }
}

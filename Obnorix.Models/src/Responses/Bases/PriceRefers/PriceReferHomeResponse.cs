/*
 * Feeds the price-reference home screen with a DataTable of existing price references, plus course
 * type, grade and subject lists as ComboBoxEntry items.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using System.Data;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Bases.PriceRefers
{
    /// <summary>
    /// 价格参照的响应
    /// </summary>
    public class PriceReferHomeResponse : BaseResponse
    {
        private IList<ComboBoxEntry> _coursetypeComboList;
        /// <summary>
        /// The table is an untyped DataTable, so its column names are fixed by the code that fills
        /// it and readers depend on them.
        /// </summary>
        private DataTable _priceReferTable;
        private IList<ComboBoxEntry> _gradeList;
        private IList<ComboBoxEntry> _subjectList;

        public System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry> CoursetypeComboList
        {
            get { return _coursetypeComboList; }
            set { _coursetypeComboList = value; }
        }
        public DataTable PriceReferTable
        {
            get { return _priceReferTable; }
            set { _priceReferTable = value; }
        }
        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }
        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }
    }
}

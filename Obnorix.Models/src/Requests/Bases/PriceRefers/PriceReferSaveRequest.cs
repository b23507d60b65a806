/*
 * Describes one price-reference save for a school: a single price together with lists of course
 * type, grade and subject ids that the price goes with.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.PriceRefers
{
    /// <summary>
    /// 价格参照保存操作
    /// </summary>
    public class PriceReferSaveRequest : BaseRequest
    {
        private int _schoolId;
        /// <summary>
        /// None of the three id lists is created here, so any of them may arrive null.
        /// </summary>
        private IList<int> _coursetypeIdList;
        /// <summary>
        /// Held as decimal, so an amount such as 0.1 is kept exactly, unlike the double amounts in
        /// other models here.
        /// </summary>
        private decimal _price;
        private IList<int> _gradeIdList;
        private IList<int> _subjectIdList;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public IList<int> CoursetypeIdList
        {
            get { return _coursetypeIdList; }
            set { _coursetypeIdList = value; }
        }
        public IList<int> GradeIdList
        {
            get { return _gradeIdList; }
            set { _gradeIdList = value; }
        }
        public IList<int> SubjectIdList
        {
            get { return _subjectIdList; }
            set { _subjectIdList = value; }
        }
    }
}

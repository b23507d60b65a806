/*
 * Holds a price keyed by school, course type, subject and grade ids, the same four keys that
 * GetCoursePriceRequest sends. The ids default to 0 and Price to 0m.
 */
namespace Obnorix.Models.Tables.Bases.PriceRefers
{
    public class PriceReferId
    {
        private int _schoolId;
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _courseTypeId;
        public int CourseTypeId
        {
            get { return _courseTypeId; }
            set { _courseTypeId = value; }
        }

        private int _subjectId;
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        private int _gradeId;
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        /// <summary>
        /// As a decimal, a price such as 35.50 is kept exactly.
        /// </summary>
        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
    }
}

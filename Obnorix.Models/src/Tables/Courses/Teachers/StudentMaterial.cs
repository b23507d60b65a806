/*
 * Row model linking a student to a courseware item for a course, with a price, a payment state and
 * a creation time. The two static readonly values name the payment states used in PayState.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 学生-课件关系表
    /// </summary>
    [Serializable]
    public class StudentMaterial
    {
        /// <summary>
        /// These are static readonly rather than const, so they are read at run time and cannot
        /// serve as case labels in a switch statement.
        /// </summary>
        public static readonly int PAY_STATE_WAITING = 0;
        public static readonly int PAY_STATE_PAYED = 1;
       
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _courseId;

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        private int _materialId;

        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }

        private double _price;

        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// An unset state is 0, which equals PAY_STATE_WAITING.
        /// </summary>
        private int _payState;

        public int PayState
        {
            get { return _payState; }
            set { _payState = value; }
        }

        private DateTime _createdAt;

        public DateTime CreatedAt
        {
            get { return _createdAt; }
            set { _createdAt = value; }
        }
    }
}

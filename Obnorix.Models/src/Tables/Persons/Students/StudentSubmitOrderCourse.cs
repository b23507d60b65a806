/*
 * Summarises one course line of an order: subject name, lesson count, course id and four money
 * totals.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 传统科目点击“提交订单”后，弹出订单制作详情页面，页面点击【删除】按钮
    /// 在请求获取订单详情中返回的订单课程信息
    /// </summary>
    public  class StudentSubmitOrderCourse
    {
		#region Property
        private string _subjectName;
		///<summary>
		/// 科目名称
		///</summary>
		public string SubjectName
		{
			get
			{
			    return _subjectName;
			}
			set
			{
			    _subjectName = value;
			}
		}
        
        private int _lessonCount;
		///<summary>
		/// 课次数量
		///</summary>
		public int LessonCount
		{
			get
			{
			    return _lessonCount;
			}
			set
			{
			    _lessonCount = value;
			}
		}
        
        /// <summary>
        /// The market, discounted market, material and buy totals are independent doubles, and none
        /// is computed from another here. The class would therefore accept a discounted total
        /// larger than the undiscounted one.
        /// </summary>
        private double _marketSumAmount;
		///<summary>
		/// 课程市场价合计
		///</summary>
		public double MarketSumAmount
		{
			get
			{
			    return _marketSumAmount;
			}
			set
			{
			    _marketSumAmount = value;
			}
		}
        
        private double _discountMarketSumAmount;
		///<summary>
		/// 课程打折后的市场价合计
		///</summary>
		public double DiscountMarketSumAmount
		{
			get
			{
			    return _discountMarketSumAmount;
			}
			set
			{
			    _discountMarketSumAmount = value;
			}
		}
        
        private double _materialSumAmount;
		///<summary>
		/// 讲义合计价格
		///</summary>
		public double MaterialSumAmount
		{
			get
			{
			    return _materialSumAmount;
			}
			set
			{
			    _materialSumAmount = value;
			}
		}
        
        private double _buySumAmount;
		///<summary>
		/// 购买价合计
		///</summary>
		public double BuySumAmount
		{
			get
			{
			    return _buySumAmount;
			}
			set
			{
			    _buySumAmount = value;
			}
		}
        
        /// <summary>
        /// CourseId is the only key in the row; the subject is carried by name, not by id.
        /// </summary>
        private int _courseId;
		///<summary>
		/// 课程Id
		///</summary>
		public int CourseId
		{
			get
			{
			    return _courseId;
			}
			set
			{
			    _courseId = value;
			}
		}
        #endregion

    }
}

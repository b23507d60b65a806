/*
 * Names one course within an order to remove, by an int order number and a course id. Both default
 * to 0 when not set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.Orders
{
    public class RemoveOrderCourseReq : BaseRequest
    {
        private int _orderNum;

        private int _courseId;

        public int OrderNum
        {
            get
            {
                return _orderNum;
            }
            set
            {
                _orderNum = value;
            }
        }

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
    }
}

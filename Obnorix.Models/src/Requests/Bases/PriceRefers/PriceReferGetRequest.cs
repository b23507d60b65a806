using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.PriceRefers
{
    /// <summary>
    ///     根据课程目录信息获得模板价格的请求
    /// </summary>
    public class PriceReferGetRequest : BaseRequest
    {
        /// <summary>
        /// All four ids default to 0 and have no paired Is flags, so an unset id is sent as 0.
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// Spelled CoursetypeId here, matching the casing used elsewhere for course types.
        /// </summary>
        private int _coursetypeId;

        private int _gradeId;

        private int _subjectId;

        /// <summary>
        ///     获取校区ID
        /// </summary>
        /// <returns> 校区ID </returns>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        ///     获取课程类型
        /// </summary>
        /// <returns> 课程类型 </returns>
        public int CoursetypeId
        {
            get { return _coursetypeId; }
            set { _coursetypeId = value; }
        }

        /// <summary>
        ///     获取年级
        /// </summary>
        /// <returns> 年级 </returns>
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        /// <summary>
        ///     获取科目
        /// </summary>
        /// <returns> 科目 </returns>
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
    }
}

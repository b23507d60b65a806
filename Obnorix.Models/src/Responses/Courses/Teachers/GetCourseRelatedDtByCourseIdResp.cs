/*
 * Returns information about a course's related series: a DataTable of related courses, plus a
 * series number and the id and name of a linked previous course.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;


namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 获取系列课信息返回
    /// </summary>
    public class GetCourseRelatedDtByCourseIdResp : BaseResponse
    {
        #region Property
        /// <summary>
        /// A DataTable carries its own columns, so the shape of CourseDt is fixed by whatever fills
        /// it, not by this class.
        /// </summary>
        private DataTable courseDt;
        /// <summary>
        /// 相关系列课信息
        /// </summary>
        public DataTable CourseDt
        {
            get { return courseDt; }
            set { courseDt = value; }
        }

        private int _seriesNum;
        public int SeriesNum
        {
            get { return _seriesNum; }
            set { _seriesNum = value; }
        }

        private int _relatedPrevCourseId;
        public int RelatedPrevCourseId
        {
            get
            {
                return _relatedPrevCourseId;
            }
            set
            {
                _relatedPrevCourseId = value;
            }
        }

        private string _relatedPrevCourseName;
        public string RelatedPrevCourseName
        {
            get { return _relatedPrevCourseName; }
            set { _relatedPrevCourseName = value; }
        }
		#endregion
    }
}

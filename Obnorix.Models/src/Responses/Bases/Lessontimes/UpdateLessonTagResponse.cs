/*
 * Carries the LessonTagClash entries produced by a lesson tag update. The list is null until set.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Lessontimes;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Bases.Lessontimes
{
    /// <summary>
    /// 更新节次标签响应
    /// </summary>
    public class UpdateLessonTagResponse : BaseResponse
    {
        private IList<LessonTagClash> lessonsTagClashList;
        /// <summary>
        /// 冲突校区节次
        /// </summary>
        public IList<LessonTagClash> LessonsTagClashList
        {
            get { return lessonsTagClashList; }
            set { lessonsTagClashList = value; }
        }
    }
}

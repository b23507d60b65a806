/*
 * Supplies the lesson-plan time images as a list built from 24 project resources, time_0 to
 * time_23, in index order.
 */
using System.Collections.Generic;
using Obnorix.Properties;

namespace Obnorix.Statics.Courses.Teachers
{
    /// <summary>
    /// 课程计划时间图片的集合
    /// </summary>
    public class LessonTimeImageStatic
    {
        /// <summary>
        /// 获取课程计划时间图片
        /// </summary>
        /// <returns></returns>
        public static List<System.Drawing.Image> GetLessonTimeImgList()
        {
            // A new list is built on each call, so callers may change their copy freely. Position
            // i holds resource time_i; for example, list[13] is time_13.
            List<System.Drawing.Image> list = new List<System.Drawing.Image>()
            {
                Resources.time_0,
                Resources.time_1,
                Resources.time_2,
                Resources.time_3,
                Resources.time_4,
                Resources.time_5,
                Resources.time_6,
                Resources.time_7,
                Resources.time_8,
                Resources.time_9,
                Resources.time_10,
                Resources.time_11,
                Resources.time_12,
                Resources.time_13,
                Resources.time_14,
                Resources.time_15,
                Resources.time_16,
                Resources.time_17,
                Resources.time_18,
                Resources.time_19,
                Resources.time_20,
                Resources.time_21,
                Resources.time_22,
                Resources.time_23
            };
            return list;
        }
        
    }
}

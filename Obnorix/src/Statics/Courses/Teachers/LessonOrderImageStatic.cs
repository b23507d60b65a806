/*
 * Returns the resource images lesson_1 through lesson_20 as a new list of twenty, in that order.
 * Index i holds lesson_(i+1); for example, index 0 is lesson_1 and index 19 is lesson_20.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Obnorix.Statics.Courses.Teachers
{
    public class LessonOrderImageStatic
    {
        public static List<Image> GetLessonOrderImgList()
        {
            List<Image> imgLs = new List<Image>(){
                Properties.Resources.lesson_1, Properties.Resources.lesson_2,
                Properties.Resources.lesson_3, Properties.Resources.lesson_4,
                Properties.Resources.lesson_5, Properties.Resources.lesson_6,
                Properties.Resources.lesson_7, Properties.Resources.lesson_8,
                Properties.Resources.lesson_9,Properties.Resources.lesson_10,
                Properties.Resources.lesson_11,Properties.Resources.lesson_12,
                Properties.Resources.lesson_13,Properties.Resources.lesson_14,
                Properties.Resources.lesson_15,Properties.Resources.lesson_16,
                Properties.Resources.lesson_17,Properties.Resources.lesson_18,
                Properties.Resources.lesson_19,Properties.Resources.lesson_20,
            };

            // Indexes beyond 19 are out of range for the returned list.
            return imgLs;
        }      
    }
}

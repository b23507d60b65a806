/*
 * Exposes four lesson-period images read from project resources during type initialization; the
 * fields are shared and assignable.
 */
using System.Drawing;
using Obnorix.Properties;

namespace Obnorix.Statics.Courses.Teachers
{
    public class LessonPeriodImageStatic
    {
       public static Image IMG_MORNING = Resources.am;
       public static Image IMG_NOON = Resources.noon;
       public static Image IMG_AFTERNOON = Resources.pm;
       public static Image IMG_NIGHT = Resources.night;
    }
}

/*
 * Pairs one LessonTag with a DataTable of lessons so both travel together; neither is validated,
 * and both start null.
 */
using System.Data;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class LessonTagAndTime
    {
        private LessonTag _lessonTag;

        public LessonTag LessonTag
        {
            get { return _lessonTag; }
            set { _lessonTag = value; }
        }

        private DataTable _lessonTable;

        public DataTable LessonTable
        {
            get { return _lessonTable; }
            set { _lessonTable = value; }
        }
    }
}

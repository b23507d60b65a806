/*
 * Sex codes 1 and 0; an int left at its default of 0 matches TEACHER_SEX_WOMAN.
 */
namespace Obnorix.Models.Tables.Persons.Teachers
{
    public class TeacherSexState
    {
        public static readonly int TEACHER_SEX_MAN = 1;
        public static readonly int TEACHER_SEX_WOMAN = 0;
    }
}

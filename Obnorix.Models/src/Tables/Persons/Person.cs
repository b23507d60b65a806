/*
 * Holds sex codes as static readonly ints (female 0, male 1, unknown 2); because they are not
 * const, they cannot serve as switch case labels.
 */
namespace Obnorix.Models.Tables.Persons
{
    /**
     * 人员表
     **/
    public class Person
    {
        public static readonly int SEX_FEMALE = 0;
        public static readonly int SEX_MALE = 1;
        public static readonly int SEX_UNKNOWN = 2;
    }
}

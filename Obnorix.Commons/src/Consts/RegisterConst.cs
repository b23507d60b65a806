/*
 * Registration limits as static readonly ints: a PC limit of 3 and 90 free valid days.
 */
namespace Obnorix.Commons.Consts
{
    public class RegisterConst
    {
        public static readonly int MAX_PC_LIMIT = 3;
        public static readonly int FREE_VALID_DAYS = 90;
        

    }
}

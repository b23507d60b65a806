/*
 * Integer codes for the login and logout behaviors, kept as static readonly fields.
 */
namespace Obnorix.Commons.Consts
{
    public class BehaviorConst
    {
        public static readonly int LOGIN = 1;
        public static readonly int LOGOUT = 2;
    }
}

/*
 * Declares a public class with no members in the front-end constants namespace.
 */
namespace Obnorix.FrontBase.Consts
{
    public class CommonFrontConst
    {
    }
}

/*
 * Names the four deployment environments, numbered from 1, so the default value 0 matches no name.
 */
namespace Obnorix.Commons.Configs
{
    public enum ObnorixConfigName
    {
        Dev = 1, DevTeam = 2, Sat = 3, Prod = 4
    };
}

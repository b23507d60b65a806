/*
 * Declares LoginSchoolSettings with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Systems.BaseSettings
{
    public class LoginSchoolSettings
    {
    }
}

namespace Obnorix.Models.Tables.Systems.Menus
{
    /// <summary>
    /// MenuFun
    /// </summary>
    public class MenuFun
    { 
    }
}

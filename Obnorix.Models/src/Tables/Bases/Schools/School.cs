namespace Obnorix.Models.Tables.Bases.Schools
{
    /// <summary>
    /// 校区
    /// </summary>
    public class School
    {
        /// <summary>
        /// Because this is const, the value is compiled into callers, which need rebuilding if it
        /// changes.
        /// </summary>
        public const int SUMMIT_SCHOOLID = 1; //总部校区ID
    }
}

using System.Reflection;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 反射创建实例
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Creates an instance of a type of this program by its full name, with its parameterless
        /// constructor.
        /// </summary>
        public static object CreateInstance(string fullName)
        {
            return Assembly.GetExecutingAssembly().CreateInstance(fullName);
        }
    }
}

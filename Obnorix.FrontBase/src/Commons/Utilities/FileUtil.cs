using System.IO;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// 文件工具
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// True when the file exists and another program holds it open.
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            try
            {
                using (new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}

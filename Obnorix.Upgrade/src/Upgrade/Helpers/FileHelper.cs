/*
 * Wraps System.IO so that deleting a missing file or creating an existing directory does nothing.
 */
using System.IO;

namespace Obnorix.Upgrade.Helpers
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 删除文件(不存在时不处理)
        /// </summary>
        public static void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// 创建目录(已存在时不处理)
        /// </summary>
        public static void CreateDirectory(string directory)
        {
            // Also creates missing parent directories.
            Directory.CreateDirectory(directory);
        }
    }
}

using System.IO;
using System.IO.Compression;

namespace Obnorix.Upgrade.Helpers
{
    /// <summary>
    /// 压缩包操作类
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 解压压缩包到目录
        /// </summary>
        /// <param name="zipFile">压缩包</param>
        /// <param name="targetDirectory">解压目录</param>
        /// <param name="password">密码; System.IO.Compression opens no encrypted package, the callers pass ""</param>
        /// <param name="overWrite">是否覆盖已有文件</param>
        public static void UnZip(string zipFile, string targetDirectory, string password, bool overWrite)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(targetDirectory, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (entry.Name != "")
                    {
                        entry.ExtractToFile(path, overWrite);
                    }
                }
            }
        }
    }
}

/*
 * Two static file utilities: a rename that reports success as a bool instead of throwing, and a
 * reader that copies a file's whole contents into a byte array.
 */
using System.IO;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <param name="oldFile"></param>
        /// <param name="newFile"></param>
        public static bool Rename(string oldFile,string newFile)
        {
            
            try
            {
                 FileInfo fi = new FileInfo(oldFile);
                 // MoveTo throws when oldFile is missing or newFile already exists; the catch
                 // turns any such exception into false.
                 fi.MoveTo(newFile);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 读取文件流
        /// </summary>
        public static byte[] GetPostStream(string filePath)
        {


            MemoryStream ms = new MemoryStream();

            FileInfo file = new FileInfo(filePath);
            FileStream fr = file.OpenRead();
            byte[] btArray = new byte[1024];
            int count = 0;
            // Reads 1024-byte chunks until Read returns 0 at end of file, writing only count bytes
            // each pass so a final partial chunk is not padded.
            while ((count = fr.Read(btArray, 0, btArray.Length)) != 0)
            {
                ms.Write(btArray, 0, count);
            }

            fr.Close();

           // ToArray returns just the bytes written, so an empty file gives an empty array.
           return ms.ToArray();

       
        }


    }
}

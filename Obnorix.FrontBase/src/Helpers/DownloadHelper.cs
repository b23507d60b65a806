/*
 * Asks the user for a save path and downloads a remote file there with WebClient, reporting
 * success or failure through ObnorixMessageBox. The dialog proposes the text after the URI's last
 * '/' as the file name and offers only an .xls filter.
 */
using System;
using System.Windows.Forms;
using Obnorix.Controls.Dialog;
using System.IO;
using Obnorix.Commons.Utilities;
using Obnorix.Helpers;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 文件下载帮助类
    /// </summary>
	public class DownloadHelper
	{
        /// <summary>
        /// Private constructor: the class is used only through its static method.
        /// </summary>
        private DownloadHelper() { }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="form"></param>
        /// <param name="fileUri"></param>
        public static void DownloadFile(Form form,string fileUri)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Title = "文件下载";
            dlgSave.Filter = "Excel文件(*.xls)|*.xls";
           string fileName = fileUri.Substring(fileUri.LastIndexOf("/") + 1);
            dlgSave.FileName = fileName;
            DialogResult result = dlgSave.ShowDialog(form);
            // Any other dialog result leaves without downloading or showing a message.
            if (result == DialogResult.OK)
            {
                System.Net.WebClient downloader = new System.Net.WebClient();
                try
                {
                    // When the chosen file exists and FileUtil.IsFileInUse reports true, an error
                    // is shown and nothing is downloaded.
                    if (File.Exists(dlgSave.FileName))
                    {
                      
                        if (FileUtil.IsFileInUse(dlgSave.FileName))                        
                        {
                            ObnorixMessageBox.Show("该文件正在打开使用，不能覆盖", ObnorixDialogIcon.Error);
                            return;
                        }
                    }
                    downloader.DownloadFile(fileUri, dlgSave.FileName);
                    ObnorixMessageBox.Show("下载成功");
                }
                catch (Exception ex)
                {
                    // Failures from the in-use check or the download are shown with the exception
                    // message instead of being thrown.
                    ObnorixMessageBox.Show("下载失败,可能原因:\n\n" + ex.Message, ObnorixDialogIcon.Error);
                }
            }
           
        }
	}
}

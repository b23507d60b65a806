/*
 * Opens client ends of named pipes on the local machine and wraps a connected pipe in a
 * StreamWriter for line-based messages. CreateLocalPipeClient returns an unconnected two-way
 * stream that the caller must pass to Connect. CreateLocalPipeClientWriter opens a write-only
 * stream and connects it at once. Connect shows any failure in a message box and returns null, so
 * callers must check the writer before calling SendMessage.
 */
using System;
using System.IO.Pipes;
using System.IO;
using Obnorix.Controls.Dialog;

namespace Obnorix.FrontBase.Helpers
{
    /// <summary>
    /// 管道客户端助手
    /// </summary>
    [Obsolete]
    public class NamedPipeClientHelper
    {
        /// <summary>
        /// 创建本地管道客户端
        /// </summary>
        /// <returns>本地管道客户端</returns>
        public static NamedPipeClientStream CreateLocalPipeClient(string pipeName)
        {
            NamedPipeClientStream pipeClient =
                new NamedPipeClientStream(
                    "localhost",
                    pipeName,
                    PipeDirection.InOut,
                    PipeOptions.Asynchronous,
                    System.Security.Principal.TokenImpersonationLevel.None);
            return pipeClient;
        }

        /// <summary>
        /// 创建本地管道客户端编写器
        /// </summary>
        /// <param name="pipeName">管道名称</param>
        /// <returns>本地消息管道编写器</returns>
        public static StreamWriter CreateLocalPipeClientWriter(string pipeName)
        {
            NamedPipeClientStream pipeClient =
                new NamedPipeClientStream(
                    "localhost",
                    pipeName,
                    PipeDirection.Out,
                    PipeOptions.Asynchronous,
                    System.Security.Principal.TokenImpersonationLevel.None);

            // The returned writer wraps the stream, so disposing the writer also closes the pipe.
            return Connect(pipeClient);
        }

        /// <summary>
        /// 与服务器管道连接
        /// </summary>
        /// <param name="pipeClient">管道客户端</param>
        /// <returns>返回写入器</returns>
        public static StreamWriter Connect(NamedPipeClientStream pipeClient)
        {
            try
            {
                // Waits up to 5 s for a server end of the pipe; a TimeoutException lands in the catch.
                pipeClient.Connect(5000);
                // AutoFlush sends each WriteLine to the pipe right away instead of holding it in
                // the writer's buffer.
                StreamWriter sw = new StreamWriter(pipeClient) { AutoFlush = true };
                return sw;
            }
            catch (Exception ex)
            {
                ObnorixMessageBox.Show(ex.Message, ObnorixDialogIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="sw">管道客户端编写对象</param>
        /// <param name="message">消息内容</param>
        public static void SendMessage(StreamWriter sw, string message)
        {
            // Writes the message followed by a line terminator, so the reading end can split
            // messages by line.
            sw.WriteLine(message);
        }
    }
}

/*
 * Creates message-mode, asynchronous named-pipe servers and runs a read loop on them.
 * ListenMessage starts a task that waits for a client without blocking. The connect callback then
 * reads newline-terminated lines and parses each as AttendPipeJson. It passes over malformed or
 * null messages, closes the pipe on EXIT, and otherwise sends the raw line to the main form's
 * thread with Invoke. When a client hangs up, the same stream disconnects and blocks until the
 * next client connects.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obnorix.FrontBase.ViewModels;

namespace Obnorix.FrontBase.Helpers
{
    class NamedPipeServerHelper
    {
        /// <summary>
        /// PipeOptions.Asynchronous lets BeginWaitForConnection in ListenMessage run overlapped;
        /// Message mode and InOut are fixed here, and only the instance count is a parameter.
        /// </summary>
        public static NamedPipeServerStream CreatePipeServer(string pipeName, int maxNumberOfServerInstances = 4)
        {
            // 从PC发送过来的打卡记录进行处理，假定发送过来的记录都是今天的打卡记录
            NamedPipeServerStream pipeServerStream = new NamedPipeServerStream(
                pipeName,
                PipeDirection.InOut,
                maxNumberOfServerInstances,
                PipeTransmissionMode.Message,
                PipeOptions.Asynchronous);

            return pipeServerStream;
        }

        /// <summary>
        /// 启动监听消息
        /// </summary>
        /// <param name="pipeServerStream"></param>
        /// <param name="pipeMessageReceiverAction">当接收到消息时，执行的操作</param>
        /// <returns></returns>
        public static CancellationTokenSource ListenMessage(NamedPipeServerStream pipeServerStream, Action<string> pipeMessageReceiverAction)
        {
            // The token is passed only to StartNew; the read loop tests isReceived instead.
            CancellationTokenSource cancelTokenSrc = new CancellationTokenSource();
            CancellationToken cancelToken = cancelTokenSrc.Token;
            bool isReceived = true;

            // The task ends as soon as the connection wait is queued; all reading happens in the
            // connect callback on a thread-pool thread.
            Task.Factory.StartNew(() =>
            {
                // Async wait kua cheng 
                pipeServerStream.BeginWaitForConnection((o) =>
                {
                    // AsyncState is the stream given as the state argument below.
                    NamedPipeServerStream server = (NamedPipeServerStream)o.AsyncState;
                    server.EndWaitForConnection(o);

                    // ReadLine splits the input on line breaks, so each client message must be one
                    // line of text.
                    StreamReader sr = new StreamReader(server);
                    StreamWriter wr = new StreamWriter(server);

                    String data = null;

                    // 用 server.GetImpersonationUserName(); 来获取用户信息  
                    server.GetImpersonationUserName();

                    while (isReceived)
                    {
                        // A null line means the client closed its end.
                        data = sr.ReadLine();
                        if (data == null)
                        {
                            server.Disconnect();
                            // Blocks this callback thread until another client connects, then
                            // keeps reading with the same reader.
                            server.WaitForConnection();
                            continue;
                        }

                        AttendPipeJson pipeReceiveData;
                        try
                        {
                            // The parse only checks the message type; the raw string, not this
                            // object, is handed on, so receivers parse it again.
                            pipeReceiveData = JsonConvert.DeserializeObject<AttendPipeJson>(data);
                        }
                        catch (JsonException)
                        {
                            continue;
                        }
                        if (pipeReceiveData == null)
                        {
                            continue;
                        }
                        // EXIT ends the loop and closes the pipe, so no later client can connect
                        // to this stream.
                        if (pipeReceiveData.AttendMessageType == AttendMessageType.EXIT)
                        {
                            Dispose(server);
                            return;
                        }

                        // Invoke runs the action on MainForm's UI thread and blocks this thread
                        // until it returns.
                        AppBaseLocator.MainForm.Invoke(pipeMessageReceiverAction, data);
                    }
                }, pipeServerStream);
            }, cancelTokenSrc.Token);
            return cancelTokenSrc;
        }

        private static void Dispose(NamedPipeServerStream server)
        {
            server.Disconnect();
            server.Close();
            server.Dispose();
            server = null;
        }

        /// <summary>
        /// Cancels the given token source; a null source is ignored.
        /// </summary>
        public static void Dispose(NamedPipeServerStream pipeServerStream, CancellationTokenSource cancelTokenSrc)
        {
            if (cancelTokenSrc != null)
            {
                cancelTokenSrc.Cancel();
            }
        }
    }
}

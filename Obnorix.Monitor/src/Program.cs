/*
 * Runs the monitor window as a single instance. A named event and an exclusively bound local UDP
 * port detect a copy that is already running. A later launch sets that event, sends the running
 * copy a one-byte datagram, and then exits. The first copy keeps a background thread that turns
 * every datagram it receives into a Set of ProgramStarted, and it shows exceptions from any thread
 * in a dialog before the application closes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Obnorix.Commons.Configs;
using Obnorix.FrontBase.Consts;
using Obnorix.FrontBase.Exceptions;

namespace Obnorix.Monitor
{
    internal static class Program
    {

        /// <summary>
        /// 程序启动终止事
        /// </summary>
        public static EventWaitHandle ProgramStarted;

        /// <summary>
        /// Under Mono a named event does not reach another process: the running copy also holds this
        /// local UDP port, and a datagram to it sets ProgramStarted there.
        /// </summary>
        private const int PROGRAM_STARTED_PORT = 47633;

        [STAThread]
        private static void Main()
        {
            bool createdNew;
            // createdNew comes back false when an event with this name already exists, which means
            // another copy created it.
            ProgramStarted = new EventWaitHandle(false, EventResetMode.AutoReset, ObnorixFrontConfig.GarvoRioMonitorProcessName, out createdNew);
            // Because of short-circuit evaluation, the port is bound only when the event is new,
            // and failing either test treats this launch as a second copy.
            if (!createdNew || !ListenProgramStarted())
            {
                // With AutoReset, each Set releases one waiting thread and then the event resets.
                ProgramStarted.Set();
                using (UdpClient udpClient = new UdpClient())
                {
                    // The byte's value does not matter, because the running copy reacts to any
                    // datagram arriving on the port.
                    udpClient.Send(new byte[1], 1, ComputerPortConst.LOCAL_IP, PROGRAM_STARTED_PORT);
                }
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both handlers are registered before Application.Run, so exceptions raised inside the
            // form's message loop reach ShowException.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.ThreadException += Application_ThreadException;
            Application.Run(new Monitor());
        }

        /// <summary>
        /// False when another copy holds the port.
        /// </summary>
        private static bool ListenProgramStarted()
        {
            // Exclusive, as Mono otherwise lets a second socket bind the same UDP port.
            UdpClient udpClient = new UdpClient(AddressFamily.InterNetwork) { ExclusiveAddressUse = true };
            try
            {
                // Binding throws SocketException when another copy already holds this port.
                udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(ComputerPortConst.LOCAL_IP), PROGRAM_STARTED_PORT));
            }
            catch (SocketException)
            {
                return false;
            }
            // Running as a background thread keeps this endless receive loop from holding the
            // process open after the form closes.
            new Thread(() =>
            {
                IPEndPoint remote = null;
                while (true)
                {
                    udpClient.Receive(ref remote);
                    ProgramStarted.Set();
                }
            }) { IsBackground = true }.Start();
            return true;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(sender, e.Exception.ToString());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(sender, e.ExceptionObject.ToString());
        }

        private static void ShowException(object sender, string content)
        {
            ExceptionsForm oExceptionsForm = new ExceptionsForm
            {
                ExceptionSource = sender,
                ExceptionContent =content
            };
            // ShowDialog blocks until the user closes the dialog, and only then does
            // Application.Exit run.
            oExceptionsForm.ShowDialog();
            Application.Exit();
        }

    }
}

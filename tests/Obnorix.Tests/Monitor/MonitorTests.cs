/*
 * Checks the monitor from the main client's side along two paths. In the first, a card number
 * written to the file named by ZKEMKEEPER_SWIPE_FILE should arrive at the UDP attend receiver as
 * an AttendCard message. In the second, remote service calls should change the user list of the
 * monitor's device.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Obnorix.FrontBase.Helpers;
using Obnorix.FrontBase.ViewModels;
using Obnorix.MonitorClients;
using Xunit;
using MonitorForm = Obnorix.Monitor.Monitor;
using Obnorix.Monitor;

namespace Obnorix.Tests.Monitor
{
    /// <summary>
    /// The monitor as the main client sees it; one class, because both share the monitor's one device.
    /// </summary>
    public class MonitorTests
    {
        [Fact]
        public void SwipeOnTheDeviceReachesTheClientReceiverAsAttendPipeJson()
        {
            string swipeFile = Path.Combine(Path.GetTempPath(), "obnorix-tests-swipe.txt");
            // This is set before the monitor is constructed, so it is in place when the form and
            // its device start; the text written to the file later is expected back as the card
            // number.
            Environment.SetEnvironmentVariable("ZKEMKEEPER_SWIPE_FILE", swipeFile);
            using (MonitorForm monitor = new MonitorForm())
            {
                // The receiver hands messages to the UI thread of the window, pumped below.
                IntPtr handle = monitor.Handle;
                // The receiver callback writes this and the loop below polls it; null means no
                // message has arrived yet.
                AttendPipeJson received = null;
                UDPAttendReceiverHelper.AddReceiver(UDPAttendReceiverHelper.KEY_TODAY_ATTEND_RECEIVER, json => received = json);
                UDPAttendReceiverHelper.StartupUdpServer();
                // Connects the monitor's device on loopback at port 4370, with an empty third
                // argument.
                MonitorAttendMachineLocator.AttendMachineHelper.ConnByLAN("127.0.0.1", 4370, "");

                File.WriteAllText(swipeFile, "1234567");
                // Polls at most 100 times at 50 ms each, about 5 seconds, and pumps messages every
                // round so the receiver's hand-off to the UI thread can run; it stops as soon as a
                // message arrives.
                for (int i = 0; i < 100 && received == null; i++)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }

                MonitorAttendMachineLocator.AttendMachineHelper.DisConnected();
                // Pumps once more so that messages posted by the disconnect are handled while the
                // window still exists.
                Application.DoEvents();
                Assert.NotNull(received);
                Assert.Equal(AttendMessageType.AttendCard, received.AttendMessageType);
                Assert.Equal("1234567", received.Message);
            }
        }

        [Fact]
        public void RemoteClientCallsReachTheMonitorsDevice()
        {
            // The asserts read the device's list straight through the locator, so they show
            // whether the client call reached the device and not just whether the call returned.
            MonitorForm.StartupRemoteService();

            RemoteAttendMachineServiceClient.SetCardUserInfo("7654321", "42", "张三");
            Assert.Contains(MonitorAttendMachineLocator.AttendMachineHelper.GetAllUserInfoList(), u => u.UserId == "42" && u.CardNum == "7654321");

            // The id goes in as the number 42, while the device list holds it as the text "42".
            Assert.True(RemoteAttendMachineServiceClient.RemoveByUseId(42));
            Assert.DoesNotContain(MonitorAttendMachineLocator.AttendMachineHelper.GetAllUserInfoList(), u => u.UserId == "42");
        }
    }
}

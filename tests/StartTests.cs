/*
 * Checks start-up: the port list, the locked controls and the status before any connection, and
 * that launching the program a second time under mono shows a message and ends that copy while the
 * first keeps running.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsPortsLocksTabsAndSaysNotConnected()
        {
            using (Session s = new Session())
            {
                string[] ports = s.Run(() => s.Get<ToolStripComboBox>("comboBox_ports").Items.Cast<string>().ToArray());
                Assert.Contains(Session.Port, ports);
                // The list must match the system's serial ports, with order ignored.
                Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p), ports.OrderBy(p => p));
                Assert.False(s.Run(() => s.Get<TabControl>("tabcontrol").Enabled));
                Assert.False(s.Run(() => s.Get<ToolStripButton>("toolStripButton_read").Enabled));
                Assert.Equal("端口未连接", s.Status);
                Assert.Equal(2, s.Run(() => s.Get<TabControl>("tabcontrol").TabCount));
            }
        }

        /// <summary>
        /// Starts the program under mono from the test output directory without the shell,
        /// returning the process so the caller can poll and kill it.
        /// </summary>
        static Process Mono(string args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", args);
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            return Process.Start(start);
        }

        [Fact]
        public void ASecondCopySaysTheProcessExistsAndEnds()
        {
            using (Process first = Mono("TR200.exe"))
            {
                // Four seconds let the first copy start before the second is launched.
                Thread.Sleep(4000);
                using (Process second = Mono("TR200.exe"))
                {
                    // 进程已存在！ is centred on the screen; with no window manager the keys go to
                    // the window under the pointer, and Return presses its OK.
                    for (int i = 0; i < 40 && !second.HasExited; i++)
                    {
                        // Up to 40 rounds of half a second each give the second copy about twenty
                        // seconds, plus the time of the xdotool runs, to exit.
                        Thread.Sleep(500);
                        Process.Start("bash", "-c 'eval $(xdotool getdisplaygeometry --shell); xdotool mousemove $((WIDTH/2)) $((HEIGHT/2)) key Return'").WaitForExit();
                    }
                    Assert.True(second.HasExited, "the second copy still runs");
                    Assert.Equal(137, second.ExitCode);
                }
                // The first copy must outlive the second, and it is killed here because nothing
                // else ends it.
                Assert.False(first.HasExited);
                first.Kill();
            }
        }
    }
}

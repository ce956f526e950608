using System.IO.Ports;
using System.Linq;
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
                Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p), ports.OrderBy(p => p));
                Assert.False(s.Run(() => s.Get<TabControl>("tabcontrol").Enabled));
                Assert.False(s.Run(() => s.Get<ToolStripButton>("toolStripButton_read").Enabled));
                Assert.Equal("端口未连接", s.Status);
                Assert.Equal(2, s.Run(() => s.Get<TabControl>("tabcontrol").TabCount));
            }
        }
    }
}

/*
 * Runs whole exchanges over the pseudo-terminal. The tests cover connecting and disconnecting,
 * reading every setting and channel, writing them back, a silent radio, and the signal and
 * temperature polling after a read. The radio's Values and Channels are set before a step or
 * checked after it. The form's controls are read on its UI thread.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class SerialLineTests
    {
        [Fact]
        public void ConnectEnablesTheFormAndDisconnectLocksItAgain()
        {
            using (Session s = new Session())
            {
                s.Connect();
                Assert.True(s.Run(() => s.Get<TabControl>("tabcontrol").Enabled));
                Assert.True(s.Run(() => s.Get<ToolStripButton>("toolStripButton_write").Enabled));
                // While connected the same button is labelled for disconnecting, and its next
                // click closes the port.
                Assert.Equal("断开", s.Run(() => s.Get<ToolStripButton>("button_connect").Text));
                s.Click("button_connect");
                s.WaitStatus("端口未连接");
                Assert.False(s.Run(() => s.Get<TabControl>("tabcontrol").Enabled));
            }
        }

        [Fact]
        public void ConnectRefusesAnEmptyOrMissingPort()
        {
            using (Session s = new Session(false))
            {
                s.Run(() => s.Get<ToolStripComboBox>("comboBox_ports").Text = "");
                s.Click("button_connect");
                s.WaitStatus("连接失败！");
                // A path that does not exist passes the empty-name check; the status must move on
                // to the port's own error and must not report a connection.
                s.Run(() => s.Get<ToolStripComboBox>("comboBox_ports").Text = "/dev/ttyUSB-missing");
                s.Click("button_connect");
                s.WaitFor(() => s.Status != "连接失败！", "the port's error");
                Assert.NotEqual("端口已连接", s.Status);
                Assert.False(s.Run(() => s.Get<TabControl>("tabcontrol").Enabled));
            }
        }

        [Fact]
        public void ReadFillsSettingsAndChannelRowsFromTheRadio()
        {
            using (Session s = new Session())
            {
                // Code 098 set to 03 before connecting limits the read to three channels, so row 3
                // ends hidden.
                s.Radio.Set("098=03");
                s.Connect();
                bool offUiThread = false;
                // Notes any change to the box made from a thread other than the UI thread.
                s.Run(() => s.Get<TextBox>("textBox_curchan").TextChanged += (o, e) => offUiThread |= ((Control)o).InvokeRequired);
                s.ReadAll();
                Assert.False(offUiThread, "a reply was handled off the UI thread");
                Assert.Equal("读取完成!", s.Status);
                Assert.Equal("V2.7.0", s.Text("textBox_TR200software"));
                Assert.Equal("TX0000017", s.Text("textBox_TXserialnum"));
                Assert.Equal("RH1.1", s.Text("textBox_rechardware"));
                Assert.Equal("01", s.Text("textBox_curchan"));
                Assert.Equal("1000", s.Text("textBox_Recthreshold2"));
                Assert.Equal("10S", s.Text("cboBHZ"));
                Assert.Equal("300ms", s.Text("cboTPLS"));
                Assert.Equal("开启", s.Text("cboBHZEn"));
                Assert.Equal(3, s.ChanNum);
                DataTable t = s.Get<DataTable>("m_DataTable");
                // Channel 03's 437006250 Hz appears as "437.006250", and its "0101" code as "101".
                Assert.Equal("437.006250", s.Run(() => t.Rows[2][2].ToString()));
                Assert.Equal("101", s.Run(() => t.Rows[2][9].ToString()));
                Assert.Equal(new[] { true, true, true, false }, s.Run(() => new[] {
                    s.Get<DataGridView>("dataGridView_chan").Rows[0].Visible, s.Get<DataGridView>("dataGridView_chan").Rows[1].Visible,
                    s.Get<DataGridView>("dataGridView_chan").Rows[2].Visible, s.Get<DataGridView>("dataGridView_chan").Rows[3].Visible }));
            }
        }

        [Fact]
        public void ReadWithNoRadioSaysNoReply()
        {
            using (Session s = new Session())
            {
                s.Connect();
                // Off keeps the line open but silent, so the read ends with the no-reply message
                // and status.
                s.Radio.Off = true;
                s.Click("toolStripButton_read");
                s.WaitMessage("读取无回复，请检查连接!");
                Assert.Equal("读取无回复!", s.Status);
            }
        }

        [Fact]
        public void WriteSendsEveryRowAndSettingAndReadBringsThemBack()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                DataTable t = s.Get<DataTable>("m_DataTable");
                // The write must carry both changes: 446012500 Hz in channel 02 and "03" for code
                // 080, with 098 still "04" for the four channels read.
                s.Run(() => t.Rows[1][3] = "446.012500");
                s.Run(() => s.Get<ComboBox>("cboTPLJ").SelectedValue = "3");
                s.Click("toolStripButton_write");
                s.WaitMessage("写入完成!请手动重启设备使配置参数生效");
                Assert.Equal("03,436000000,446012500,2,0,002,0001,0002,0000,0000", s.Radio.Channels["02"]);
                Assert.Equal("03", s.Radio.Values["080"]);
                Assert.Equal("04", s.Radio.Values["098"]);
                // These local changes are then overwritten by the second read, which brings back
                // what the write stored; code 3 shows as "240度".
                s.Run(() => { t.Rows[1][3] = "400.000000"; s.Get<ComboBox>("cboTPLJ").SelectedValue = "1"; });
                s.ReadAll();
                Assert.Equal("446.012500", s.Run(() => t.Rows[1][3].ToString()));
                Assert.Equal("240度", s.Text("cboTPLJ"));
            }
        }

        [Fact]
        public void WriteWithAnEmptyValueAsksForIt()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                // An empty receive frequency must stop the write, and the radio must end with no
                // key "101".
                s.Run(() => s.Get<DataTable>("m_DataTable").Rows[0][2] = "");
                s.Click("toolStripButton_write");
                s.WaitMessage("有的信息为空！请填写！");
                Assert.False(s.Radio.Values.ContainsKey("101"));
            }
        }

        [Fact]
        public void AQueryWithNoAnswerTimesOut()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Radio.Off = true;
                s.Click("button_check");
                // The silent radio lets the query's timer run out; this wait is 5 s instead of 10.
                s.WaitStatus("没有收到设备应答信息！", 5000);
            }
        }

        [Fact]
        public void AfterAReadSignalStrengthAndTemperatureArePolled()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Radio.Set("042=1789");
                s.Radio.Set("043=2048");
                // No polling runs before a read, so after 1.5 s the signal box is still empty.
                System.Threading.Thread.Sleep(1500);
                Assert.Equal("", s.Text("textBox_signal_intensity2"));
                s.ReadAll();
                // After the read the form polls on its own: both signal boxes show 042's 1789, and
                // the temperature box must reach "14.7710".
                s.WaitFor(() => s.Text("textBox_signal_intensity2") == "1789", "signal strength", 4000);
                Assert.Equal("1789", s.Text("textBox_signal_intensity"));
                s.WaitFor(() => s.Text("textBox_temperature") == "14.7710", "temperature", 4000);
            }
        }
    }
}

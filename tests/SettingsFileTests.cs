/*
 * Drives the running form through Session to check its settings file: saving to Config.ini in the
 * program's startup folder or to a path set on FileToChoose, opening a file, and reloading a saved
 * file in a fresh session. Saves are awaited by polling the file until its 波道04= line appears,
 * which marks the fourth channel as written. Open tests check that out-of-range values land on
 * in-range choices and that the channel grid shows only the loaded channel count.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class SettingsFileTests
    {
        /// <summary>
        /// Returns a path in a shared tr200-tests temp folder, with any earlier file of that name
        /// deleted so a test never reads a file left by a previous run.
        /// </summary>
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "tr200-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.Delete(path);
            return path;
        }

        /// <summary>
        /// Turns a table row into strings so rows compare with Assert.Equal; DBNull and empty
        /// values both become an empty string.
        /// </summary>
        static string[] Texts(DataRow row)
        {
            return row.ItemArray.Select(v => v.ToString()).ToArray();
        }

        [Fact]
        public void SaveWritesConfigIniBesideTheProgramOnlyWhenConnected()
        {
            using (Session s = new Session())
            {
                string path = Path.Combine(s.Run(() => Application.StartupPath), "Config.ini");
                File.Delete(path);
                s.Click("saveToolStripMenuItem");
                // Before a connection, 保存 only reports the status and writes no file.
                s.WaitStatus("请先连接端口！");
                Assert.False(File.Exists(path));
                s.Connect();
                s.ReadAll();
                s.Click("saveToolStripMenuItem");
                s.WaitFor(() => File.Exists(path) && File.ReadAllText(path).Contains("波道04="), "Config.ini");
                string text = File.ReadAllText(path, Encoding.UTF8);
                // Sections and keys are written in this order with CRLF endings, and 当前波道 is
                // zero-padded to two digits.
                Assert.Contains("[整机配置]\r\n波道数=4\r\n当前波道=01\r\n声码器=1\r\n接收门限=1000\r\nTPL角度=2\r\nTPL时间=2\r\n保护帧使能=1\r\n保护帧时间=3\r\n占空载波=0\r\n", text);
                Assert.Contains("[波道参数表]\r\n波道01=01,435.125000,445.125000,3,014,014,1,,,\r\n", text);
                Assert.Contains("波道04=01,405.000000,405.000000,0,000,000,0,,,\r\n", text);
            }
        }

        [Fact]
        public void SaveAsWritesTheChosenFile()
        {
            string path = TempFile("saved-as.ini");
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                s.FileToChoose = path;
                s.Click("saveasToolStripMenuItem");
                s.WaitFor(() => File.Exists(path) && File.ReadAllText(path).Contains("波道04="), "the chosen file");
                Assert.Contains("波道03=02,437.006250,447.006250,1,003,003,0,101,101,", File.ReadAllText(path));
                // 保存 after 另存为 still targets Config.ini, not the file just chosen.
                string config = Path.Combine(s.Run(() => Application.StartupPath), "Config.ini");
                File.Delete(config);
                s.Click("saveToolStripMenuItem");
                s.WaitFor(() => File.Exists(config), "保存 after 另存为 to write Config.ini");
            }
        }

        [Fact]
        public void OpenLoadsTheFileAndClampsWhatIsOutOfRange()
        {
            string path = TempFile("out-of-range.ini");
            // 波道数=0 loads as one channel and 当前波道=5 as channel 1, while 接收门限=200 is kept; the
            // other fields are checked against what the boxes end up showing.
            File.WriteAllText(path, "[整机配置]\r\n波道数=0\r\n当前波道=5\r\n声码器=9\r\n接收门限=200\r\nTPL角度=7\r\nTPL时间=9\r\n保护帧使能=3\r\n"
                + "保护帧时间=8\r\n占空载波=11\r\n[波道参数表]\r\n波道01=03,430.000000,440.000000,1,005,006,0,,,\r\n");
            using (Session s = new Session())
            {
                s.FileToChoose = path;
                s.Click("openToolStripMenuItem");
                s.WaitFor(() => s.ChanNum == 1, "the file's channel count");
                // Waiting on the threshold box as well keeps the asserts from running before the
                // whole file is applied.
                s.WaitFor(() => s.Text("textBox_Recthreshold2") == "200", "the file's values");
                Assert.Equal("1", s.Text("textBox_curchan"));
                Assert.Equal("清华", s.Text("comboBox_vocoder"));
                Assert.Equal("180度", s.Text("cboTPLJ"));
                Assert.Equal("200ms", s.Text("cboTPLS"));
                Assert.Equal("关闭", s.Text("cboBHZEn"));
                Assert.Equal("5S", s.Text("cboBHZ"));
                Assert.Equal("无延迟", s.Text("comboBox_zhankong2"));
                DataTable t = s.Get<DataTable>("m_DataTable");
                // Column 0 holds the channel number, and column 5 comes back empty.
                Assert.Equal(new[] { "1", "03", "430.000000", "440.000000", "1", "", "005", "006", "0", "", "" },
                    s.Run(() => Texts(t.Rows[0])));
                // Row 1 of the grid is hidden, so only as many rows show as the clamped channel
                // count of 1.
                Assert.False(s.Run(() => s.Get<DataGridView>("dataGridView_chan").Rows[1].Visible));
            }
        }

        [Fact]
        public void ASavedFileOpensToTheSameValuesInAFreshStart()
        {
            string path = TempFile("round-trip.ini");
            string[][] rows;
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                s.FileToChoose = path;
                s.Click("saveasToolStripMenuItem");
                s.WaitFor(() => File.Exists(path) && File.ReadAllText(path).Contains("波道04="), "the saved file");
                // Rows 0 and 2 are kept from the first session to compare after reopening.
                rows = s.Run(() => new[] { Texts(s.Get<DataTable>("m_DataTable").Rows[0]), Texts(s.Get<DataTable>("m_DataTable").Rows[2]) });
            }
            // A second session, created with false and never connected, reads the file back, so
            // its values can only come from the file.
            using (Session s = new Session(false))
            {
                s.FileToChoose = path;
                s.Click("openToolStripMenuItem");
                s.WaitFor(() => s.ChanNum == 4, "the file's channel count");
                DataTable t = s.Get<DataTable>("m_DataTable");
                // Polling the fourth row's column 2 waits for the last channel line to be applied
                // before the rows are compared.
                s.WaitFor(() => s.Run(() => t.Rows[3][2].ToString()) == "405.000000", "the last channel");
                // Column 5 is blanked in the expected rows because it does not come back from the
                // file, as the open test above also shows.
                rows[0][5] = rows[1][5] = "";
                Assert.Equal(rows[0], s.Run(() => Texts(t.Rows[0])));
                Assert.Equal(rows[1], s.Run(() => Texts(t.Rows[2])));
                Assert.Equal("10S", s.Text("cboBHZ"));
                Assert.Equal("开启", s.Text("cboBHZEn"));
                Assert.Equal("300ms", s.Text("cboTPLS"));
                // Row 4 being hidden shows that the reloaded channel count of 4 limits the grid.
                Assert.False(s.Run(() => s.Get<DataGridView>("dataGridView_chan").Rows[4].Visible));
            }
        }
    }
}

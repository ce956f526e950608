/*
 * Checks the test-state tab against the radio on Session.Radio, whose Values the form's commands
 * change and whose Set seeds later replies: self-check lights, entering and leaving test mode,
 * receive and transmit states, channel stepping and the tone checkboxes. Lights are read as one
 * pixel of each PictureBox image and compared by ARGB, since Color equality also compares names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class TestStateTests
    {
        static Color Light(Session s, string box)
        {
            // Pixel (8,8) is taken as the lamp's colour; the image must be a Bitmap or the cast
            // throws.
            return s.Run(() => ((Bitmap)s.Get<PictureBox>(box).Image).GetPixel(8, 8));
        }

        static void ShowTestTab(Session s)
        {
            // Selecting tabPage2 enters test mode, and the status line confirms it.
            s.Run(() => s.Get<TabControl>("tabcontrol").SelectedTab = s.Get<TabPage>("tabPage2"));
            s.WaitStatus("进入测试态成功！");
        }

        [Fact]
        public void SelfCheckLightsFollowTheRadiosReport()
        {
            using (Session s = new Session())
            {
                s.Connect();
                // The summary light stays black until a check runs.
                Assert.Equal(Color.Black.ToArgb(), Light(s, "pictureBox_TR200").ToArgb());
                s.Press("button_check");
                s.WaitFor(() => Light(s, "pictureBox_RX").ToArgb() == Color.Lime.ToArgb(), "the receiver light");
                Assert.Equal(Color.Lime.ToArgb(), Light(s, "pictureBox_TR200").ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), Light(s, "pictureBox_TXcheck").ToArgb());
                // Seeding 030 and 430 with 00 turns the next check's transmitter light red and the
                // summary light with it, while the receiver light stays green.
                s.Radio.Set("030=00");
                s.Radio.Set("430=00");
                s.Press("button_check");
                s.WaitFor(() => Light(s, "pictureBox_TXcheck").ToArgb() == Color.Red.ToArgb(), "the transmitter light");
                Assert.Equal(Color.Red.ToArgb(), Light(s, "pictureBox_TR200").ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), Light(s, "pictureBox_RX").ToArgb());
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndExitCloses()
        {
            using (Session s = new Session(false))
            {
                s.Click("关于ToolStripMenuItem");
                s.WaitMessage("数字中继台应用软件V2.7");
                s.Click("exitToolStripMenuItem");
                s.WaitFor(() => s.WindowClosed, "the window to close");
            }
        }

        [Fact]
        public void TestTabSendsTestModeAndTheStatesSendTheShownChannel()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                ShowTestTab(s);
                Assert.Equal("(--Testing--)", s.Radio.Values["100"]);
                Assert.Equal("435.125000", s.Text("textBox_RXfreq"));
                s.Press("button_recstate");
                // The receive state sends the first channel's frequencies with the decimal point
                // removed, 435.125000 becoming 435125000, after a two-digit code.
                Assert.Equal("03,435125000,445125000", s.Radio.Values["101"]);
                Assert.Equal(Color.Lime.ToArgb(), Light(s, "pictureBox_rec").ToArgb());

                s.Run(() => s.Get<CheckBox>("checkBox_ctcss").Checked = true);
                s.Run(() => s.Get<CheckBox>("checkBox_cdcss").Checked = true);
                // Checking cdcss unchecks ctcss, so the transmit state then sends 31, the code
                // ToneCode takes for checkBox_cdcss in the tone test.
                Assert.False(s.Run(() => s.Get<CheckBox>("checkBox_ctcss").Checked));
                s.Press("button_TXstate");
                Assert.Equal("31,435125000,445125000", s.Radio.Values["101"]);
                Assert.Equal(Color.Red.ToArgb(), Light(s, "pictureBox_tx").ToArgb());

                // Stepping down from channel 1 wraps to the last of the four channels, and
                // stepping up from 4 wraps back to 1; each step resends the transmit state with
                // that channel's frequencies.
                s.Press("button_down");
                Assert.Equal("4", s.Text("textBox_channumber"));
                Assert.Equal("31,405000000,405000000", s.Radio.Values["101"]);
                s.Press("button_up");
                Assert.Equal("1", s.Text("textBox_channumber"));
                Assert.Equal("31,435125000,445125000", s.Radio.Values["101"]);

                s.Radio.Set("441=01");
                s.Press("button_stop");
                // Stop writes 00 to 441 even though the radio was seeded with 01.
                Assert.Equal("00", s.Radio.Values["441"]);
                Assert.Equal("发射关闭成功！", s.Status);

                s.Run(() => s.Get<TabControl>("tabcontrol").SelectedTab = s.Get<TabPage>("tabPage1"));
                s.WaitStatus("进入工作态成功！");
                Assert.Equal("(--Normal--)", s.Radio.Values["100"]);
            }
        }

        [Fact]
        public void TheToneBoxesAreOneChoiceAndUncheckedMeans20()
        {
            using (Session s = new Session(false))
            {
                string[] boxes = { "checkBox_3", "checkBox_1", "checkBox_50Hz", "checkBox_100Hz", "checkBox_200Hz", "checkBox_500Hz",
                    "checkBox_1K", "checkBox_2K", "checkBox_3K", "checkBox1", "checkBox_ctcss", "checkBox_cdcss" };
                int[] codes = { 11, 12, 13, 14, 15, 16, 17, 18, 19, 22, 30, 31 };
                // Each box checked in turn must set ToneCode to the code at the same index and
                // leave it the only checked box; unchecking the last box returns ToneCode to 20.
                for (int i = 0; i < boxes.Length; i++)
                {
                    s.Run(() => s.Get<CheckBox>(boxes[i]).Checked = true);
                    Assert.Equal(codes[i], s.Get<int>("ToneCode"));
                    Assert.Equal(1, s.Run(() => Array.FindAll(boxes, b => s.Get<CheckBox>(b).Checked).Length));
                }
                s.Run(() => s.Get<CheckBox>("checkBox_cdcss").Checked = false);
                Assert.Equal(20, s.Get<int>("ToneCode"));
            }
        }
    }
}

/*
 * Tests the form's frame rules with no radio line open. Bytes are fed one at a time to the form's
 * receive state machine by reflection. Frames are built with the radio's checksum, and results are
 * read from text boxes and the status label.
 */
using System.Text;
using RadioStub;
using Xunit;

namespace TR200.Tests
{
    public class RuleTests
    {
        static void Feed(Session s, string bytes)
        {
            foreach (byte b in Encoding.UTF8.GetBytes(bytes))
            {
                // One Call per byte, so a frame can be split at any point the tests choose.
                s.Call("RunRcvStateMachine", b);
            }
        }

        static string Frame(string body)
        {
            return "$" + body + "*" + Radio.Checksum(body) + "\r\n";
        }

        [Fact]
        public void TheChecksumIsTheXorOfTheBodyInTwoHexDigits()
        {
            using (Session s = new Session(false))
            {
                Assert.Equal("52", s.Call("GetCS", "DUAIQ,042"));
                Assert.Equal("7E", s.Call("GetCS", "DUAIQ,001,07"));
                // The empty body must give "00", the XOR of no bytes.
                Assert.Equal("00", s.Call("GetCS", ""));
            }
        }

        [Fact]
        public void AFrameRunsFromTheLastDollarToTheLineFeedAcrossReads()
        {
            using (Session s = new Session(false))
            {
                string frame = Frame("T712,019,,,V9.1");
                // The first seven characters, "$T712,0", end mid-frame, so the box stays empty
                // until the rest and its line feed arrive.
                Feed(s, "noise" + frame.Substring(0, 7));
                Assert.Equal("", s.Text("textBox_TR200software"));
                Feed(s, frame.Substring(7));
                Assert.Equal("V9.1", s.Text("textBox_TR200software"));
                // A second '$' before any line feed restarts the frame, so the unfinished "lost"
                // frame is dropped and only SN42 lands.
                Feed(s, "$T712,020,,,lost" + Frame("T712,020,,,SN42"));
                Assert.Equal("SN42", s.Text("textBox_TR200serialnum"));
            }
        }

        [Fact]
        public void TheBandCodeShowsItsRange()
        {
            using (Session s = new Session(false))
            {
                // Codes 1 to 8 are 5 MHz steps from 430, codes 11 to 18 are 3.75 MHz steps from
                // 400, and 0 is the error text.
                string[] shown = { "0:频段错误", "1:430~435", "5:450~455", "8:465~470", "11:400~403.75", "14:411.25~415", "17:422.5~426.25", "18:426.25~430" };
                foreach (string pair in shown)
                {
                    string[] p = pair.Split(':');
                    Feed(s, Frame("T712,409," + p[0]));
                    Assert.Equal(p[1], s.Text("textBox_freqchan"));
                }
                // Code 9 is in neither range, and the box keeps what code 18 set.
                Feed(s, Frame("T712,409,9"));
                Assert.Equal("426.25~430", s.Text("textBox_freqchan"));
            }
        }

        [Fact]
        public void ASettingReplyReportsSuccessOrFailure()
        {
            using (Session s = new Session(false))
            {
                s.SetText("textBox_Recthreshold2", "100");
                // No port is open, so the replies are fed in by hand after the button arms the
                // form.
                s.Call("button_Recthreshold_update2_Click", null, System.EventArgs.Empty);
                // A 0 in field 1 for code 041 gives the failure status and stops m_timer; a 1
                // gives the success status.
                Feed(s, Frame("DUAIR,0,041"));
                Assert.Equal("接收门限失败！", s.Status);
                Assert.False(s.Run(() => s.Get<System.Windows.Forms.Timer>("m_timer").Enabled));
                Feed(s, Frame("DUAIR,1,041"));
                Assert.Equal("接收门限成功！", s.Status);
            }
        }
    }
}

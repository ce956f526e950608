/*
 * Exercises the test tab's query and set buttons against the radio on Session.Radio: queries must
 * show what the radio holds, and settings must send the form's value in the radio's text format.
 * Spinner and Combo run the same round trip for one control, setting and then querying, with the
 * radio value changed in between so the query is seen to read it back. The last test checks that
 * spinners send on change only after the test tab has been entered.
 */
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class TuningTests
    {
        /// <summary>
        /// Returns a connected session already in test mode; the caller owns and disposes it.
        /// </summary>
        static Session OnTestTab()
        {
            Session s = new Session();
            s.Connect();
            s.Run(() => s.Get<TabControl>("tabcontrol").SelectedTab = s.Get<TabPage>("tabPage2"));
            s.WaitStatus("进入测试态成功！");
            return s;
        }

        /// <summary>
        /// 设置 sends the spinner's value, which the radio then holds; 查询 shows the radio's value.
        /// </summary>
        static void Spinner(Session s, string box, string update, string query, string code, int value, string held, int other)
        {
            s.Run(() => s.Get<NumericUpDown>(box).Value = value);
            s.Press(update);
            // Unlike in Combo, the held value is polled for rather than asserted right after
            // Press.
            s.WaitFor(() => s.Radio.Values[code] == held, code + " = " + held);
            s.Radio.Set(code + "=" + other);
            s.Press(query);
            Assert.Equal(other, s.Run(() => (int)s.Get<NumericUpDown>(box).Value));
        }

        /// <summary>
        /// Works like Spinner but for a ComboBox picked by SelectedValue: the radio must hold the
        /// sent text right after Press, and after the query the box's text shows the radio's value,
        /// so 0 on key 402 shows 5W.
        /// </summary>
        static void Combo(Session s, string box, string update, string query, string code, string value, string held, string other, string shown)
        {
            s.Run(() => s.Get<ComboBox>(box).SelectedValue = value);
            s.Press(update);
            Assert.Equal(held, s.Radio.Values[code]);
            s.Radio.Set(code + "=" + other);
            s.Press(query);
            Assert.Equal(shown, s.Text(box));
        }

        [Fact]
        public void TransmitterQueriesShowAndSettingsSend()
        {
            using (Session s = OnTestTab())
            {
                s.Press("button_SWR_query");
                Assert.Equal("1.50", s.Text("textBox_SWR"));
                s.Press("button_pinduan");
                Assert.Equal("445~450", s.Text("textBox_freqchan"));
                s.Press("button_txpll");
                Assert.Equal("发射机PLL锁定", s.Text("label_txpll"));
                Combo(s, "comboBox_TXpower", "button_TXpower_update", "button_TXpower_query", "402", "1", "1", "0", "5W");
                // Held texts are zero-padded per key, two digits for most and three for 421, so 7
                // goes out as 07 and 64 as 064.
                Spinner(s, "numericUpDown_TXfreqacc", "button_TXfreqacc_update", "button_TXfreqacc_query", "403", 7, "07", 60);
                Spinner(s, "numericUpDown_poweradjust", "button_poweradjust_update", "button_poweradjust_query", "404", 33, "33", 12);
                Spinner(s, "numericUpDown_TPTL", "button_TPTL_update", "button_TPTL_query", "421", 64, "064", 200);
                Spinner(s, "numericUpDown_ctcss", "button_ctcss_update", "button_ctcss_query", "091", 5, "05", 70);
                Spinner(s, "numericUpDown_cdcss", "button_cdcss_update", "button_cdcss_query", "092", 90, "90", 3);
                Spinner(s, "numericUpDown_digital", "button_053update", "button_053", "053", 150, "150", 99);
                Spinner(s, "numericUpDown_monitiaozhi", "button_monitiaozhiupdate", "button_monitiaozhiquery", "087", 8, "08", 250);
            }
        }

        [Fact]
        public void ReceiverQueriesShowAndSettingsSend()
        {
            using (Session s = OnTestTab())
            {
                // Seeding 535 with 00 makes the PLL query show the unlocked text.
                s.Radio.Set("535=00");
                s.Press("button_rxpll");
                Assert.Equal("接收机PLL失锁", s.Text("label_rxpll"));
                Spinner(s, "numericUpDown_LNA", "button_LNA_update", "button_LNA_query", "502", 9, "09", 120);
                Spinner(s, "numericUpDown_RSSI", "button_RSSI_update", "button_RSSI_query", "504", 200, "200", 40);
                // Negative values go out with their sign and no padding, as -5 and -1200.
                Spinner(s, "numericUpDown_DEMOD", "button_DEMOD_update", "button_DEMOD_query", "505", -5, "-5", 12);
                Spinner(s, "numericUpDown_PLL", "button_PLLupdate", "button_PLLquery", "536", -1200, "-1200", 2500);
                Spinner(s, "numericUpDown_squelchadjust", "button_squelchadjust_update", "button_squelchadjust_query", "509", 3, "03", 77);
                Combo(s, "comboBox_bandwidth", "button_bandwidth_update", "button_bandwidth_query", "507", "0", "0", "1", "12.5KHz");
                // The threshold is a text box, so it is set as text and checked outside the
                // helpers; 25 goes out padded to four digits as 0025.
                s.SetText("textBox_Recthreshold", "25");
                s.Press("button_Recthreshold_update");
                Assert.Equal("0025", s.Radio.Values["041"]);
                s.Radio.Set("041=2100");
                s.Press("button_Recthreshold_query");
                Assert.Equal("2100", s.Text("textBox_Recthreshold"));
            }
        }

        [Fact]
        public void UnitBandwidthsAreQueriedAndSet()
        {
            using (Session s = OnTestTab())
            {
                // These keys send two-digit texts, so 0 goes out as 00 and 1 as 01, while key 507
                // sends a single digit.
                Combo(s, "Combobandwidth", "button_bandwidth", "button_bandwidthquery", "088", "0", "00", "01", "12.5KHz");
                Combo(s, "ComboMonibandwidth", "button_Monibandwidth", "button_Monibandwidthquery", "089", "1", "01", "00", "25KHz");
            }
        }

        [Fact]
        public void SpinnersSendAsTheyMoveOnlyOnTheTestTab()
        {
            using (Session s = new Session())
            {
                s.Connect();
                // Before the test tab, moving the LNA spinner to 44 must leave key 502 at 66, so
                // nothing was sent; the sleep gives any send time to arrive.
                s.Run(() => s.Get<NumericUpDown>("numericUpDown_LNA").Value = 44);
                System.Threading.Thread.Sleep(300);
                Assert.Equal("66", s.Radio.Values["502"]);
                s.Run(() => s.Get<TabControl>("tabcontrol").SelectedTab = s.Get<TabPage>("tabPage2"));
                s.WaitStatus("进入测试态成功！");
                string[] boxes = { "numericUpDown_TXfreqacc", "numericUpDown_poweradjust", "numericUpDown_TPTL", "numericUpDown_RSSI",
                    "numericUpDown_LNA", "numericUpDown_DEMOD", "numericUpDown_PLL" };
                string[] codes = { "403", "404", "421", "504", "502", "505", "536" };
                // A value of 11 goes out as 11 for each key except 421, which pads it to three
                // digits.
                string[] held = { "11", "11", "011", "11", "11", "11", "11" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    s.Run(() => s.Get<NumericUpDown>(boxes[i]).Value = 11);
                    s.WaitFor(() => s.Radio.Values[codes[i]] == held[i], boxes[i] + " sent");
                    // The next spinner is moved only after m_timer stops, which the test takes as
                    // the sign that the reply has come in.
                    s.WaitFor(() => s.Run(() => !s.Get<Timer>("m_timer").Enabled), "the reply");
                }
            }
        }
    }
}

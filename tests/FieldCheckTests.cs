/*
 * Checks the range checks on the current-channel and receive-threshold boxes, reached through
 * Leave handlers, update buttons and a write. Each failed check must raise a message box, which
 * Session answers and records. A failed check on the channel box must also restore the last good
 * value.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class FieldCheckTests
    {
        [Fact]
        public void LeavingTheCurrentChannelBoxBeforeAWriteChecksIt()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                // The radio holds four channels, so 9 is out of range; focus is put in the box so
                // the write, which leaves it, runs the check first.
                s.SetText("textBox_curchan", "9");
                s.Run(() => s.Get<TextBox>("textBox_curchan").Focus());
                s.Click("toolStripButton_write");
                // Both messages must appear, and the write still sends 035 as "01", not 9.
                s.WaitMessage("当前最大波道数为4!");
                s.WaitMessage("写入完成!请手动重启设备使配置参数生效");
                Assert.Equal("01", s.Radio.Values["035"]);
            }
        }

        [Fact]
        public void TheCurrentChannelAndThresholdChecksGiveTheUpdateButtonsMessages()
        {
            using (Session s = new Session())
            {
                s.SetText("textBox_curchan", "0");
                s.Call("textBox_curchan_Leave", null, EventArgs.Empty);
                s.WaitMessage("当前波道不能为0");
                Assert.Equal("01", s.Text("textBox_curchan"));
                // A non-number through the update button also falls back to "01".
                s.SetText("textBox_curchan", "x");
                s.Call("button_curchan_update_Click", null, EventArgs.Empty);
                Assert.Equal("01", s.Text("textBox_curchan"));
                // No channels have been read here, and 16 is kept.
                s.SetText("textBox_curchan", "16");
                s.Call("textBox_curchan_Leave", null, EventArgs.Empty);
                Assert.Equal("16", s.Text("textBox_curchan"));

                s.SetText("textBox_Recthreshold2", "3300");
                s.Call("textBox_Recthreshold2_Leave", null, EventArgs.Empty);
                s.WaitMessage("输入范围应小于3300！");
                s.SetText("textBox_Recthreshold2", "");
                s.Call("textBox_Recthreshold2_Leave", null, EventArgs.Empty);
                s.WaitMessage("输入不能为空！");
                s.SetText("textBox_Recthreshold2", "12a");
                s.SetText("textBox_Recthreshold", "12a");
                // "12a" must give the range message on all three paths; Messages is cleared before
                // each call so the previous call's message cannot satisfy the wait.
                foreach (string handler in new[] { "textBox_Recthreshold2_Leave", "button_Recthreshold_update2_Click", "button_Recthreshold_update_Click" })
                {
                    lock (s.Messages)
                    {
                        s.Messages.Clear();
                    }
                    s.Call(handler, null, EventArgs.Empty);
                    s.WaitMessage("输入范围应小于3300！");
                }
                lock (s.Messages)
                {
                    s.Messages.Clear();
                }
                s.SetText("textBox_Recthreshold2", "3299");
                s.Call("textBox_Recthreshold2_Leave", null, EventArgs.Empty);
                s.SetText("textBox_Recthreshold2", "0");
                s.Call("textBox_Recthreshold2_Leave", null, EventArgs.Empty);
                // The answering thread polls every 50 ms; the pause lets it record any box that
                // 3299 or 0 might raise before Messages is checked empty.
                System.Threading.Thread.Sleep(300);
                Assert.Empty(s.Messages);
            }
        }
    }
}

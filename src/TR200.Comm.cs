/*
 * Talks to the device over a serial port and shows its replies on this form. SendCmd frames each
 * command with a '$' prefix and an XOR checksum. Bytes come back through the port's DataReceived
 * event or, under Mono, the MonoCommReader loop, and are fed one at a time on the UI thread to
 * RunRcvStateMachine. It collects each frame into CommInBuffer and passes it to ReceiveData, which
 * updates controls by reply code and disables m_timer so the countdown in m_timer_Tick stops. The
 * file also builds the tables behind the combo boxes and the 99-row channel grid, opens and closes
 * the port, and saves settings to an INI file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// Builds a two-column Value/Text table for a combo box: the Value column holds the code,
        /// and the Text column holds the label the user sees. Value "0" pairs with 25KHz and value
        /// "1" with 12.5KHz.
        /// </summary>
        private DataTable CombobandwidthRcvDataList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");

            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "25KHz";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "1";
            dr[1] = "12.5KHz";
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// Same Value/Text shape as the other list builders: two rows, with code "00" and code "01"
        /// as the values and the Chinese labels as the text.
        /// </summary>
        private DataTable ComboProtectDataList()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");

            DataRow dr = dt.NewRow();
            dr[0] = "00";
            dr[1] = "关闭";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "01";
            dr[1] = "打开";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Rows are added in the order 01, 03, 02, so a bound combo lists the entries in that order
        /// rather than by code. Reply code "00", which ReceiveData handles separately, has no entry
        /// here.
        /// </summary>
        private DataTable ChannelModeDataList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");

            DataRow dr = dt.NewRow();
            dr[0]         = "01";
            dr[1]         = "模拟模式";
            dt.Rows.Add(dr);

            dr            = dt.NewRow();
            dr[0]         = "03";
            dr[1]         = "数字模式"; 
            dt.Rows.Add(dr);

            dr            = dt.NewRow();
            dr[0]         = "02";
            dr[1]         = "数模自适应模式";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Builds the backing table for the channel grid: eleven string columns and exactly 99
        /// rows. Only column 0 is filled, with the numbers 1 to 99. The 99 here must match the 99
        /// used in button_connect_Click and the 1-based channel index used in ReceiveData.
        /// </summary>
        private DataTable ChanSettingDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Column_chan"));
            dt.Columns.Add(new DataColumn("Column_chanmode"));
            dt.Columns.Add(new DataColumn("Column_rxfreq"));
            dt.Columns.Add(new DataColumn("Column_txfreq"));
            dt.Columns.Add(new DataColumn("Column_power"));
            dt.Columns.Add(new DataColumn("Column_squelch"));
            dt.Columns.Add(new DataColumn("Column_CTCSS"));
            dt.Columns.Add(new DataColumn("Column_TXCode"));
            dt.Columns.Add(new DataColumn("Column_kuanzhaidai"));
            dt.Columns.Add(new DataColumn("Column_jieshou"));
            dt.Columns.Add(new DataColumn("Column_fashe"));
            // i runs from 0 to 98, so row i holds channel number i+1; for example, row 0 holds "1"
            // and row 98 holds "99".
            for (int i = 0; i < 99; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = (i + 1).ToString();
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Counts down once per tick while TimerCounter is positive. The value -1 marks the
        /// countdown as finished, so it neither counts again nor repeats the message until
        /// TimerCounter is set again, as button_saveconfigfile_Click does.
        /// </summary>
        void m_timer_Tick(object sender, EventArgs e)
        {
            if (TimerCounter > 0) 
            {
                TimerCounter--;
            }
            // This test runs right after the decrement, so the tick that takes TimerCounter from 1
            // to 0 also reports the missing reply. Setting the counter to -1 keeps the next tick
            // from reaching this block again.
            if (TimerCounter == 0)
            {
                TimerCounter = -1;
                m_timer.Enabled = false;
                // Pending read requests are dropped when no reply came, so a later reply cannot be
                // matched to a request that has already been given up.
                ReadList.Clear();
                ShowInfo("没有收到设备应答信息！");
            }
        }
        void TimerRssi_Tick(object sender, EventArgs e)
        {
            // Each tick sends one query with no check on the reply. The answer comes back as reply
            // code 042, which ReceiveData writes to both signal boxes without echoing it to the
            // debug output.
            SendCmd("DUAIQ,042");//射频信号输出场强值
           
        }
        void TimerTemperature_Tick(object sender, EventArgs e)
        {
            // The query is sent only while tabPage2 sits in a tab control, so removing that page
            // stops the polling without stopping the timer. Its reply is handled under code 043 in
            // ReceiveData.
            if (tabPage2.Parent != null)
            {
                SendCmd("DUAIQ,043");//温度
            }
        }
        private void ShowInfo(string msg)
        {
            // Worker threads report here too; Mono's controls fail when two threads redraw the
            // status strip at once, so the text is handed to the UI thread.
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new Action<string>(ShowInfo), msg);
                return;
            }
            label_info.Text = msg;
        }
        /// <summary>
        /// Closing message of read() and write(), shown on the UI thread: on Mono a modal box
        /// shown from a worker starts and stops the UI thread's timers from that worker. The
        /// worker waits for the box to be closed.
        /// </summary>
        private void ShowMessage(string msg)
        {
            // Invoke, not BeginInvoke, is used here so the caller stays blocked until the box has
            // been dismissed.
            if (InvokeRequired && IsHandleCreated)
            {
                Invoke(new Action<string>(ShowMessage), msg);
                return;
            }
            MessageBox.Show(msg);
        }
        /// <summary>
        /// Stops both polling timers on the UI thread, which owns them on Mono.
        /// </summary>
        private void StopPolling()
        {
            // BeginInvoke lets a failing SendCmd on a worker return at once; the timers stop when
            // the UI thread next runs its queue.
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(StopPolling));
                return;
            }
            TimerRssi.Enabled   = false;
            TimerTemperature.Enabled  = false;
        }

        /// <summary>
        /// 串口发送命令
        /// </summary>
        /// <param name="msg"></param>
        private void SendCmd(string msg)
        {
            try
            {
                // Frames the command as '$' + msg + '*' + checksum. For "DUAIQ,042" the XOR
                // checksum is 0x52, so the port is sent "$DUAIQ,042*52\r\n".
                string cmd = "$" + msg + "*" + GetCS(msg);
                if (m_Comm.IsOpen)
                {
                    m_Comm.Write(cmd + "\r\n");
                    // The echo is written only after a successful Write, so a failed write never
                    // shows up in the debug output.
                    ShowCommData(">>>" + cmd + "\r");
                }
                else
                {
                    ShowInfo("请先连接端口！");
                }
            }
            catch (Exception ex)
            {
                // Any write failure stops both polling timers, so the timers do not keep raising
                // the same error every tick. The user reconnects to resume.
                StopPolling();
                ShowInfo(ex.Message);
            }
        }
        /// <summary>
        /// 显示交互数据
        /// </summary>
        /// <param name="msg"></param>
        private void ShowCommData(string msg)
        {
            if (DebugMode)
            {
                // The trace text is only appended when DebugMode is set, so logging costs nothing
                // otherwise.
                textBox_output.AppendText(msg + "\n");
            }
        }
        /// <summary>
        /// Lookup table for the two hex digits of the checksum, in uppercase.
        /// </summary>
        string[] HEX_ARRAY = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
        /// <summary>
        /// XORs every byte of str, encoded with Encoding.Default, into one byte and returns it as
        /// two uppercase hex digits. For "AB", 0x41 XOR 0x42 = 0x03, which gives "03". An empty
        /// string returns "00".
        /// </summary>
        private string GetCS(string str)
        {
            byte[] bytes = Encoding.Default.GetBytes(str);
            byte sum = 0;
            for (int i = 0, len = bytes.Length; i < len; i++)
            {
                sum = (byte)(sum ^ bytes[i]);
            }
            // Splits the byte into its high and low nibbles; 0x52 gives 5 and 2. Both are always
            // in 0 to 15, so the HEX_ARRAY lookups stay in range.
            int high = sum / 16;
            int low = sum % 16;
            return HEX_ARRAY[high] + HEX_ARRAY[low];
        }
        /// <summary>
        /// 串口接收数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;
                // The encoding is set on every read, but Read(byte[]…) returns raw bytes, so the
                // bytes handed on do not depend on it.
                sp.Encoding = Encoding.Default;
                byte[] mbytes = new byte[256];
                // Takes at most 256 bytes per call. A longer burst is left in the port's buffer
                // for the next event, or the next pass of MonoCommReader.
                int len = sp.Read(mbytes, 0, mbytes.Length);
                // The event comes on a thread of the port's; the replies change controls and
                // timers, so they are handled on the UI thread. A reply that fails to parse is
                // reported and the bytes after it are still handled.
                Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < len; i++)
                    {
                        try
                        {
                            // Each byte goes to the state machine separately, so a frame split
                            // across two reads is joined through CurrentRcvState and
                            // InBufferIndex, which persist between calls.
                            RunRcvStateMachine(mbytes[i]);
                        }
                        catch (Exception ex)
                        {
                            ShowInfo(ex.Message);
                        }
                    }
                });
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stands in for the DataReceived event under Mono: while the port is open, waiting bytes go
        /// to the same handler from this thread, as the event's own thread does on Windows.
        /// </summary>
        private void MonoCommReader()
        {
            // Never exits on its own. A failing check or read is swallowed, and the loop sleeps
            // and tries again.
            while (true)
            {
                try
                {
                    if (m_Comm.IsOpen && m_Comm.BytesToRead > 0)
                    {
                        // Passes null event arguments; the handler only uses sender, so this
                        // works.
                        m_Comm_DataReceived(m_Comm, null);
                        // After handling data, it loops again without sleeping, so a burst longer
                        // than 256 bytes is drained in back-to-back reads.
                        continue;
                    }
                }
                catch (Exception)
                {
                }
                System.Threading.Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Two states. Reset drops every byte until '$' (0x24). StartReady stores bytes until a
        /// newline (0x0A) ends the frame. The stored frame has no '$' or '\n' but keeps any '\r'
        /// before the newline, plus the '*' and checksum.
        /// </summary>
        private void RunRcvStateMachine(byte data)
        {
            switch (CurrentRcvState)
            {
                case ReceiveStateMachine.Reset: 
                    if (data == 0x24)
                    {
                        CurrentRcvState = ReceiveStateMachine.StartReady;
                    }
                    break;

                case ReceiveStateMachine.StartReady:
                    // A second '$' while collecting restarts the buffer, so a cut-off frame is
                    // discarded when the next frame begins.
                    if (data == 0x24)
                    {
                        InBufferIndex = 0;
                    }
                    else 
                        if(data == 0x0A)
                    {
                        // The frame is handed on before the index is reset, because ReceiveData
                        // reads exactly InBufferIndex bytes from CommInBuffer.
                        ReceiveData(CommInBuffer, InBufferIndex);
                        InBufferIndex = 0;
                        CurrentRcvState = ReceiveStateMachine.Reset;
                    }
                    else
                    {
                        CommInBuffer[InBufferIndex++] = data;
                        // Masking with 0xFF wraps the index to 0 after 255, so an overlong frame
                        // without a newline overwrites the start of the buffer instead of running
                        // past index 255.
                        InBufferIndex &= 0xFF;
                    }
                    break;
            }
        }
        /// <summary>
        /// 解析接收的数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="len"></param>
        private void ReceiveData(byte[] data, int len)
        {
            // Decodes the frame and dispatches on fields. Field 0 is the sender tag, T712 or
            // DUAIR, and field 1 is the reply code. Values are read from field 2 or field 4,
            // depending on the code.
            string msg = Encoding.Default.GetString(data, 0, len);//将收到的数据存到数组

            // Splitting on both ',' and '*' makes the checksum, with any trailing '\r', the last
            // field. For "T712,019,0,0,V1*3A\r", rdata[4] is "V1" and rdata[5] is "3A\r".
            string[] rdata = msg.Split(',', '*');

            // A frame must have at least four fields to be handled. Shorter frames are ignored
            // without any message.
            if (rdata.Length > 3)
            {
                // Uses Contains rather than equality, so any code that includes the digits 042 is
                // also kept out of the debug output.
                if (!(rdata[1].Contains("042")))
                {
                    ShowCommData("<<<" + msg);
                }
                if (rdata[0] == "T712")
                {
                    RcvFlag = true;
                    if (timer != null)
                    {
                        timer.Dispose();
                    }
                    // The success message is skipped for codes containing 602, 042 or 043, and
                    // whenever currentOperation is empty. This keeps the periodic polling replies
                    // from overwriting the status line.
                    if (!(rdata[1].Contains("602")) && !(rdata[1].Contains("042")) && currentOperation != "" && !(rdata[1].Contains("043")))
                    {
                        ShowInfo(currentOperation + "成功！");
                    }
                    // Reply 001 carries one channel row: field 2 is the channel number and field 3
                    // the mode. Fields 4 and 5 are the receive and transmit frequencies, and
                    // fields 6 to 12 fill the remaining columns.
                    if (rdata[1] == "001")//pass
                    {
                        m_timer.Enabled = false;
                        // The channel number in field 2 is 1-based. Row index - 1 must exist, so
                        // valid numbers are 1..99, matching the 99 rows built by
                        // ChanSettingDataTable.
                        int index = Convert.ToInt32(rdata[2]);
                        // Any row that gets a reply is made visible, even if button_connect_Click
                        // hid it because it lies beyond chan_num.
                        this.dataGridView_chan.Rows[index - 1].Visible = true;
                        m_DataTable.Rows[index - 1][1] = rdata[3];
                        // Divides the received integer by 1,000,000 and pads it to three integer
                        // and six fraction digits, so 435125000 becomes "435.125000".
                        m_DataTable.Rows[index - 1][2] = (Convert.ToDouble(rdata[4]) / 1000000).ToString("000.000000");
                        m_DataTable.Rows[index - 1][3] = (Convert.ToDouble(rdata[5]) / 1000000).ToString("000.000000");
                        m_DataTable.Rows[index - 1][4] = rdata[6];
                        m_DataTable.Rows[index - 1][5] = rdata[7];
                        m_DataTable.Rows[index - 1][6] = rdata[8];
                        // Drops the first character and keeps the next three, so "0123" becomes
                        // "123". A field shorter than four characters makes Substring throw, and
                        // DataReceived reports that through ShowInfo.
                        m_DataTable.Rows[index - 1][7] = rdata[10].Substring(1,3);
                        // Keeps only the fourth character of field 9; "0001" gives "1".
                        m_DataTable.Rows[index - 1][8] = rdata[9].Substring(3, 1);
                        m_DataTable.Rows[index - 1][9] = rdata[11].Substring(1, 3);
                        m_DataTable.Rows[index - 1][10] = rdata[12].Substring(1, 3);
                        // Cells 6, 7, 9 and 10 of the grid row are combo cells, and their lists
                        // and read-only state depend on the channel mode in rdata[3].
                        DataGridViewComboBoxCell cbuplinkddm = (DataGridViewComboBoxCell)this.dataGridView_chan.Rows[index - 1].Cells[6];
                        DataGridViewComboBoxCell cbdownlinkddm = (DataGridViewComboBoxCell)this.dataGridView_chan.Rows[index - 1].Cells[7];
                        DataGridViewComboBoxCell cbuplinkddmtype = (DataGridViewComboBoxCell)this.dataGridView_chan.Rows[index - 1].Cells[9];
                        DataGridViewComboBoxCell cbdownlinkddmtype = (DataGridViewComboBoxCell)this.dataGridView_chan.Rows[index - 1].Cells[10];
                        // Mode "00" locks all four combo cells: cells 6 and 7 are set to 0, and
                        // cells 9 and 10 are cleared.
                        if (rdata[3]=="00")
                        {
                            cbuplinkddm.ReadOnly = true;
                            cbdownlinkddm.ReadOnly = true;
                            cbuplinkddm.Value = cbdownlinkddm.Value = 0;
                            cbuplinkddmtype.ReadOnly = true;
                            cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;

                        }
                        else if (rdata[3] == "03")
                        {
                            // Mode "03" gets the color-code list in cells 6 and 7 and locks cells
                            // 9 and 10. Mode "02" below gets the same list but leaves cells 9 and
                            // 10 as they were.
                            cbdownlinkddm.DataSource = cbuplinkddm.DataSource = ComboColorCodeDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;

                        }
                        else if(rdata[3] == "02")
                        {
                            cbdownlinkddm.DataSource = cbuplinkddm.DataSource = ComboColorCodeDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;

                        }
                        else
                        {
                            // Every other mode, including "01", gets a separate CTCSS list for
                            // each of the two cells.
                            cbuplinkddm.DataSource = ComboCTCSSDataList();
                            cbuplinkddm.ReadOnly = false;
                            cbdownlinkddm.DataSource = ComboCTCSSDataList();
                            cbdownlinkddm.ReadOnly = false;
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;

                        }
                        DataGridViewComboBoxCell cbbandwidth = (DataGridViewComboBoxCell)this.dataGridView_chan.Rows[index - 1].Cells[8];
                        // The bandwidth cell follows the same mode split. It is cleared and locked
                        // for "00", uses one list for "03" and "02", and uses the analog list for
                        // any other mode.
                        if (rdata[3] == "00")//哑模式
                         {
                             cbbandwidth.ReadOnly = true;
                             cbbandwidth.Value = null;
                         }
                        else if (rdata[3] == "03" || rdata[3] == "02")
                        {
                            cbbandwidth.DataSource = CombobandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                        }
                        else
                        {
                            cbbandwidth.DataSource = ComboMonibandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                        }

                        m_timer.Enabled = false;
                    }

                    else if (rdata[1] == "019")//pass
                    {
                        textBox_TR200software.Text = rdata[4];
                        m_timer.Enabled = false;                       
                    }

                    else if (rdata[1] == "020")//pass
                    {
                        textBox_TR200serialnum.Text = rdata[4];
                        m_timer.Enabled = false;                       
                    }

                    else if (rdata[1] == "022")//pass
                    {
                        textBox_TR200hardware.Text = rdata[4];
                        m_timer.Enabled = false;
                    }

                    else if (rdata[1] == "030")//pass
                    {
                        // Only "00" and "01" change the image. Any other value leaves the previous
                        // image but still stops the countdown.
                        if (rdata[4] == "00")//锁定
                        {
                            pictureBox_TR200.Image = imageList1.Images[1];
                        }
                        else if (rdata[4] == "01")//失锁
                        {
                            pictureBox_TR200.Image = imageList1.Images[0];
                        }             
                        m_timer.Enabled = false;

                    }

                    else if (rdata[1] == "035")//pass
                    {
                        textBox_curchan.Text = rdata[4];
                        m_timer.Enabled = false;
                    }
                    else if(rdata[1] == "041")//pass
                    {
                        // Trim removes padding, so both threshold boxes show the same clean text.
                        textBox_Recthreshold.Text = rdata[4].Trim();
                        textBox_Recthreshold2.Text = rdata[4].Trim();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "042")//pass
                    {
                        textBox_signal_intensity.Text = rdata[4].Trim();
                        textBox_signal_intensity2.Text = rdata[4].Trim();  
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "053")//pass
                    {
                        // Assigning to a NumericUpDown throws if the value lies outside its
                        // Minimum and Maximum; DataReceived catches the error and shows it in the
                        // status line.
                        numericUpDown_digital.Value = Convert.ToDecimal(rdata[4]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "077")//保护帧使能
                    {
                        // Converting through an int before ToString turns "01" into "1", so it
                        // matches a combo whose values are unpadded.
                        cboBHZEn.SelectedValue=Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                        // Also clears the reply flag's timer and sets it to null, so later code
                        // can tell that no wait is pending.
                        RcvFlag = true;
                        if (timer != null)
                        {
                            timer.Dispose();
                            timer = null;
                        }
                    }
                    else if (rdata[1] == "078")//保护帧使能
                    {
                        cboBHZ.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                        RcvFlag = true;
                        if (timer != null)
                        {
                            timer.Dispose();
                            timer = null;
                        }
                    }
                    else if(rdata[1] == "079")//pass
                    {
                        cboTPLS.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                        RcvFlag = true;
                        if (timer != null)
                        {
                            timer.Dispose();
                            timer = null;
                        }
                    }
                    else if (rdata[1] == "080")//pass
                    {
                        cboTPLJ.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                        RcvFlag = true;
                        if (timer != null)
                        {
                            timer.Dispose();
                            timer = null;
                        }

                    }
                    else if (rdata[1] == "081")//声码器
                    {
                        comboBox_vocoder.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "087")//monitor门限	
                    {
                        numericUpDown_monitiaozhi.Value = Convert.ToDecimal(rdata[4]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "088")//接收宽窄带配置
                    {
                        Combobandwidth.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "089")//模拟宽窄代
                    {
                        ComboMonibandwidth.SelectedValue = Convert.ToInt32(rdata[4]).ToString();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "091")//ctcss
                    {
                        m_timer.Enabled = false;
                        numericUpDown_ctcss.Value = Convert.ToDecimal(rdata[4]);
                    }
                    else if (rdata[1] == "092")//cdcss
                    {
                        m_timer.Enabled = false;
                        numericUpDown_cdcss.Value = Convert.ToDecimal(rdata[4]);
                    }
                    else if (rdata[1] == "093")//占空载波	
                    {
                        m_timer.Enabled = false;
                        // The raw value is used as a SelectedIndex, so it must lie between 0 and
                        // the number of items minus 1.
                        comboBox_zhankong2.SelectedIndex = Convert.ToInt32(rdata[4]);
                    }
                    else if (rdata[1] == "098")//pass　波道数
                    {
                        // chan_num sets how many channel rows button_connect_Click leaves visible
                        // and how many rows SaveConfig writes. threadrecflag is set after it, once
                        // the count is stored.
                        chan_num = Convert.ToInt32(rdata[4]);
                        m_timer.Enabled = false;
                        RcvFlag = true;
                        if(timer != null)
                        {
                            timer.Dispose();
                            timer = null;
                        }
                        threadrecflag = true;
                        
                    }
                    else if (rdata[1] == "100")//pass
                    {
                        ShowInfo("当前工作状态为:" + rdata[4]);
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "402")//发射功率	
                    {
                        // From the 4xx and 5xx codes on, the value is in field 2, not field 4.
                        comboBox_TXpower.SelectedValue = Convert.ToInt32(rdata[2]).ToString();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "403")
                    {
                        numericUpDown_TXfreqacc.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "404")
                    {
                        numericUpDown_poweradjust.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "407")
                    {
                        // Divides the received value by 100 and shows two decimals, so 150 is
                        // shown as "1.50". Convert.ToInt16 throws for values outside
                        // -32768..32767.
                        double swr = Convert.ToInt16(rdata[2]);
                        double val = swr / 100;
                        textBox_SWR.Text = val.ToString("f2");
                        m_timer.Enabled = false;
                        pictureBox_SWR.Image = imageList1.Images[0];

                    }
                    else if (rdata[1] == "043")
                    {
                        // The raw reading is scaled by 3.3/4096 and then passed through the
                        // polynomial in Wenduchang; a raw value of 2048 gives 1.65 before the
                        // polynomial is applied.
                        int raw = Convert.ToInt16(rdata[4]);
                        double x = raw * 3.3 / 4096.0;
                        x = Wenduchang(x);
                        textBox_temperature.Text = x.ToString("f4");
                        m_timer.Enabled = false;
                        pictureBox_temperature.Image = imageList1.Images[0];

                    }
                    else if (rdata[1] == "409")
                    {
                        m_timer.Enabled = false;
                        // Codes 1 to 8 select 5-wide bands from 430 to 470, and codes 11 to 18
                        // select 3.75-wide bands from 400 to 430. Code 0 shows the error text, and
                        // any other code, such as 9 or 10, leaves the box unchanged.
                        int i = Convert.ToInt32(rdata[2]);
                        if (i == 0)
                        {
                            textBox_freqchan.Text = "频段错误";
                        }
                        if (i == 1)
                        {
                            textBox_freqchan.Text = "430~435";
                        }
                        if (i == 2)
                        {
                            textBox_freqchan.Text = "435~440";
                        }
                        if (i == 3)
                        {
                            textBox_freqchan.Text = "440~445";
                        }
                        if (i == 4)
                        {
                            textBox_freqchan.Text = "445~450";
                        }
                        if (i == 5)
                        {
                            textBox_freqchan.Text = "450~455";
                        }
                        if (i == 6)
                        {
                            textBox_freqchan.Text = "455~460";
                        }
                        if (i == 7)
                        {
                            textBox_freqchan.Text = "460~465";
                        }
                        if (i == 8)
                        {
                            textBox_freqchan.Text = "465~470";
                        }
                        // 400-430
                        if (i == 11)
                        {
                            textBox_freqchan.Text = "400~403.75";
                        }
                        if (i == 12)
                        {
                            textBox_freqchan.Text = "403.75~407.5";
                        }
                        if (i == 13)
                        {
                            textBox_freqchan.Text = "407.5~411.25";
                        }
                        if (i == 14)
                        {
                            textBox_freqchan.Text = "411.25~415";
                        }
                        if (i == 15)
                        {
                            textBox_freqchan.Text = "415~418.75";
                        }
                        if (i == 16)
                        {
                            textBox_freqchan.Text = "418.75~422.5";
                        }
                        if (i == 17)
                        {
                            textBox_freqchan.Text = "422.5~426.25";
                        }
                        if (i == 18)
                        {
                            textBox_freqchan.Text = "426.25~430";
                        }
                    }
                    else if (rdata[1] == "444")
                    {
                        m_timer.Enabled=false;
                     
                    }
                    else if (rdata[1] == "421")
                    {
                        numericUpDown_TPTL.Value =Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "423")
                    {
                        numericUpDown_ctcss.Value =Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "430")
                    {
                        if (rdata[2] == "00")
                        {
                            pictureBox_TXcheck.Image = imageList1.Images[1];
                        }
                        else if (rdata[2] == "01")
                        {
                            pictureBox_TXcheck.Image = imageList1.Images[0];
                        }
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "432")
                    {
                        textBox_TXserialnum.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "434")
                    {
                        textBox_TXhardware.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "435")
                    {
                        if (rdata[2] == "00")
                        {
                            pictureBox_txpll.Image = imageList1.Images[1];
                            label_txpll.ForeColor = Color.Red;
                            label_txpll.Text = "发射机PLL失锁";
                        }
                        else if (rdata[2] == "01")
                        {
                            pictureBox_txpll.Image = imageList1.Images[0];
                            label_txpll.ForeColor = Color.Green;
                            label_txpll.Text = "发射机PLL锁定";
                        }
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "431")
                    {
                        textBox_TXsoftware.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "451")
                    {
                        // Unlike the neighboring branches, 451 and 452 only change the indicator
                        // image: 1 selects image 1 and any other number selects image 0.
                        if (Convert.ToInt16(rdata[2]) == 1)
                        {
                            pictureBox_temperature.Image = imageList1.Images[1];
                        }
                        else
                            pictureBox_temperature.Image = imageList1.Images[0];
                    }
                    else if (rdata[1] == "452")
                    {
                        if (Convert.ToInt16(rdata[2]) == 1)
                        {
                            pictureBox_SWR.Image = imageList1.Images[1];
                        }
                        else
                            pictureBox_SWR.Image = imageList1.Images[0];

                    }
                    else if (rdata[1] == "530")
                    {
                        // These are two separate ifs, not an else-if chain, but "00" and "01"
                        // cannot both match, so at most one image is set.
                        if (rdata[2] == "00")
                        {
                            pictureBox_RX.Image = imageList1.Images[1];
                        }
                        if (rdata[2] == "01")
                        {
                            pictureBox_RX.Image = imageList1.Images[0];
                        }
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "532")
                    {
                        textBox_recserialnum.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "531")
                    {
                        textBox_recsoftware.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "534")
                    {
                        textBox_rechardware.Text = rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "535")
                    {
                        if (rdata[2] == "00")
                        {
                            pictureBox_rxpll.Image = imageList1.Images[1];
                            label_rxpll.ForeColor = Color.Red;
                            label_rxpll.Text = "接收机PLL失锁";
                        }
                        else if (rdata[2] == "01")
                        {
                            pictureBox_rxpll.Image = imageList1.Images[0];
                            label_rxpll.ForeColor = Color.Green;
                            label_rxpll.Text = "接收机PLL锁定";
                        }
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "536")
                    {
                        numericUpDown_PLL.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "502")
                    {
                        numericUpDown_LNA.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "504")
                    {
                        numericUpDown_RSSI.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "505")
                    {
                        numericUpDown_DEMOD.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "507")//接收宽窄带
                    {
                        comboBox_bandwidth.SelectedValue = Convert.ToInt32(rdata[2]).ToString();
                        m_timer.Enabled = false;
                    }
                    else if (rdata[1] == "508")
                    {
                        // The raw string is used as SelectedValue without conversion, so a padded
                        // value such as "03" must match the combo's Value text exactly.
                        comboBox_squelch.SelectedValue=rdata[2];
                        m_timer.Enabled = false;

                    }
                    else if (rdata[1] == "509")
                    {
                        numericUpDown_squelchadjust.Value = Convert.ToDecimal(rdata[2]);
                        m_timer.Enabled = false;

                    }
                }
                else if (rdata[0] == "DUAIR")
                {
                    // DUAIR replies put the result in field 1 and the command code in field 2.
                    // This is the reverse of the T712 layout.
                    if (timer!=null)
                    {
                        timer.Dispose();
                    }
                    // Polling replies are filtered here by command code, so only other commands
                    // report a result and stop the timeout.
                    if (!(rdata[2].Contains("602")) && !(rdata[2].Contains("042")))
                    {
                        RcvFlag = true;
                       
                        m_timer.Enabled = false;
                        // Any result field containing the digit 1 counts as success; all others
                        // count as failure.
                        if (!(rdata[1].Contains("1")))
                        {
                            if (currentOperation != "")
                                ShowInfo(currentOperation + "失败！");
                        }
                        else
                        {
                            if (currentOperation != "")
                                ShowInfo(currentOperation + "成功！");
                        }
                    }
                }
            }
        }       
        /// <summary>
        /// 温度拟合
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        private double  Wenduchang(double x)
        {
            double y;//温度
            // Evaluates a degree-9 polynomial in x whose coefficients come from p. p[0] multiplies
            // x to the ninth power and p[9] is the constant term, so p needs at least ten entries.
            y = p[0] * x * x * x * x * x * x * x * x * x + p[1] * x * x * x * x * x * x * x * x + p[2] * x * x * x * x * x * x * x + p[3] * x * x * x * x * x * x +
                p[4] * x * x * x * x * x + p[5] * x * x * x * x + p[6] * x * x * x + p[7] * x * x + p[8] * x + p[9];
            return y;

        }
        /// <summary>
        /// Refills the port list as the constructor does, so a port that appeared after start shows.
        /// </summary>
        private void comboBox_ports_Click(object sender, EventArgs e)
        {
            // Clearing first keeps ports that have gone away from staying in the list. The first
            // port found is then preselected.
            comboBox_ports.Items.Clear();
            comboBox_ports.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_ports.Items.Count > 0)
            {
                comboBox_ports.SelectedIndex = 0;
            }
        }
        private void button_connect_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommConnectState)
                {
                    // Disconnecting closes the port, locks the tabs and toolbar, and resets four
                    // indicators to image 2. It also clears currentOperation so no late reply
                    // reports a result.
                    m_Comm.Close();
                    this.comboBox_ports.Enabled = true;
                    CommConnectState            = false;
                    this.tabcontrol.Enabled     = false;
                    this.pictureBox_SWR.Image           = imageList1.Images[2];
                    this.pictureBox_temperature.Image   = imageList1.Images[2];
                    this.pictureBox_rec.Image           = imageList1.Images[2];
                    this.pictureBox_tx.Image            = imageList1.Images[2];
                    this.button_connect.Text            = "连接";
                    currentOperation                    = "";
                    this.toolStripButton_read.Enabled   = false;
                    this.toolStripButton_write.Enabled  = false;
                    button_connect.Image                = imageList2.Images[1];
                    ShowInfo("端口未连接");
                    
                }

                else
                {  
                   
                    // An empty port name is reported without trying to open anything. Open throws
                    // for a bad or busy port, and the catch below shows that error.
                    if (comboBox_ports.Text != "")
                    {
                        
                        m_Comm.PortName = comboBox_ports.Text;//获得端口
                        m_Comm.Open();
                        if (m_Comm.IsOpen)
                        {
                            this.comboBox_ports.Enabled        = false;
                            button_connect.Image               = imageList2.Images[0];
                            CommConnectState                   = true;
                            button_connect.Text                = "断开";
                            this.tabcontrol.Enabled            = true;
                            this.toolStripButton_read.Enabled  = true;
                            this.toolStripButton_write.Enabled = true;
                            this.pictureBox_TR200.Image        = imageList1.Images[2];
                            this.pictureBox_RX.Image           = imageList1.Images[2];
                            this.pictureBox_TXcheck.Image      = imageList1.Images[2];
                            // Only the first chan_num rows stay visible. Binding is suspended
                            // around each change because a DataGridView row that is the binding's
                            // current position cannot be made invisible; Mono keeps the position
                            // while suspended, so it is moved off the row there.
                            for(int i = this.chan_num;i<99;i++)
                            {
                                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].SuspendBinding();
                                // Moves the position to the next row, wrapping with % 99; for i =
                                // 98 the position goes to row 0.
                                if (dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position == i) dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position = (i + 1) % 99;
                                dataGridView_chan.Rows[i].Visible = false;
                                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].ResumeBinding();
                            }
                            // Connecting leaves both polling timers off, so RSSI and temperature
                            // queries start only when other code enables them.
                            TimerRssi.Enabled                  = false;
                            TimerTemperature.Enabled                 = false;
                            ShowInfo("端口已连接");
                        }
                        else
                        {
                            ShowInfo("端口无效！");
                        }
                    
                    }
                    else
                    {
                        ShowInfo("连接失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ShowInfo(ex.Message);
            }
        }

  
       
        private void button_saveconfigfile_Click(object sender, EventArgs e)
        {
            if (CommConnectState == true)
            {
                currentOperation = "保存";
                // Starts the no-reply countdown that m_timer_Tick runs down, and chooses the fixed
                // Config.ini path over the file dialog.
                TimerCounter = TimeOut;
                SaveAnother = false;
                SaveConfig();

            }
            else
            {
                ShowInfo("请先连接端口！");
            }
        }
        private void SaveConfig()
        {
            string path = "";
            // Cleared on every call, so a cancelled dialog from an earlier call cannot cause a
            // write.
            SaveFlag = false;
            if (SaveAnother == true)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "Config";
                saveFileDialog.Filter = "配置文件(*.ini)|*.ini";
                saveFileDialog.InitialDirectory = Application.StartupPath + "\\";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    path = saveFileDialog.FileName;
                    // SaveFlag is set only when a path has been chosen. Cancelling the dialog
                    // writes nothing.
                    SaveFlag = true;
                }
            }
            else
            {
                // The default target is Config.ini next to the executable, and it is overwritten
                // without asking.
                path = Application.StartupPath + "\\Config.ini";
                SaveFlag = true;
            }


            if (SaveFlag == true)
            {

                // Passing a null key and value to the Win32 WritePrivateProfileString removes the
                // whole section. Keys from an earlier save with more channels therefore do not
                // stay in the file.
                WritePrivateProfileString("整机配置", null, null, path);

                WritePrivateProfileString("整机配置", "波道数", chan_num.ToString(), path);
                WritePrivateProfileString("整机配置", "当前波道", textBox_curchan.Text, path);
                // SelectedValue is null when nothing is selected, so this ToString throws; save is
                // therefore expected only after the settings have been read from the device.
                WritePrivateProfileString("整机配置", "声码器", comboBox_vocoder.SelectedValue.ToString(), path);
                WritePrivateProfileString("整机配置", "接收门限", textBox_Recthreshold2.Text, path);
                WritePrivateProfileString("整机配置", "TPL角度", cboTPLJ.SelectedValue.ToString(), path);
                WritePrivateProfileString("整机配置", "TPL时间", cboTPLS.SelectedValue.ToString(), path);
                WritePrivateProfileString("整机配置", "保护帧使能", cboBHZEn.SelectedValue.ToString(), path);
                WritePrivateProfileString("整机配置", "保护帧时间", cboBHZ.SelectedValue.ToString(), path);
                WritePrivateProfileString("整机配置", "占空载波", comboBox_zhankong2.SelectedValue.ToString(), path);
                WritePrivateProfileString("波道参数表", null, null, path);
                // Writes one key per channel for channels 1 to chan_num, with two-digit names such
                // as 波道01 and 波道12.
                for (int i = 1; i < chan_num + 1; i++)
                {

                    // Joins cells 1 to 4 and 6 to 10, each followed by a comma, so cell 5 is not
                    // saved and the value ends with a trailing comma. An empty cell has a DBNull
                    // value and writes as an empty field.
                    WritePrivateProfileString("波道参数表", "波道"+i.ToString().PadLeft(2,'0'), dataGridView_chan.Rows[i - 1].Cells[1].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[2].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[3].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[4].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[6].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[7].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[8].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[9].Value.ToString() + "," +
                        dataGridView_chan.Rows[i - 1].Cells[10].Value.ToString() + "," 
                        ,path);
                }
            }
        }

    }
}

/*
 * Loads device settings from an .ini file into the form, reads them from the device or writes them
 * to it in batches, and sends single query or set commands from the parameter buttons. For a
 * batch, the UI thread fills ReadList or WriteList and then starts a background worker. The worker
 * sends one entry at a time and moves on only after RcvFlag turns true. It gives up when a
 * one-shot timer sets _TimerOutFlag, while pb.ShowDialog blocks the UI thread. Reading first
 * fetches the channel count through thper_readcount, because chan_num sets both the length of the
 * channel query list and how many rows of dataGridView_chan count. Single commands record a label
 * in currentOperation, reset TimerCounter to TimeOut and enable m_timer.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// Lets the user pick an .ini file, starting in the application folder. Keys from section
        /// 整机配置 go into the form controls, and keys from section 波道参数表 go into m_DataTable and the
        /// channel grid. Each numeric key goes through Convert.ToInt32, so a missing key or
        /// non-numeric text throws. The catch then reports the exception, and controls loaded
        /// before that point keep their new values.
        /// </summary>
        private void button_openconfig_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.AddExtension = true;
                fd.Filter = "配置文件(*.ini)|*.ini";
                fd.InitialDirectory = Application.StartupPath + @"\";

                if ((fd.ShowDialog() == DialogResult.OK) && (fd.FileName != null))
                {
                    int num;
                    // One buffer is reused for every key; each GetPrivateProfileString call
                    // overwrites what the previous key left in it.
                    StringBuilder temp = new StringBuilder(200);//请注意缓冲区大小
                    char[] ch = new char[] { ',' };
                    string[] split;
                    int rows;

                    //波道数
                    GetPrivateProfileString("整机配置", "波道数", "", temp, 255, fd.FileName);
                    // A count of 0 or above 99 is replaced by 1. For example, 波道数=120 loads a
                    // single channel.
                    chan_num = Convert.ToInt32(temp.ToString().Trim());
                    if ((chan_num > 99) || (chan_num == 0))
                    {
                        chan_num = 1;
                    }

                    //当前波道
                    GetPrivateProfileString("整机配置", "当前波道", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // The current channel must lie in 1..chan_num. With chan_num 8, 当前波道=9 shows
                    // "1", while "05" is kept as written.
                    if ((num == 0) || (num > chan_num))
                    {
                        num = 1;
                        textBox_curchan.Text = "1";
                    }
                    else
                    {
                        textBox_curchan.Text = temp.ToString().Trim();
                    }

                    //声码器
                    GetPrivateProfileString("整机配置", "声码器", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // The vocoder must be 1 to 5; 0 or anything above 5 selects 1. The combo is
                    // matched by its string value, so "3" selects the entry whose value is "3".
                    if ((num == 0) || (num > 5))
                    {
                        num = 1;
                    }
                    comboBox_vocoder.SelectedValue = num.ToString();
                    //接收门限
                    GetPrivateProfileString("整机配置", "接收门限", "", temp, 255, fd.FileName);
                    // The receive threshold is copied as text without any range check.
                    textBox_Recthreshold2.Text = temp.ToString().Trim();

                    //TPL角度
                    GetPrivateProfileString("整机配置", "TPL角度", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // A TPL angle of 0 or above 3 falls back to 2.
                    if ((num == 0) || (num > 3))
                    {
                        num = 2;
                    }
                    cboTPLJ.SelectedValue = num.ToString();

                    //TPL时间
                    GetPrivateProfileString("整机配置", "TPL时间", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // Unlike the angle, a TPL time of 0 is kept; only values above 4 fall back to
                    // 1.
                    if (num > 4)
                    {
                        num = 1;
                    }
                    cboTPLS.SelectedValue = num.ToString();

                    //保护帧使能
                    GetPrivateProfileString("整机配置", "保护帧使能", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // Any enable value above 1 becomes 0, so only 0 and 1 reach the combo.
                    if (num > 1)
                    {
                        num = 0;
                    }
                    cboBHZEn.SelectedValue = num.ToString();

                    //保护帧时间
                    GetPrivateProfileString("整机配置", "保护帧时间", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // A protection frame time above 7 falls back to 2.
                    if (num > 7)
                    {
                        num = 2;
                    }
                    cboBHZ.SelectedValue = num.ToString();

                    //占空载波
                    GetPrivateProfileString("整机配置", "占空载波", "", temp, 255, fd.FileName);
                    num = Convert.ToInt32(temp.ToString().Trim());
                    // A value above 10 falls back to 0.
                    if (num > 10)
                    {
                        num = 0;
                    }
                    comboBox_zhankong2.SelectedValue = num.ToString();

                    // Channel j is read from key "波道" plus j padded to two digits (channel 3 reads
                    // "波道03") and goes into row j-1 of both the table and the grid.
                    for (int j = 1; j < chan_num + 1; j++)
                    {
                        // GetPrivateProfileString returns the number of characters copied, so a
                        // missing or empty key returns 0 and stops the loop. Rows after that keep
                        // their earlier contents, and the hiding loop below still runs.
                        if (GetPrivateProfileString("波道参数表", "波道" + j.ToString().PadLeft(2, '0'), "", temp, 255, fd.FileName) == 0)
                        {
                            break;
                        }
                        // A line needs at least nine comma-separated fields. They fill table
                        // columns 1 to 4 and 6 to 10 in order, and column 5 is left untouched.
                        // With fewer fields the indexing throws, the catch reports it and the rows
                        // are not hidden.
                        split = temp.ToString().Split(ch);
                        m_DataTable.Rows[j - 1][1] = split[0];//波道模式
                        m_DataTable.Rows[j - 1][2] = split[1];//RX
                        m_DataTable.Rows[j - 1][3] = split[2];//TX
                        m_DataTable.Rows[j - 1][4] = split[3];//发射功率
                        m_DataTable.Rows[j - 1][6] = split[4];//接收声码器
                        m_DataTable.Rows[j - 1][7] = split[5];//发射Ctcss_CDT
                        m_DataTable.Rows[j - 1][8] = split[6];//接收Ctcss_CDT
                        m_DataTable.Rows[j - 1][9] = split[7];//发射CTCDT
                        m_DataTable.Rows[j - 1][10] = split[8];//接收CTCDT

                        // Grid cells 6 to 10 of the row are cast to combo cells. A cell of another
                        // type there makes the cast throw.
                        DataGridViewComboBoxCell cbuplinkddm = (DataGridViewComboBoxCell)dataGridView_chan.Rows[j - 1].Cells[6];
                        DataGridViewComboBoxCell cbdownlinkddm = (DataGridViewComboBoxCell)dataGridView_chan.Rows[j - 1].Cells[7];
                        DataGridViewComboBoxCell cbbandwidth = (DataGridViewComboBoxCell)dataGridView_chan.Rows[j - 1].Cells[8];
                        DataGridViewComboBoxCell cbuplinkddmtype = (DataGridViewComboBoxCell)dataGridView_chan.Rows[j - 1].Cells[9];
                        DataGridViewComboBoxCell cbdownlinkddmtype = (DataGridViewComboBoxCell)dataGridView_chan.Rows[j - 1].Cells[10];
                        // Mode "00" locks all five cells, sets both colour cells to 0 and clears
                        // the bandwidth and both type cells.
                        if (split[0] == "00")
                        {
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = true;
                            cbuplinkddm.Value = cbdownlinkddm.Value = 0;
                            cbbandwidth.ReadOnly = true;
                            cbbandwidth.Value = null;
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbdownlinkddmtype.Value = null;
                            cbuplinkddmtype.Value = null;
                        }
                        else if (split[0] == "03")
                        {
                            // Mode "03" fills both colour cells from ComboColorCodeDataList and
                            // the bandwidth cell from CombobandwidthDataList. It unlocks them,
                            // locks the two type cells and clears them.
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboColorCodeDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbbandwidth.DataSource = CombobandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = null;
                            cbdownlinkddmtype.Value = null;
                        }
                        else if (split[0] == "02")
                        {
                            // Mode "02" uses the same lists as "03", but leaves the two type
                            // cells' ReadOnly state and values as they were.
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboColorCodeDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbbandwidth.DataSource = CombobandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                        }
                        else
                        {
                            // Any other mode uses ComboCTCSSDataList and
                            // ComboMonibandwidthDataList, and locks and clears the type cells as
                            // "03" does.
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboCTCSSDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbbandwidth.DataSource = ComboMonibandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = null;
                            cbdownlinkddmtype.Value = null;
                        }
                    }
                    // With chan_num 8, rows 8 to 98 are hidden, so only the first eight channels
                    // stay visible.
                    for (rows = chan_num; rows < 99; rows++)//隐藏超出chan_num的行
                    {
                        // Binding is suspended around each Visible change because a bound row that
                        // is the current row cannot be hidden while the currency manager holds it;
                        // Mono keeps the position while suspended, so it is moved off the row.
                        dataGridView_chan.BindingContext[dataGridView_chan.DataSource].SuspendBinding();
                        // The position moves to the next row, and row 98 wraps to row 0, so the
                        // row being hidden is never the current one.
                        if (dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position == rows) dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position = (rows + 1) % 99;
                        dataGridView_chan.Rows[rows].Visible = false;
                        dataGridView_chan.BindingContext[dataGridView_chan.DataSource].ResumeBinding();
                    }


                }
            }
            catch (Exception ex)
            {
                // The full exception text and its stack trace are shown together in one message
                // box.
                MessageBox.Show("" + ex + ex.StackTrace);
            }
        }
        #region =========================================读取===========================
        /// <summary>
        /// Runs on the worker thread started by toolStripButton_read_Click. It queues the device
        /// queries in ReadList and sends them one by one, each after the reply to the one before.
        /// </summary>
        private void read()
        {
            // Entries left over from an earlier run are dropped so the numbering below starts at
            // the first query.
            ReadList.Clear();  
      
            // Sixteen fixed queries come first, then 093, then one query per channel.
            ReadList.Add("DUAIQ,019");//软件版本号
            ReadList.Add("DUAIQ,020");//序列号
            ReadList.Add("DUAIQ,022");//硬件版本号
            ReadList.Add("DUAIQ,432");//发射机序列号
            ReadList.Add("DUAIQ,434");//发射机硬件版本号
            ReadList.Add("DUAIQ,431");//发射机软件版本号
            ReadList.Add("DUAIQ,532");//接收机序列号
            ReadList.Add("DUAIQ,534");//接收机硬件版本号
            ReadList.Add("DUAIQ,531");//接收机软件版本号
            ReadList.Add("DUAIQ,035");//当前波道
            ReadList.Add("DUAIQ,041");//接收门限
            ReadList.Add("DUAIQ,077");//保护帧门限
            ReadList.Add("DUAIQ,078");//保护帧时间
            ReadList.Add("DUAIQ,079");//TPL时间
            ReadList.Add("DUAIQ,080");//TPL角度系数
            ReadList.Add("DUAIQ,081");//语音参数
            //波道参数             
            ReadList.Add("DUAIQ,093");
            // One channel query per channel, padded to two digits ("DUAIQ,001,05"). This relies on
            // chan_num having been refreshed by thper_readcount before the thread starts.
            for (int j = 1; j < chan_num + 1; j++)
            {
                ReadList.Add("DUAIQ,001," + j.ToString().PadLeft(2, '0'));
            }
            // The total is 17 plus chan_num. With 8 channels it is 25, which the progress call
            // receives along with the current step.
            int total = ReadList.Count;


            try
            {
                // num is 1-based: ReadList[num - 1] is sent, and the loop ends once num passes
                // total.
                int num = 1;
                // The loop does not sleep between checks. It keeps testing RcvFlag and
                // _TimerOutFlag until one of them lets it send or stop.
                do
                {
                    // The first query goes out at once. Each later one waits until RcvFlag reports
                    // a reply to the one before.
                    if (num == 1 || RcvFlag)
                    {
                        _TimerOutFlag = false;
                        RcvFlag = false;
                        // The previous command's timer is stopped before a new one starts, so each
                        // command gets its own one-second window.
                        timer?.Dispose();
                        timer = new System.Threading.Timer(this.timer_Tick);//实例化timer
                        // A due time of 1000 ms with period 0 makes timer_Tick run once, one
                        // second after the send, unless the next send replaces the timer first.
                        timer.Change(1000, 0);
                        SendCmd(Convert.ToString(ReadList[num - 1]));
                        ShowInfo("正在读取...");
                        pb.bian(num, total);
                        // The 80 ms pause follows each send before the loop checks for the reply.
                        Thread.Sleep(80);
                        num++;
                    }
                    else if (_TimerOutFlag)
                    {
                        // On a timeout the worker closes the dialog itself. This ends
                        // pb.ShowDialog on the UI thread, and the remaining queries are skipped.
                        pb.Close();
                        break;
                    }
                }
                while (num <= total);
                ReadList.Clear();

                // The outcome is chosen in order: a timeout first; otherwise a filled current
                // channel box counts as success; an empty box is reported as a lost connection.
                if (_TimerOutFlag)
                {
                    ShowInfo("读取无回复!");
                    ShowMessage("读取无回复，请检查连接!");
                }
                else if (textBox_curchan.Text != "")
                {
                    ShowInfo("读取完成!");
                    ShowMessage("读取完成!");
                }
                else
                {
                    ShowInfo("连接已断开，请检查连接!");
                    ShowMessage("连接已断开，请检查连接!");
                }
            }
            catch (Exception ex)
            {
                // Any exception on the worker is reported through ShowMessage, not allowed to end
                // the thread unhandled.
                ShowMessage(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// 命令应答超时: the one-shot timer of read() and write() fires here, on a pool thread.
        /// </summary>
        private void timer_Tick(object state)
        {
            // This flag is the only thing the tick changes. The send loops in read() and write()
            // read it on their next pass.
            _TimerOutFlag = true;
        }
        /// <summary>
        /// 读取按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_read_Click(object sender, EventArgs e)
        {
            // The polling timers are stopped so that their polling does not mix with the read
            // sequence on the serial port. They are restarted only after the progress dialog
            // closes.
            TimerRssi.Enabled = false;
            // The temperature timer is paused along with the RSSI timer.
            TimerTemperature.Enabled = false;
            // A new dialog object is made for each run, because the worker closes the previous
            // one.
            pb = new Probar();
            // Cross-thread checks are turned off for the whole application, so the worker threads
            // can touch controls such as textBox_curchan and pb without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;

            if (!m_Comm.IsOpen)
            {
                // Nothing is sent and no rows are hidden when the port is closed.
                MessageBox.Show("请连接设备！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Moving focus raises Leave on the focused control, such as textBox_curchan_Leave,
            // before the batch starts.
            this.SelectNextControl(this, true, true, true, true);
            // The label is cleared because the single-command handlers set it and the batch does
            // not use one.
            currentOperation = "";
            // All 99 rows are hidden first. Rows are not shown again anywhere in this file. .NET
            // moves the binding's position to -1 while binding is suspended; Mono keeps it and
            // refuses to hide that row, so the position is moved off it first.
            for (int rows = 0; rows < 99; rows++)//先清空
            {
                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].SuspendBinding();
                if (dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position == rows) dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position = (rows + 1) % 99;
                dataGridView_chan.Rows[rows].Visible = false;
                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].ResumeBinding();
            }
            // The channel count is fetched synchronously for up to about 600 ms, so that read()
            // builds its list with the new chan_num; replies handed to the UI thread are handled
            // meanwhile.
            Thread th2 = new Thread(thper_readcount);//加载波道数
            // thper_readcount runs on its own thread so its waiting does not freeze the form.
            th2.Start();
            while (!th2.Join(10)) Application.DoEvents();
            th = new Thread(read);
            // As a background thread, the worker does not keep the process alive after the form
            // closes.
            th.IsBackground = true;
            th.Start();
            pb.ShowDialog(Owner);//阻塞主线程，等dialog关闭后再执行后续行
            TimerRssi.Enabled = true;
            TimerTemperature.Enabled = true;
        }
        /// <summary>
        /// Sends one channel-count query (098) and waits in 200 ms steps, at most three times,
        /// until threadrecflag turns true.
        /// </summary>
        public void thper_readcount()
        {
            //单发重试
            SendCmd("DUAIQ,098");
            // The loop ends early once threadrecflag is true, so a quick reply cuts the wait
            // short.
            for (int i = 0; (threadrecflag == false) && (i < 3); i++)
            {
                Thread.Sleep(200);
            }
            // The flag is reset so the next call waits for a new reply instead of seeing this one.
            threadrecflag = false;
        }
        #endregion
        #region =========================================写入===========================
        /// <summary>
        /// Builds every set command from m_DataTable and the controls, then hands WriteList to
        /// write() on a worker thread. The build happens on the UI thread, so a bad value stops it
        /// before anything is sent.
        /// </summary>
        private void toolStripButton_write_Click(object sender, EventArgs e)
        {
            TimerRssi.Enabled = false;
            TimerTemperature.Enabled = false;
            pb = new Probar();
            try
            {
                this.SelectNextControl(this, true, true, true, true);
                // The list is rebuilt from scratch on every click.
                WriteList.Clear();
                //波道参数                 
                for (int j = 1; j < chan_num + 1; j++)
                {
                    // Example for channel 3 with RX "400.125": it gives
                    // "T712,001,03,<mode>,400125000,...". Frequencies are multiplied by 1,000,000
                    // and cast to int, so a value above 2147.483647 or an empty cell throws and
                    // ends up in the catch. The receive vocoder field is always "0". Column 6 is
                    // padded to three digits, and columns 8, 7, 9, 10 follow in that order, each
                    // padded to four.
                    WriteList.Add("T712,001,"
                              + m_DataTable.Rows[j - 1][0].ToString().PadLeft(2, '0') + ","        //波道
                              + m_DataTable.Rows[j - 1][1] + ","
                              + ((int)(Convert.ToDecimal(m_DataTable.Rows[j - 1][2]) * 1000000)).ToString() + ","               //RX
                              + ((int)(Convert.ToDecimal(m_DataTable.Rows[j - 1][3]) * 1000000)).ToString() + ","                  //TX
                              + m_DataTable.Rows[j - 1][4] + ","
                              + "0,"                          //接收声码器关闭
                              + m_DataTable.Rows[j - 1][6].ToString().PadLeft(3, '0') + ","
                              + m_DataTable.Rows[j - 1][8].ToString().PadLeft(4, '0') + "," //发射
                              + m_DataTable.Rows[j - 1][7].ToString().PadLeft(4, '0') + "," //接收
                              + m_DataTable.Rows[j - 1][9].ToString().PadLeft(4, '0') + "," //发射
                              +m_DataTable.Rows[j-1][10].ToString().PadLeft(4,'0'));        //接收
                }
                // The general settings follow all channel commands, each as "T712,<code>,,," plus
                // a zero-padded value.
                WriteList.Add("T712,098,,," + chan_num.ToString().PadLeft(2, '0'));//波道数
                // This setting sends the combo's index, not its value, so the order of its items
                // matters.
                WriteList.Add("T712,093,,," + comboBox_zhankong2.SelectedIndex.ToString().PadLeft(2, '0'));//占空载波
                WriteList.Add("T712,035,,," + textBox_curchan.Text.Trim().PadLeft(2, '0'));//当前波道
                // A combo with no selection has a null SelectedValue, and calling ToString on it
                // throws into the catch.
                WriteList.Add("T712,077,,," + cboBHZEn.SelectedValue.ToString().PadLeft(2, '0'));//保护帧使能
                WriteList.Add("T712,078,,," + cboBHZ.SelectedValue.ToString().PadLeft(2, '0'));//保护帧时间
                WriteList.Add("T712,079,,," + cboTPLS.SelectedValue.ToString().PadLeft(2, '0'));//TPL时间
                WriteList.Add("T712,080,,," + cboTPLJ.SelectedValue.ToString().PadLeft(2, '0'));//TPL角度系数
                WriteList.Add("T712,081,,," + comboBox_vocoder.SelectedValue.ToString().PadLeft(2, '0'));//声码器
                // The threshold text is padded to four digits, so "85" becomes "0085".
                WriteList.Add("T712,041,,," + textBox_Recthreshold2.Text.Trim().PadLeft(4, '0'));//接收门限
                currentOperation = "";
                // This local thread is what write() runs on; the read path stores its worker in
                // the form's field.
                Thread th = new Thread(write);
                th.IsBackground = true;
                th.Start();
                // As with reading, this blocks until the worker closes the progress dialog, and
                // the polling timers resume afterwards.
                pb.ShowDialog(Owner);//阻塞线程，等dialog关闭后在执行后续行
            }
            catch (Exception)
            {
                // Any exception while building the list lands here, so a bad frequency also shows
                // this message. No command has been sent by then.
                MessageBox.Show("有的信息为空！请填写！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The timers come back on after a finished run and after a failed build alike.
            TimerRssi.Enabled = true;
            TimerTemperature.Enabled = true;
        }

        /// <summary>
        /// Sends WriteList with the same stepping, reply wait and one-second timeout as read(), but
        /// pauses 200 ms after each send instead of 80 ms.
        /// </summary>
        private void write()
        {

            int total = WriteList.Count;
            try
            {
                int num = 1;
                do
                {
                    if (num == 1 || RcvFlag)
                    {
                        _TimerOutFlag = false;
                        RcvFlag = false;
                        timer?.Dispose();
                        timer = new System.Threading.Timer(this.timer_Tick);//实例化timer
                        timer.Change(1000, 0);
                        SendCmd(Convert.ToString(WriteList[num - 1]));
                        ShowInfo("正在写入...");
                        // Progress is reported as step num of total, as in read().
                        pb.bian(num, total);
                        Thread.Sleep(200);
                        num++;
                    }
                    else if (_TimerOutFlag)
                    {
                        // On a timeout the worker closes the dialog, which ends the blocking
                        // ShowDialog in toolStripButton_write_Click, and the remaining commands
                        // are not sent.
                        pb.Close();
                        break;
                    }
                }
                while (num <= total);
                ReadList.Clear();

                // The same three outcomes as in read() are checked. The success text adds that the
                // device must be restarted by hand for the settings to take effect.
                if (_TimerOutFlag)
                {
                    ShowInfo("写入无回复!");
                    ShowMessage("写入无回复，请检查连接!");
                }
                else if (textBox_curchan.Text != "")
                {
                    ShowInfo("写入完成!请手动重启设备使配置参数生效");
                    ShowMessage("写入完成!请手动重启设备使配置参数生效");
                }
                else
                {
                    ShowInfo("连接已断开，请检查连接!");
                    ShowMessage("连接已断开，请检查连接!");
                }


            }
            catch (Exception ex)
            {
                // Exceptions on the worker are reported with their stack trace.
                ShowMessage(ex.Message + ex.StackTrace);
            }
        }
        #endregion
        #region TR200=================================TR200系统参数=======================

        /// <summary>
        /// Each single-command handler below follows this pattern: send one command, set
        /// currentOperation, reset TimerCounter to TimeOut, enable m_timer and show the label
        /// followed by "...". Nothing here waits for the reply.
        /// </summary>
        private void button_testmode_Click(object sender, System.EventArgs e)
        {
            SendCmd("T712,100,,,(--Testing--)");
            currentOperation = "进入测试态";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_workmode_query_Click(object sender, System.EventArgs e)
        {
            // Only queries the state; unlike the button above it sends no value.
            SendCmd("DUAIQ,100");
            currentOperation = "查询工作状态";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_devisionvalue_query_Click(object sender, System.EventArgs e)
        {
            // The reply to 423 is not read here; only the command and the status label are set.
            SendCmd("DUAIQ,423");
            currentOperation = "调制度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_Recthreshold_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,041");
            currentOperation = "接收门限查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TR200serialNum_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,020");
            currentOperation = "序列号查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TR200serial_update_Click(object sender, System.EventArgs e)
        {
            // The check trims the text, but the untrimmed text is sent, so surrounding spaces
            // reach the device.
            if (textBox_TR200serialnum.Text.Trim() != "")
            {
                // Updates on the whole unit use the "T712,<code>,,," form with three commas;
                // receiver and transmitter updates further down use one comma.
                SendCmd("T712,020,,," + textBox_TR200serialnum.Text);
                currentOperation = "序列号更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写序列号！");
            }
        }

        private void button_TR200hardware_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,022");
            currentOperation = "硬件版本号查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TR200hardware_update_Click(object sender, System.EventArgs e)
        {
            // Same rule as the serial number: an empty or blank box only shows a hint and sends
            // nothing.
            if (textBox_TR200hardware.Text.Trim() != "")
            {
                SendCmd("T712,022,,," + textBox_TR200hardware.Text);
                currentOperation = "硬件版本号更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写硬件版本号！");
            }
        }

        private void button_TR200software_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,019");
            currentOperation = "软件版本号查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TR200software_update_Click(object sender, System.EventArgs e)
        {
            // Blank text shows a hint instead of sending.
            if (textBox_TR200software.Text.Trim() != "")
            {
                SendCmd("T712,019,,," + textBox_TR200software.Text);
                currentOperation = "软件版本号更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写软件本号！");
            }
        }

        /// <summary>
        /// 设备自检: the replies to 030, 430 and 530 set the 控制板, 发射机 and 接收机 lights.
        /// </summary>
        private void button_check_Click(object sender, System.EventArgs e)
        {
            // The three queries go out back to back without waiting for replies, and one arming of
            // m_timer covers all of them.
            SendCmd("DUAIQ,030");
            SendCmd("DUAIQ,430");
            SendCmd("DUAIQ,530");
            currentOperation = "设备自检";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_curchan_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,035");
            currentOperation = "当前波道查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_curchan_update_Click(object sender, System.EventArgs e)
        {
            // Blank text only shows a hint; nothing is sent and the box is left as it is.
            if (textBox_curchan.Text.Trim() != "")
            {
                // Only values 1..chan_num are sent, padded to two digits. Non-numeric text counts
                // as 0.
                int.TryParse(textBox_curchan.Text, out int chan);
                // With chan_num 8, "5" sends "T712,035,,,05", "12" shows the maximum and resets
                // the box to "01", and "0" or "abc" shows that the channel cannot be 0.
                if ((chan > 0) && (chan <= chan_num))//防止超过波道数
                {
                    // The trimmed text is sent, not the parsed number, padded to two digits.
                    SendCmd("T712,035,,," + textBox_curchan.Text.Trim().PadLeft(2, '0'));
                    currentOperation = "当前波道更新";
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
                else if (chan > chan_num)
                {
                    MessageBox.Show("当前最大波道数为" + chan_num + "!");
                    textBox_curchan.Text = "01";
                }
                else
                {
                    MessageBox.Show("当前波道不能为0");
                    textBox_curchan.Text = "01";
                }
            }
            else
            {
                ShowInfo("请填写当前波道！");
            }

        }

        /// <summary>
        /// Checks the current channel on leaving the box, as the update button does, without
        /// sending it.
        /// </summary>
        private void textBox_curchan_Leave(object sender, System.EventArgs e)
        {
            // Empty text only shows a hint and leaves the box empty.
            if (textBox_curchan.Text.Trim() != "")
            {
                int.TryParse(textBox_curchan.Text, out int chan);
                // With chan_num 8, "9" is replaced by "01" after the message, while a valid "3" is
                // left as typed.
                if (chan > chan_num)
                {
                    MessageBox.Show("当前最大波道数为" + chan_num + "!");
                    textBox_curchan.Text = "01";
                }
                else if (chan <= 0)
                {
                    MessageBox.Show("当前波道不能为0");
                    textBox_curchan.Text = "01";
                }
            }
            else
            {
                ShowInfo("请填写当前波道！");
            }
        }
        #endregion
        #region =========================================TR200接收机参数======================================

        private void button_recserial_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,532");
            currentOperation = "接收机序列号查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_recserial_update_Click(object sender, System.EventArgs e)
        {
            // Receiver updates use "T712,<code>," with a single comma before the value, which is
            // sent untrimmed.
            if (textBox_recserialnum.Text.Trim() != "")
            {
                SendCmd("T712,532," + textBox_recserialnum.Text);
                currentOperation = "接收机序列号更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写接收机序列号！");
            }
        }

        private void button_rechardware_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,534");
            currentOperation = "接收机硬件版本查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_rechardware_update_Click(object sender, System.EventArgs e)
        {
            // Blank text shows a hint instead of sending.
            if (textBox_rechardware.Text.Trim() != "")
            {
                SendCmd("T712,534," + textBox_rechardware.Text);
                currentOperation = "接收机硬件版本更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写接收机硬件版本！");
            }
        }

        private void button_recsoftware_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,531");
            currentOperation = "接收机软件版本查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_recsoftware_update_Click(object sender, System.EventArgs e)
        {
            // Blank text shows a hint instead of sending.
            if (textBox_recsoftware.Text.Trim() != "")
            {
                SendCmd("T712,531," + textBox_recsoftware.Text);
                currentOperation = "接收机软件版本更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写接收机软件版本！");
            }
        }

        private void button_recfreq_query_Click(object sender, System.EventArgs e)
        {
            // Queries only; this file has no matching set command for 501.
            SendCmd("DUAIQ,501");
            currentOperation = "接收机接收频率查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_RSSI_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,504");
            currentOperation = "RSSI幅度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_RSSI_update_Click(object sender, System.EventArgs e)
        {
            // The value is padded to two characters, so 5 becomes "05", while 12 or -5 are sent as
            // they are.
            SendCmd("T712,504," + numericUpDown_RSSI.Value.ToString().PadLeft(2, '0'));
            currentOperation = "RSSI幅度设置" + numericUpDown_RSSI.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_LNA_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,502");
            currentOperation = "接收机接收灵敏度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_LNA_update_Click(object sender, System.EventArgs e)
        {
            // Same padding as the RSSI setting: one character is brought to two, longer values
            // pass unchanged.
            SendCmd("T712,502," + numericUpDown_LNA.Value.ToString().PadLeft(2, '0'));
            currentOperation = "LNA调整" + numericUpDown_LNA.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_DEMOD_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,505");
            currentOperation = "音频输出幅度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_DEMOD_update_Click(object sender, System.EventArgs e)
        {
            // Padded to two characters as above.
            SendCmd("T712,505," + numericUpDown_DEMOD.Value.ToString().PadLeft(2, '0'));
            currentOperation = "音频输出幅度设置" + numericUpDown_DEMOD.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_squelch_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,508");
            currentOperation = "接收机静噪查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_squelch_update_Click(object sender, System.EventArgs e)
        {
            // Without a selected item nothing is sent. The selected value is sent unpadded.
            if (comboBox_squelch.SelectedIndex >= 0)
            {
                SendCmd("T712,508," + comboBox_squelch.SelectedValue.ToString());
                currentOperation = "静噪功能更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请选择静噪功能！");
            }
        }

        private void button_squelchadjust_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,509");
            currentOperation = "接收机静噪微调查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_squelchadjust_update_Click(object sender, System.EventArgs e)
        {
            // Padded to two characters like the other numeric settings.
            SendCmd("T712,509," + numericUpDown_squelchadjust.Value.ToString().PadLeft(2, '0'));
            currentOperation = "接收机静噪微调设置" + numericUpDown_squelchadjust.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_bandwidth_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,507");
            currentOperation = "接收机信道带宽查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_bandwidth_update_Click(object sender, System.EventArgs e)
        {
            // Without a selected item nothing is sent; the value goes out as the combo holds it.
            if (comboBox_bandwidth.SelectedIndex >= 0)
            {
                SendCmd("T712,507," + comboBox_bandwidth.SelectedValue.ToString());
                currentOperation = "信道带宽更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请选择信道带宽！");
            }
        }

        private void button_PLLquery_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,536");
            currentOperation = "本振PLL频率微调查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_PLLupdate_Click(object sender, System.EventArgs e)
        {
            // The PLL value is sent without padding, so a negative value is sent with its sign as
            // written.
            SendCmd("T712,536," + numericUpDown_PLL.Value.ToString());
            currentOperation = "本振PLL频率微调设置" + numericUpDown_PLL.Value.ToString();
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void numericUpDown_PLL_ValueChanged(object sender, System.EventArgs e)
        {
            // When ChangeFlg is true the change is not sent, so a value set while the flag is
            // raised only updates the box. Otherwise every step of the control sends a command at
            // once.
            if (ChangeFlg == false)
            {
                NumericUpDown n = (NumericUpDown)sender;
                SendCmd("T712,536," + n.Value.ToString());
                // The label differs from the button's by a colon before the value.
                currentOperation = "本振PLL频率微调设置:" + n.Value.ToString();
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
        }
        #endregion
        #region =========================================TR200发射机参数=======================================

        private void button_TXserialnum_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,432");
            currentOperation = "发射机序列号查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXserialnum_update_Click(object sender, System.EventArgs e)
        {
            // Transmitter updates use the same single-comma form as the receiver ones, with the
            // untrimmed text.
            if (textBox_TXserialnum.Text.Trim() != "")
            {
                SendCmd("T712,432," + textBox_TXserialnum.Text);
                currentOperation = "发射机序列号更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写发射机序列号！");
            }
        }

        private void button_TXhardware_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,434");
            currentOperation = "发射机硬件版本查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXhardware_update_Click(object sender, System.EventArgs e)
        {
            // Blank text shows a hint instead of sending.
            if (textBox_TXhardware.Text.Trim() != "")
            {
                SendCmd("T712,434," + textBox_TXhardware.Text);
                currentOperation = "发射机硬件版本更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写发射机硬版本");
            }
        }

        private void button_TXsoftware_query_Click(object sender, System.EventArgs e)
        {
            SendCmd("DUAIQ,431");
            currentOperation = "发射机软件版本查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXsoftware_update_Click(object sender, System.EventArgs e)
        {
            // Blank text shows a hint instead of sending.
            if (textBox_TXsoftware.Text.Trim() != "")
            {
                SendCmd("T712,431," + textBox_TXsoftware.Text);
                currentOperation = "发射机软件版本更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
            {
                ShowInfo("请填写发射机软件版本！");
            }
        }

        private void button_SWR_query_Click(object sender, System.EventArgs e)
        {
            // Queries only; no value is sent.
            SendCmd("DUAIQ,407");
            currentOperation = "发射机驻波比查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_temperature_query_Click(object sender, System.EventArgs e)
        {
            // This temperature query uses code 043, while the other transmitter codes here are in
            // the 400s.
            SendCmd("DUAIQ,043");
            currentOperation = "发射机温度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }
        #endregion
    }
}

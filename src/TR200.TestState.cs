/*
 * Drives a transceiver over a text command link from the TR200 form. Most handlers build either a
 * query of the form DUAIQ,item or a setting of the form T712,item,... from a control's value, and
 * pass it to SendCmd. They then record a status label in currentOperation, reload TimerCounter
 * from TimeOut and enable m_timer. The ValueChanged handlers send on their own only while
 * ChangeFlg is false and m_timer is off, and tabcontrol_Selected sets ChangeFlg as it switches the
 * device between the work and test tabs. The channel grid edits m_DataTable: CellValueChanged pads
 * and checks frequency cells and re-lists a row's combo cells when its mode code changes, while
 * the Mono helpers patch how combo cells show and commit their codes. In the test tab, the up and
 * down buttons and readfreq copy a channel's frequencies into the text boxes, and the receive and
 * transmit buttons send those frequencies in Hz along with the ToneCode kept by the exclusive tone
 * checkboxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// Sends query item 409, the same item that buttone_pinduan_Click sends; only the status
        /// text differs. Like nearly every sender in this file, it sends first, then names the
        /// operation, reloads TimerCounter from TimeOut and enables m_timer.
        /// </summary>
        private void button_freqchan_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,409");
            currentOperation = "发射机频段查询";
            // While m_timer stays enabled, the ValueChanged handlers further down skip sending, so
            // a command that is still pending blocks their automatic sends.
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXopen_Click(object sender, EventArgs e)
        {
            // Setting item 441 takes a two-character field: 01 here and 00 in
            // button_TXclose_Click, so the two handlers differ only in that field.
            SendCmd("T712,441,01");
            currentOperation = "发射开启";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXclose_Click(object sender, EventArgs e)
        {
            SendCmd("T712,441,00");
            currentOperation = "发射关闭";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXfreq_query_Click(object sender, EventArgs e)
        {
            // Queries item 401, the setting that no handler in this file writes; the accuracy
            // items 403 and 404 have both a query and an update.
            SendCmd("DUAIQ,401");
            currentOperation = "发射机发射频率查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXfreqacc_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,403");
            currentOperation = "发射频率准确度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXfreqacc_update_Click(object sender, EventArgs e)
        {
            // PadLeft only adds zeros up to two characters, so a value of 7 is sent as T712,403,07
            // while 12 stays 12 and longer values go out unchanged.
            SendCmd("T712,403," + numericUpDown_TXfreqacc.Value.ToString().PadLeft(2, '0'));
            // The padded value is added to the status text, so ShowInfo displays the same digits
            // that were sent.
            currentOperation = "发射频率准确度设置" + numericUpDown_TXfreqacc.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXpower_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,402");
            currentOperation = "发射机功率查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TXpower_update_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked; only then is the hint shown, and
            // otherwise the combo's SelectedValue is sent as it is, with no padding.
            if (comboBox_TXpower.SelectedIndex >= 0)
            {
                SendCmd("T712,402," + comboBox_TXpower.SelectedValue.ToString());
                currentOperation = "发射机功率更新";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
                ShowInfo("请选择发射机功率！");
        }

        private void button_poweradjust_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,404");
            currentOperation = "发射功率准确度查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_poweradjust_update_Click(object sender, EventArgs e)
        {
            // Uses the same two-digit padding as the frequency accuracy update, but for item 404;
            // numericUpDown_poweradjust_ValueChanged sends the identical command when the value
            // changes in the test tab.
            SendCmd("T712,404," + numericUpDown_poweradjust.Value.ToString().PadLeft(2, '0'));
            currentOperation = "发射功率准确度设置" + numericUpDown_poweradjust.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TPTA_query_Click(object sender, EventArgs e)
        {
        }

        private void button_TPTA_update_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends query item 421, the same item that button_TPTL_query_Click sends; the two handlers
        /// differ only in the status text they set.
        /// </summary>
        private void button_TPTH_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,421");
            currentOperation = "两点调制高频点调整查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TPTL_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,421");
            currentOperation = "数字频响调整查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_TPTL_update_Click(object sender, EventArgs e)
        {
            // This value is padded to three digits rather than two, so 5 is sent as T712,421,005
            // and 45 as T712,421,045.
            SendCmd("T712,421," + numericUpDown_TPTL.Value.ToString().PadLeft(3, '0'));
            currentOperation = "数字频响调整设置" + numericUpDown_TPTL.Value.ToString().PadLeft(3, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_ctcss_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,091");
            currentOperation = "CTCSS增益查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_ctcss_update_Click(object sender, EventArgs e)
        {
            // The three commas leave two empty fields between the item number and the value, so a
            // gain of 8 goes out as T712,091,,,08; the 403 and 404 settings instead put the value
            // right after the item.
            SendCmd("T712,091,,," + numericUpDown_ctcss.Value.ToString().PadLeft(2, '0'));
            currentOperation = "CTCSS增益设置" + numericUpDown_ctcss.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_cdcss_query_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,092");
            currentOperation = "CDCSS增益查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_cdcss_update_Click(object sender, EventArgs e)
        {
            // Same layout as the CTCSS gain setting but for item 092, for example T712,092,,,15
            // for a value of 15.
            SendCmd("T712,092,,," + numericUpDown_cdcss.Value.ToString().PadLeft(2, '0'));
            currentOperation = "CDCSS增益设置" + numericUpDown_cdcss.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_053_Click(object sender, EventArgs e)
        {
            // Queries item 053; button_053update_Click writes the same item using the empty-field
            // layout.
            SendCmd("DUAIQ,053");
            currentOperation = "数字频偏查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_053update_Click(object sender, EventArgs e)
        {
            SendCmd("T712,053,,," + numericUpDown_digital.Value.ToString().PadLeft(2, '0'));
            currentOperation = "数字频偏调整" + numericUpDown_digital.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_monitiaozhiquery_Click(object sender, EventArgs e)
        {
            // Item 087 is queried here, and button_monitiaozhiupdate_Click writes it from
            // numericUpDown_monitiaozhi.
            SendCmd("DUAIQ,087");
            currentOperation = "模拟频偏查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_monitiaozhiupdate_Click(object sender, EventArgs e)
        {
            SendCmd("T712,087,,," + numericUpDown_monitiaozhi.Value.ToString().PadLeft(2, '0'));
            currentOperation = "模拟频偏调整" + numericUpDown_monitiaozhi.Value.ToString().PadLeft(2, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_bandwidthquery_Click(object sender, EventArgs e)
        {
            SendCmd("DUAIQ,088");
            currentOperation = "数字带宽查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_bandwidth_Click(object sender, EventArgs e)
        {
            // The bandwidth code comes from the combo's SelectedValue and is padded to two
            // characters, so a code of 3 would go out as T712,088,,,03; with nothing picked, only
            // a hint is shown.
            if (Combobandwidth.SelectedIndex >= 0)
            {
                SendCmd("T712,088,,," + Combobandwidth.SelectedValue.ToString().PadLeft(2, '0'));
                currentOperation = "数字带宽设置";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
                ShowInfo("请选择数字带宽！");
        }

        private void button_Monibandwidthquery_Click(object sender, EventArgs e)
        {
            // Queries item 089; button_Monibandwidth_Click below writes it from ComboMonibandwidth
            // with the same guard as the bandwidth setting.
            SendCmd("DUAIQ,089");
            currentOperation = "模拟带宽查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_Monibandwidth_Click(object sender, EventArgs e)
        {
            if (ComboMonibandwidth.SelectedIndex >= 0)
            {
                SendCmd("T712,089,,," + ComboMonibandwidth.SelectedValue.ToString().PadLeft(2, '0'));
                currentOperation = "模拟带宽设置";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");
            }
            else
                ShowInfo("请选择模拟带宽！");
        }

        private void dataGridView_chan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A cell value that is not in its column's list: say so instead of the default error box.
        /// </summary>
        private void dataGridView_chan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // RowIndex and ColumnIndex are zero-based, so an error in row 0, column 6 is reported
            // as channel 1, column 7, followed by the exception's own message.
            ShowInfo("波道" + (e.RowIndex + 1) + "第" + (e.ColumnIndex + 1) + "列: " + e.Exception.Message);
        }

        /// <summary>
        /// A combo cell of the grid under Mono, whose combo cells neither show their list's text for
        /// the code they hold nor commit the picked item's code, as .NET's do; null elsewhere.
        /// </summary>
        private DataGridViewComboBoxCell MonoComboCell(int row, int column)
        {
            // Type.GetType("Mono.Runtime") returns a type only under Mono, so on .NET this always
            // yields null. A header row (index below zero) also yields null, as does a cell that
            // is not a combo cell, since the as-cast fails.
            return row < 0 || Type.GetType("Mono.Runtime") == null ? null : dataGridView_chan.Rows[row].Cells[column] as DataGridViewComboBoxCell;
        }

        /// <summary>
        /// Mono: a combo cell shows the text that its list gives for its code; other values as they are.
        /// </summary>
        private void dataGridView_chan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // With a null cell, meaning .NET, a header or a non-combo column, the event is left
            // alone and the grid formats the value as usual.
            DataGridViewComboBoxCell cell = MonoComboCell(e.RowIndex, e.ColumnIndex);
            if (cell != null)
            {
                // The cell's DataSource is cast to DataTable, so a combo column bound to any other
                // kind of list would throw here.
                foreach (DataRow item in ((DataTable)cell.DataSource).Rows)
                {
                    // Equals compares boxed values, so the cell's value and the list's value
                    // column must hold the same type; for example, the string 03 does not match
                    // the integer 3. The loop does not break, so when codes repeat the last
                    // matching row sets the text, and with no match the value is shown unchanged.
                    if (item[cell.ValueMember].Equals(e.Value))
                    {
                        e.Value = item[cell.DisplayMember];
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mono: the editing combo box starts on the cell's code and keeps the value it had.
        /// </summary>
        private void dataGridView_chan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // CurrentCell supplies the row and column because these event arguments carry no cell
            // indexes; a control that is not a ComboBox, such as a text box for a frequency
            // column, is left alone.
            ComboBox combo = e.Control as ComboBox;
            DataGridViewCell cell = dataGridView_chan.CurrentCell;
            if (combo != null && MonoComboCell(cell.RowIndex, cell.ColumnIndex) != null)
            {
                // Tag holds the cell's value from before editing, and
                // dataGridView_chan_ComboCellValueChanged writes it back if no item ends up
                // selected.
                combo.Tag = cell.Value;
                // With nothing selected the list's position goes to its first row, which Mono then
                // selects if the position was elsewhere; from there, nothing selected stays so.
                combo.SelectedIndex = -1;
                // Convert.ToString turns a null cell value into an empty string, so a cell with no
                // code selects no item, and the code is then matched against the list's value
                // member as text.
                combo.SelectedValue = Convert.ToString(cell.Value);
            }
        }

        /// <summary>
        /// Mono commits the editing combo box's text. Before dataGridView_chan_CellValueChanged
        /// reads the cell, it gets the picked item's code, or with nothing picked the value it had.
        /// </summary>
        private void dataGridView_chan_ComboCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when the change belongs to the cell being edited: the editing control must
            // be a ComboBox, and the current cell must be in edit mode and at the same row and
            // column as the event.
            ComboBox combo = dataGridView_chan.EditingControl as ComboBox;
            DataGridViewCell cell = dataGridView_chan.CurrentCell;
            if (combo != null && cell.IsInEditMode && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex && MonoComboCell(e.RowIndex, e.ColumnIndex) != null)
            {
                // The grid's row and column indexes are used directly on m_DataTable, so the
                // grid's order must match the table's. Writing the table replaces the text that
                // Mono committed with a code, or with the pre-edit value stored in Tag when
                // SelectedIndex is -1.
                m_DataTable.Rows[e.RowIndex][e.ColumnIndex] = combo.SelectedIndex == -1 ? combo.Tag : combo.SelectedValue;
            }
        }

        /// <summary>
        /// + shows the next hidden channel row and raises chan_num, up to the grid's 99 rows.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // chan_num counts the rows shown, so the row at index chan_num is the first hidden
            // one: with chan_num at 5, rows 0 to 4 are visible, row 5 is shown and chan_num
            // becomes 6.
            if (chan_num < 99)
            {
                dataGridView_chan.Rows[chan_num].Visible = true;
                chan_num++;
            }
        }

        /// <summary>
        /// - hides the last shown channel row and lowers chan_num, down to one channel.
        /// </summary>
        private void button_del_Click(object sender, EventArgs e)
        {
            if (chan_num > 1)
            {
                // The count is lowered first so that chan_num indexes the last visible row: going
                // from 5 to 4 targets row 4.
                chan_num--;
                // Binding is suspended around the hide and the move, and resumed at the end so the
                // grid picks up the new position.
                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].SuspendBinding();
                // A DataGridView cannot hide the row at the currency manager's position, so if the
                // current row is the one being hidden, the position first moves up one row, for
                // example from 4 to 3.
                if (dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position == chan_num) dataGridView_chan.BindingContext[dataGridView_chan.DataSource].Position = chan_num - 1;
                dataGridView_chan.Rows[chan_num].Visible = false;
                dataGridView_chan.BindingContext[dataGridView_chan.DataSource].ResumeBinding();
            }
        }

        /// <summary>
        /// Reacts to edits in the channel grid. Column 1 holds a mode code that decides which lists
        /// and which editable cells the row's combo columns 6 to 10 get, columns 2 and 3 hold
        /// frequencies in MHz as text, and columns 6 and 7 mirror each other for one code. Header
        /// rows, with a negative index, are skipped.
        /// </summary>
        private void dataGridView_chan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    // These hard casts need columns 6 to 10 to be combo columns. An exception
                    // anywhere in this first try block, whatever column changed, ends up in its
                    // catch, which clears column 2.
                    DataGridViewComboBoxCell cbuplinkddm = (DataGridViewComboBoxCell)dataGridView_chan.Rows[e.RowIndex].Cells[6];
                    DataGridViewComboBoxCell cbdownlinkddm = (DataGridViewComboBoxCell)dataGridView_chan.Rows[e.RowIndex].Cells[7];
                    DataGridViewComboBoxCell cbuplinkddmtype = (DataGridViewComboBoxCell)dataGridView_chan.Rows[e.RowIndex].Cells[9];
                    DataGridViewComboBoxCell cbdownlinkddmtype = (DataGridViewComboBoxCell)dataGridView_chan.Rows[e.RowIndex].Cells[10];
                    DataGridViewComboBoxCell cbbandwidth = (DataGridViewComboBoxCell)dataGridView_chan.Rows[e.RowIndex].Cells[8];
                    if (e.ColumnIndex == 1)
                    {
                        // Mode code 00 locks all five combo cells: columns 6 and 7 are set to the
                        // integer 0, and the bandwidth and both type cells are cleared.
                        if (m_DataTable.Rows[e.RowIndex][1].ToString() == "00")
                        {
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = true;
                            cbuplinkddm.Value = cbdownlinkddm.Value = 0;
                            cbbandwidth.ReadOnly = true;
                            cbbandwidth.Value = null;

                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;
                        }
                        else if (m_DataTable.Rows[e.RowIndex][1].ToString() == "03")
                        {
                            // For code 03, columns 6 and 7 get a fresh color code list and the
                            // bandwidth cell gets the bandwidth list; both type cells are locked
                            // and cleared.
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboColorCodeDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbbandwidth.DataSource = CombobandwidthDataList();
                            cbbandwidth.ReadOnly = false;

                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;
                        }
                        else if (m_DataTable.Rows[e.RowIndex][1].ToString() == "02")
                        {
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboColorCodeDataList();//下拉框里面显示的内容
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false; //不只读

                            // Code 02 is the only branch that unlocks the two type cells, and they
                            // keep whatever value they already had.
                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = false;

                            cbbandwidth.DataSource = CombobandwidthDataList();
                            cbbandwidth.ReadOnly = false;
                        }
                        else
                        {
                            // Any other code, including one that is not 00, 02 or 03, gives
                            // columns 6 and 7 the CTCSS list and the bandwidth cell the analogue
                            // bandwidth list, and locks and clears the type cells.
                            cbuplinkddm.DataSource = cbdownlinkddm.DataSource = ComboCTCSSDataList();
                            cbuplinkddm.ReadOnly = cbdownlinkddm.ReadOnly = false;
                            cbbandwidth.DataSource = ComboMonibandwidthDataList();
                            cbbandwidth.ReadOnly = false;

                            cbuplinkddmtype.ReadOnly = cbdownlinkddmtype.ReadOnly = true;
                            cbuplinkddmtype.Value = cbdownlinkddmtype.Value = null;
                        }
                    }

                    if (e.ColumnIndex == 2)
                    {
                        // An empty cell, including a DBNull whose ToString is empty, becomes the
                        // default 400.000000.
                        if (m_DataTable.Rows[e.RowIndex][2].ToString() == "")
                        {
                            m_DataTable.Rows[e.RowIndex][2] = "400.000000";
                        }
                        // A value of one to three characters is read as whole MHz and gets six
                        // decimals, so 433 becomes 433.000000; a two-character value such as 43
                        // becomes 43.000000 and is padded once more below to 43.0000000.
                        if (m_DataTable.Rows[e.RowIndex][2].ToString().Length > 0 && m_DataTable.Rows[e.RowIndex][2].ToString().Length < 4)
                        {
                            m_DataTable.Rows[e.RowIndex][2] = m_DataTable.Rows[e.RowIndex][2] + ".000000";
                        }
                        // A four-character value with a point, such as 43.5, is padded on the
                        // right to ten characters, giving 43.5000000.
                        if (m_DataTable.Rows[e.RowIndex][2].ToString().Length == 4 && m_DataTable.Rows[e.RowIndex][2].ToString().Contains("."))
                        {
                            m_DataTable.Rows[e.RowIndex][2] = m_DataTable.Rows[e.RowIndex][2].ToString().PadRight(10, '0');
                        }
                        // Any value still shorter than ten characters is padded on the right with
                        // zeros, so 433.1 becomes 433.100000. Longer values are kept as they are.
                        if (m_DataTable.Rows[e.RowIndex][2].ToString().Length < 10)
                        {
                            m_DataTable.Rows[e.RowIndex][2] = m_DataTable.Rows[e.RowIndex][2].ToString().PadRight(10, '0');
                        }
                        // Scaling by 100000 gives the frequency in units of 10 Hz, so 6.25 kHz
                        // becomes 625. For example 400.00625 gives 40000625, which divides evenly
                        // and is kept. 400.005 gives 40000500, which leaves 500 and is rejected
                        // and cleared, as is 400.000001, which leaves 0.1. Text that is not a
                        // number throws here and the catch clears the cell.
                        if (Convert.ToDecimal(m_DataTable.Rows[e.RowIndex][2]) * 100000 % 625 != 0)
                        {
                            MessageBox.Show("频率必须是6.25K的整数倍！");
                            m_DataTable.Rows[e.RowIndex][2] = null;
                        }
                    }
                    // When the uplink cell is set to the code 000, the downlink cell is set to the
                    // same value, and the next check does the reverse, so the two cells hold 000
                    // together.
                    if (e.ColumnIndex == 6 && cbuplinkddm.Value.ToString() == "000")
                    {
                        cbdownlinkddm.Value = cbuplinkddm.Value;
                    }
                    if (e.ColumnIndex == 7 && cbdownlinkddm.Value.ToString() == "000")
                    {
                        cbuplinkddm.Value = cbdownlinkddm.Value;
                    }
                }
                catch (Exception ex)
                {
                    // The message is shown, then column 2 is cleared, which also happens when the
                    // failure came from the casts or from column 1, 6 or 7.
                    MessageBox.Show(ex.Message);
                    m_DataTable.Rows[e.RowIndex][2] = null;
                }

                // A separate try block, so a failure while checking the transmit frequency in
                // column 3 clears only column 3.
                try
                {
                    // Column 3 goes through the same steps as column 2: the 400.000000 default,
                    // six decimals for a short whole number, padding to ten characters, and the
                    // 6.25 kHz step check.
                    if (e.ColumnIndex == 3)
                    {
                        if (m_DataTable.Rows[e.RowIndex][3].ToString() == "")
                        {
                            m_DataTable.Rows[e.RowIndex][3] = "400.000000";
                        }
                        if (m_DataTable.Rows[e.RowIndex][3].ToString().Length > 0 && m_DataTable.Rows[e.RowIndex][3].ToString().Length < 4)
                        {
                            m_DataTable.Rows[e.RowIndex][3] = m_DataTable.Rows[e.RowIndex][3] + ".000000";
                        }
                        if (m_DataTable.Rows[e.RowIndex][3].ToString().Length == 4 && m_DataTable.Rows[e.RowIndex][3].ToString().Contains("."))
                        {
                            m_DataTable.Rows[e.RowIndex][3] = m_DataTable.Rows[e.RowIndex][3].ToString().PadRight(10, '0');
                        }
                        if (m_DataTable.Rows[e.RowIndex][3].ToString().Length < 10)
                        {
                            m_DataTable.Rows[e.RowIndex][3] = m_DataTable.Rows[e.RowIndex][3].ToString().PadRight(10, '0');
                        }
                        if (Convert.ToDecimal(m_DataTable.Rows[e.RowIndex][3]) * 100000 % 625 != 0)
                        {
                            MessageBox.Show("频率必须是6.25K的整数倍！");
                            m_DataTable.Rows[e.RowIndex][3] = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    m_DataTable.Rows[e.RowIndex][3] = null;
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the form's own title text in a message box captioned 关于.
            MessageBox.Show(this.Text, "关于");
        }

        private void saveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving is refused until CommConnectState is true. Unlike the command buttons, this
            // path sets SaveAnother and calls SaveConfig directly, without enabling m_timer here.
            if (CommConnectState)
            {
                currentOperation = "保存";
                TimerCounter = TimeOut;
                SaveAnother = true;
                SaveConfig();
            
            }
            else
                ShowInfo("请先连接端口！");
        }

        private void button_devisionvalue_update_Click(object sender, EventArgs e)
        {
            SendCmd("T712,423," + numericUpDown_ctcss.Value.ToString().PadLeft(3, '0'));
            currentOperation = "调制度调整" + numericUpDown_ctcss.Value.ToString().PadLeft(3, '0');
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_Recthreshold_update_Click(object sender, EventArgs e)
        {
            // The empty check trims the text, and int.TryParse also accepts surrounding spaces, so
            // " 25 " passes and its trimmed form is sent as 0025.
            if (textBox_Recthreshold.Text.Trim() != "")
            {
                // The threshold must be between 0 and 3299. It is left-padded to four digits, so
                // "25" is sent as "0025". The three commas leave the middle fields of the T712,041
                // command empty. Text that is not an integer gets the range message.
                if (int.TryParse(textBox_Recthreshold.Text, out int threshold) && threshold >= 0 && threshold < 3300)
                {
                    SendCmd("T712,041,,," + textBox_Recthreshold.Text.Trim().PadLeft(4, '0'));
                    currentOperation = "接收门限";
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
                else
                {
                    MessageBox.Show("输入范围应小于3300！");
                }
            }
            else
            {
                MessageBox.Show("输入不能为空！");
            }
        }

        /// <summary>
        /// Same checks and command as button_Recthreshold_update_Click, but it reads
        /// textBox_Recthreshold2, so both boxes write item 041.
        /// </summary>
        private void button_Recthreshold_update2_Click(object sender, EventArgs e)
        {
            if (textBox_Recthreshold2.Text.Trim() != "")
            {
                if (int.TryParse(textBox_Recthreshold2.Text, out int threshold) && threshold >= 0 && threshold < 3300)
                {
                    SendCmd("T712,041,,," + textBox_Recthreshold2.Text.Trim().PadLeft(4, '0'));
                    currentOperation = "接收门限";
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
                else
                {
                    MessageBox.Show("输入范围应小于3300！");
                }
            }
            else
            {
                MessageBox.Show("输入不能为空！");
            }
        }

        /// <summary>
        /// Checks the threshold on leaving the box, as the update button does, without sending it.
        /// </summary>
        private void textBox_Recthreshold2_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box also shows the empty-input message, every time focus moves out
            // of it.
            if (textBox_Recthreshold2.Text.Trim() != "")
            {
                if (!(int.TryParse(textBox_Recthreshold2.Text, out int threshold) && threshold >= 0 && threshold < 3300))
                {
                    MessageBox.Show("输入范围应小于3300！");
                }
            }
            else
            {
                MessageBox.Show("输入不能为空！");
            }
        }

        private void buttone_pinduan_Click(object sender, EventArgs e)
        {
            // Same query item, 409, as button_freqchan_Click, with a different status text.
            SendCmd("DUAIQ,409");
            currentOperation = "频段查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
        }

        private void button_txpll_Click(object sender, EventArgs e)
        {
            // Queries item 435 and starts the timer like the other senders, but does not call
            // ShowInfo.
            SendCmd("DUAIQ,435");
            currentOperation = "发射机PLL失锁查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
        }

        private void button_rxpll_Click(object sender, EventArgs e)
        {
            // Queries item 535; apart from the item number and status text it matches
            // button_txpll_Click.
            SendCmd("DUAIQ,535");
            currentOperation = "接收机PLL失锁查询";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
        }

        /// <summary>
        /// Sends the new value straight away, but only while ChangeFlg is false, which
        /// tabcontrol_Selected sets when the test tab is opened, and only while no command is
        /// pending with m_timer enabled. A change made while either blocks is not sent later.
        /// </summary>
        private void numericUpDown_TXfreqacc_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // The sender is cast back to NumericUpDown, so this handler must only be
                    // attached to that type of control; the command matches
                    // button_TXfreqacc_update_Click, for example T712,403,05.
                    SendCmd("T712,403," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "发射频率准确度调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_poweradjust_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Same command as button_poweradjust_update_Click, item 404 with two-digit
                    // padding, with an adjustment label in the status text.
                    SendCmd("T712,404," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "功率微调调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_TPTH_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Item 421 padded to two digits here, while numericUpDown_TPTL_ValueChanged
                    // sends the same item padded to three, so 5 goes out as 05 from this control
                    // and as 005 from that one.
                    SendCmd("T712,421," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "两点调制VCO调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_TPTL_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    SendCmd("T712,421," + numericUpDown.Value.ToString().PadLeft(3, '0'));
                    currentOperation = "数字频响调整:" + numericUpDown.Value.ToString().PadLeft(3, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_devision_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Item 423 with three-digit padding, so a value of 50 is sent as T712,423,050.
                    SendCmd("T712,423," + numericUpDown.Value.ToString().PadLeft(3, '0'));
                    currentOperation = "调制度调整" + numericUpDown.Value.ToString().PadLeft(3, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_RSSI_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Sends item 504 with two-digit padding, guarded like the other ValueChanged
                    // handlers.
                    SendCmd("T712,504," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "RSSI调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_LNA_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Sends item 502 with two-digit padding, for example T712,502,03 for a value
                    // of 3.
                    SendCmd("T712,502," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "LNA调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void numericUpDown_DEMOD_ValueChanged(object sender, EventArgs e)
        {
            if (!ChangeFlg)
            {
                if (!m_timer.Enabled)
                {
                    NumericUpDown numericUpDown = (NumericUpDown)sender;
                    // Sends item 505 with two-digit padding under the same ChangeFlg and timer
                    // guard.
                    SendCmd("T712,505," + numericUpDown.Value.ToString().PadLeft(2, '0'));
                    currentOperation = "音频幅度调整:" + numericUpDown.Value.ToString().PadLeft(2, '0');
                    TimerCounter = TimeOut;
                    m_timer.Enabled = true;
                    ShowInfo(currentOperation + "...");
                }
            }
        }

        private void button_recstate_Click(object sender, EventArgs e)
        {
            // Mode field 03 is followed by the receive and transmit frequencies, each converted
            // from MHz text to whole Hz: 433.125000 becomes 433125000. The decimal-to-int cast
            // throws OverflowException above 2147.483647 MHz, and text that is not a number throws
            // FormatException from Convert.ToDecimal.
            SendCmd("T712,101,03," + ((int)(Convert.ToDecimal(textBox_RXfreq.Text) * 1000000)).ToString() + "," + ((int)(Convert.ToDecimal(textBox_TXfreq.Text) * 1000000)).ToString());
            currentOperation = "进入接收态";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
            // Sets the receive indicator to image 0 and the transmit indicator to image 2;
            // button_TXstate_Click uses image 2 and image 1 for the same pair.
            this.pictureBox_rec.Image = imageList1.Images[0];
            this.pictureBox_tx.Image = imageList1.Images[2];
            // Records the mode so that the channel up and down buttons can send this state again
            // for the new channel.
            CurrentWorkModel = WorkModel.RX;
        }

        private void button_TXstate_Click(object sender, EventArgs e)
        {
            this.pictureBox_rec.Image = imageList1.Images[2];
            this.pictureBox_tx.Image = imageList1.Images[1];
              // The mode field is ToneCode, which the test-tone checkboxes set: 11 to 19, 22, 30 or 31
              // while a box is checked, and 20 when none is. Both frequencies use the same
              // MHz-to-Hz conversion as the receive state.
              SendCmd("T712,101," + ToneCode + "," + ((int)(Convert.ToDecimal(textBox_RXfreq.Text) * 1000000)).ToString() + "," + ((int)(Convert.ToDecimal(textBox_TXfreq.Text) * 1000000)).ToString());
            currentOperation = "进入发射态";
            TimerCounter = TimeOut;
            m_timer.Enabled = true;
            ShowInfo(currentOperation + "...");
            // Recorded after sending, so the channel buttons resend the transmit state with the
            // tone that is current at that time.
            CurrentWorkModel = WorkModel.TX;
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            // The channel number is parsed from the text box, so a box that does not hold an
            // integer throws here.
            int channum = Convert.ToInt32(this.textBox_channumber.Text);
            // Channels are numbered from 1 to chan_num, and stepping down from 1 wraps to the last
            // channel: with chan_num 5, 3 goes to 2 and 1 goes to 5. A number above chan_num, for
            // example after rows were deleted, matches neither branch and stays as it is.
            if (channum > 1 && channum <= chan_num)
            {
                this.textBox_channumber.Text = (channum - 1).ToString();
                readfreq(channum - 1);

            }
            else if (channum == 1)
            {
                channum = chan_num;
                this.textBox_channumber.Text = channum.ToString();
                readfreq(channum);
            }
            // The current state is sent again so the device takes the newly loaded frequencies; if
            // CurrentWorkModel is neither RX nor TX, nothing is sent.
            if (CurrentWorkModel == WorkModel.RX)
                button_recstate.PerformClick();
            else if (CurrentWorkModel == WorkModel.TX)
                button_TXstate.PerformClick();
        }

        private void button_up_Click(object sender, EventArgs e)
        {
            int channum = Convert.ToInt32(this.textBox_channumber.Text);
            // Stepping up from chan_num wraps to channel 1: with chan_num 5, 2 goes to 3 and 5
            // goes to 1. A number of 0 or above chan_num is left unchanged.
            if (channum >= 1 && channum < chan_num)
            {
                this.textBox_channumber.Text = (channum + 1).ToString();
                readfreq(channum + 1);
            }
            else if (channum == chan_num)
            {
                channum = 1;
                this.textBox_channumber.Text = channum.ToString();
                readfreq(channum);
            }
            if (CurrentWorkModel == WorkModel.RX)
                button_recstate.PerformClick();
            else if (CurrentWorkModel == WorkModel.TX)
                button_TXstate.PerformClick();
        }

        /// <summary>
        /// Takes a 1-based channel number, so channel 1 reads table row 0, with column 2 going to
        /// the receive box and column 3 to the transmit box.
        /// </summary>
        private void readfreq(int channum)
        {
            textBox_RXfreq.Text = this.m_DataTable.Rows[channum - 1][2].ToString();
            textBox_TXfreq.Text = m_DataTable.Rows[channum - 1][3].ToString();
        }

        private void tabcontrol_Selected(object sender, TabControlEventArgs e)
        {                      
            // Entering tabPage1 sends item 200 with the (--Normal--) text, sets all six indicators
            // to image 2, and sets ChangeFlg to true, which stops the ValueChanged handlers from
            // sending.
            if ( e.TabPage == this.tabPage1)
            {              

                SendCmd("T712,200,,,(--Normal--)");
                currentOperation = "进入工作态";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");

                this.pictureBox_rec.Image = imageList1.Images[2];
                this.pictureBox_SWR.Image = imageList1.Images[2];
                this.pictureBox_temperature.Image = imageList1.Images[2];
                this.pictureBox_tx.Image = imageList1.Images[2];
                this.pictureBox_rxpll.Image = imageList1.Images[2];
                this.pictureBox_txpll.Image = imageList1.Images[2];

                ChangeFlg = true;
            }
            if (e.TabPage == this.tabPage2)
            {
                // Entering tabPage2 sends item 100 with the (--Testing--) text and loads channel
                // 1's frequencies, row 0, into the boxes. Clearing ChangeFlg lets the ValueChanged
                // handlers send again.
                SendCmd("T712,100,,,(--Testing--)");
                currentOperation = "进入测试态";
                TimerCounter = TimeOut;
                m_timer.Enabled = true;
                ShowInfo(currentOperation + "...");

                this.textBox_RXfreq.Text = m_DataTable.Rows[0][2].ToString();
                textBox_TXfreq.Text = m_DataTable.Rows[0][3].ToString();
                ChangeFlg = false;
            }
        }

        /// <summary>
        /// The tone checkboxes act as a single choice. Checking one unchecks the rest, and each box
        /// it unchecks runs its own handler, which sets ToneCode to 20. The code for this box is
        /// assigned last so that it overrides those 20s. Unchecking this box directly leaves
        /// ToneCode at 20.
        /// </summary>
        private void checkBox_50Hz_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 13;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern as checkBox_50Hz_CheckedChanged, with code 14 when this box ends
        /// up checked.
        /// </summary>
        private void checkBox_100Hz_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 14;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern as the 50 Hz box, with code 15.
        /// </summary>
        private void checkBox_200Hz_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 15;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern as the 50 Hz box, with code 16.
        /// </summary>
        private void checkBox_500Hz_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 16;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 17. For example, checking this box while the 50 Hz box
        /// is checked runs that handler, which sets ToneCode to 20, and then this handler sets it
        /// to 17.
        /// </summary>
        private void checkBox_1K_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 17;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 18.
        /// </summary>
        private void checkBox_2K_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 18;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 19, the highest of the tone codes from 11 to 19.
        /// </summary>
        private void checkBox_3K_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_2K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 19;
            }
            else ToneCode = 20;
        }


        /// <summary>
        /// Same exclusive pattern, with code 11. Setting Checked to false on a box that is already
        /// unchecked raises no CheckedChanged, so only the box that was checked resets ToneCode to
        /// 20.
        /// </summary>
        private void checkBox_3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_2K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3K.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 11;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 12.
        /// </summary>
        private void checkBox_1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 12;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 22, the only code in the twenties besides the
        /// unchecked value 20.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox_1.Checked = false;
                ToneCode = 22;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 30.
        /// </summary>
        private void checkBox_ctcss_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_cdcss.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 30;
            }
            else ToneCode = 20;
        }

        /// <summary>
        /// Same exclusive pattern, with code 31; this box and the CTCSS box are the two that give
        /// codes in the thirties.
        /// </summary>
        private void checkBox_cdcss_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.checkBox_3K.Checked = false;
                this.checkBox_50Hz.Checked = false;
                this.checkBox_1K.Checked = false;
                this.checkBox_500Hz.Checked = false;
                this.checkBox_200Hz.Checked = false;
                this.checkBox_100Hz.Checked = false;
                this.checkBox_ctcss.Checked = false;
                this.checkBox_2K.Checked = false;
                this.checkBox_1.Checked = false;
                this.checkBox_3.Checked = false;
                this.checkBox1.Checked = false;
                ToneCode = 31;
            }
            else ToneCode = 20;
        }
    }
}

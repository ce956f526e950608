/*
 * Drives the real form's channel grid through Session. Each test opens its own Session and
 * connects or reads as needed. It then edits cells or calls the plus and minus handlers on the UI
 * thread. Finally it checks the grid's combo lists, read-only flags, row visibility, the bound
 * DataTable, chan_num, or what a write left in the radio's Channels and Values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TR200.Tests
{
    public class ChannelTableTests
    {
        /// <summary>
        /// The cast touches the grid, so call this only inside Run, on the UI thread.
        /// </summary>
        static DataGridViewComboBoxCell Cell(Session s, int row, int column)
        {
            return (DataGridViewComboBoxCell)s.Get<DataGridView>("dataGridView_chan").Rows[row].Cells[column];
        }

        [Fact]
        public void ModeSetsTheCodeListsAndLocksTheCellsItDoesNotUse()
        {
            using (Session s = new Session())
            {
                s.Connect();
                DataGridView grid = s.Get<DataGridView>("dataGridView_chan");
                // Setting column 1's mode code runs the form's own reaction, which swaps the lists
                // of columns 6 to 8 and locks or unlocks columns 9 and 10; the counts and texts
                // asserted are what each mode must give.
                s.Run(() => grid.Rows[0].Cells[1].Value = "03");
                Assert.Equal(65, s.Run(() => ((DataTable)Cell(s, 0, 6).DataSource).Rows.Count));
                Assert.Equal("6.25KHz", s.Run(() => ((DataTable)Cell(s, 0, 8).DataSource).Rows[1][1]));
                Assert.True(s.Run(() => Cell(s, 0, 9).ReadOnly && Cell(s, 0, 10).ReadOnly));
                // Of the four modes tried, only "02" leaves columns 9 and 10 both editable.
                s.Run(() => grid.Rows[0].Cells[1].Value = "02");
                Assert.False(s.Run(() => Cell(s, 0, 9).ReadOnly || Cell(s, 0, 10).ReadOnly));
                s.Run(() => grid.Rows[0].Cells[1].Value = "01");
                Assert.Equal(266, s.Run(() => ((DataTable)Cell(s, 0, 7).DataSource).Rows.Count));
                Assert.Equal("25KHz", s.Run(() => ((DataTable)Cell(s, 0, 8).DataSource).Rows[0][1]));
                Assert.True(s.Run(() => Cell(s, 0, 9).ReadOnly));
                // Mode "00" locks all three list columns at once.
                s.Run(() => grid.Rows[0].Cells[1].Value = "00");
                Assert.True(s.Run(() => Cell(s, 0, 6).ReadOnly && Cell(s, 0, 7).ReadOnly && Cell(s, 0, 8).ReadOnly));
            }
        }

        /// <summary>
        /// Enters a cell through the grid's editing path and leaves it, picking the item with the
        /// given text in the editing combo box first, or nothing.
        /// </summary>
        static void Edit(Session s, int row, int column, string pick)
        {
            // BeginEdit makes the grid build its editing combo box, so the value is committed the
            // way a user's pick would be.
            s.Run(() =>
            {
                DataGridView grid = s.Get<DataGridView>("dataGridView_chan");
                grid.CurrentCell = grid.Rows[row].Cells[column];
                grid.BeginEdit(false);
                ComboBox combo = (ComboBox)grid.EditingControl;
                if (pick != null)
                {
                    // FindStringExact gives -1 for a text not in the list, which clears the
                    // selection instead of picking.
                    combo.SelectedIndex = combo.FindStringExact(pick);
                }
                grid.EndEdit();
            });
        }

        [Fact]
        public void ComboCellsShowTheirListsTextAndCommitCodes()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                DataGridView grid = s.Get<DataGridView>("dataGridView_chan");
                // Row 0 holds power code 3; entering and leaving its cell with no pick must keep
                // it, shown as "30W", and the write sends 3 back.
                Edit(s, 0, 4, null);
                // Row 3 is channel 04, stored as mode 01 and power 0; the picks must commit codes
                // 03 and 2, which the Channels["04"] check after the write confirms.
                Edit(s, 3, 1, "数字模式");
                Edit(s, 3, 4, "20W");
                Assert.Equal(new object[] { "30W", "数字模式", "自动计算" }, s.Run(() => new[] {
                    grid.Rows[0].Cells[4].FormattedValue, grid.Rows[3].Cells[1].FormattedValue, grid.Rows[3].Cells[6].FormattedValue }));
                // Row 3 now has mode 03, so its column 6 list has the same 65 entries as in the
                // first test.
                Assert.Equal(65, s.Run(() => ((DataTable)Cell(s, 3, 6).DataSource).Rows.Count));
                s.Click("toolStripButton_write");
                s.WaitMessage("写入完成!请手动重启设备使配置参数生效");
                Assert.StartsWith("01,435125000,445125000,3,0,014,", s.Radio.Channels["01"]);
                Assert.StartsWith("03,405000000,405000000,2,0,000,", s.Radio.Channels["04"]);
            }
        }

        [Fact]
        public void FrequenciesAreCompletedAndMustBeAMultipleOf6250Hz()
        {
            using (Session s = new Session())
            {
                s.Connect();
                DataGridView grid = s.Get<DataGridView>("dataGridView_chan");
                DataTable t = s.Get<DataTable>("m_DataTable");
                // Entries are padded with zeros to ten characters: "435" becomes "435.000000", and
                // "40.5" becomes "40.5000000".
                s.Run(() => grid.Rows[0].Cells[2].Value = "435");
                Assert.Equal("435.000000", s.Run(() => t.Rows[0][2].ToString()));
                s.Run(() => grid.Rows[0].Cells[3].Value = "40.5");
                Assert.Equal("40.5000000", s.Run(() => t.Rows[0][3].ToString()));
                // 400.00625 MHz is 400006250 Hz, exactly 64001 times 6250, so it is kept.
                s.Run(() => grid.Rows[0].Cells[3].Value = "400.00625");
                Assert.Equal("400.006250", s.Run(() => t.Rows[0][3].ToString()));
                // 400.005 MHz is 400005000 Hz, 64000.8 times 6250, so the form raises a message
                // and the cell is left DBNull.
                s.Run(() => grid.Rows[0].Cells[2].Value = "400.005");
                s.WaitMessage("频率必须是6.25K的整数倍！");
                Assert.Equal(DBNull.Value, s.Run(() => t.Rows[0][2]));
            }
        }

        [Fact]
        public void PlusAndMinusShowOrHideARowAndChangeTheChannelCountThatWriteSends()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.ReadAll();
                DataGridView grid = s.Get<DataGridView>("dataGridView_chan");
                // The read gives chan_num 4 from code 098; minus takes it to 3 and hides row 3.
                s.Click("button_del");
                s.WaitFor(() => s.ChanNum == 3, "three channels");
                Assert.False(s.Run(() => grid.Rows[3].Visible));
                // A write sends the count as code 098.
                s.Click("toolStripButton_write");
                s.WaitMessage("写入完成!请手动重启设备使配置参数生效");
                Assert.Equal("03", s.Radio.Values["098"]);
                // Two adds from 3 give 5: rows 3 and 4 are shown again and row 5 stays hidden.
                s.Click("button_add");
                s.Click("button_add");
                s.WaitFor(() => s.ChanNum == 5, "five channels");
                Assert.True(s.Run(() => grid.Rows[3].Visible && grid.Rows[4].Visible && !grid.Rows[5].Visible));
            }
        }

        [Fact]
        public void TheChannelCountStaysBetweenOneAndTheGridsRows()
        {
            using (Session s = new Session())
            {
                s.Connect();
                // The current cell is on row 1, one of the rows the deletes go on to hide.
                s.Run(() => s.Get<DataGridView>("dataGridView_chan").CurrentCell = s.Get<DataGridView>("dataGridView_chan").Rows[1].Cells[0]);
                for (int i = 0; i < 20; i++)
                {
                    // Each Call waits on the UI thread, so chan_num can be read right after the
                    // loop.
                    s.Call("button_del_Click", null, EventArgs.Empty);
                }
                // Twenty deletes stop at 1, and row 0 stays shown.
                Assert.Equal(1, s.ChanNum);
                Assert.True(s.Run(() => s.Get<DataGridView>("dataGridView_chan").Rows[0].Visible));
                for (int i = 0; i < 120; i++)
                {
                    s.Call("button_add_Click", null, EventArgs.Empty);
                }
                // 120 adds stop at 99, whose last row is index 98.
                Assert.Equal(99, s.ChanNum);
                Assert.True(s.Run(() => s.Get<DataGridView>("dataGridView_chan").Rows[98].Visible));
            }
        }
    }
}

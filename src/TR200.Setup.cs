/*
 * Sets up the TR200 form: it stops a second running instance, hides the debug panel and the test
 * tab as configured, and connects the serial port's receive path. It then binds every dropdown and
 * channel-grid combo column to small two-column Value/Text tables and picks defaults by those
 * Value strings. The fields hold the single serial port, the timers, the receive buffer and the
 * read/write lists that the rest of the partial class shares. RunningName lets the duplicate check
 * compare Mono-hosted programs by the .exe they run, not by the runtime's name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Collections;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// The one serial port for the form. Only its baud rate is set here; the other settings
        /// keep the SerialPort defaults of 8 data bits, no parity and one stop bit.
        /// </summary>
        SerialPort m_Comm = new SerialPort();
        int TimerCounter = -1;
        int TimeOut = 20;
        /// <summary>
        /// Polling timer. The constructor sets it to tick every 100 ms but leaves it disabled.
        /// </summary>
        Timer m_timer = new Timer();
        Timer m_timer_queryallchan = new Timer();
        Timer m_timer_updateallchan = new Timer();
        /// <summary>
        /// Fixed 1024-byte receive buffer, allocated once with the form.
        /// </summary>
        byte[] CommInBuffer = new byte[1024];
        string currentOperation = "";
        double[] p = new double[10] {
            -3.337, 52.28, -348.4,
            1289d, -2899d, 4091d,
            -3618d, 1967d, -666d,
            162.3 };

        int chan_num = 16;
        ArrayList ReadList = new ArrayList();
        ArrayList WriteList = new ArrayList();
        bool ChangeFlg = true;
        int ToneCode = 20;

        /// <summary>
        /// Both timers get a handler and a 1000 ms interval in the constructor, but neither is
        /// started there.
        /// </summary>
        Timer TimerRssi = new Timer();
        Timer TimerTemperature = new Timer();

        public TR200()
        {
            // Must run first, because every control used below is created inside it.
            InitializeComponent();
            // 重复进程检查
            Process current = Process.GetCurrentProcess();
            // Any other process whose RunningName equals this process's name counts as a
            // duplicate. On a match, current.Kill ends this very process, so the form is never
            // shown.
            foreach (Process process in Process.GetProcesses())
            {
                if (RunningName(process) == current.ProcessName && process.Id != current.Id)
                {
                    MessageBox.Show(this, "进程已存在！");
                    current.Kill();
                }
            }
            // DebugMode is the only thing that decides whether panel2 is visible.
            if (DebugMode)
            {
                panel2.Visible = true;
            }
            else
            {
                panel2.Visible = false;
            }
            // The tab control starts disabled, and the constructor never enables it.
            tabcontrol.Enabled = false;
            // The "show" key must exist in the app config. A missing key yields null, and calling
            // ToString on it throws, so the form would fail to open.
            string show = System.Configuration.ConfigurationManager.AppSettings["show"].ToString();
            if (show != "test")
            {
                // Setting Parent to null takes tabPage2 out of the tab control. This happens for
                // any value other than exactly "test"; the comparison is case-sensitive.
                tabPage2.Parent = null;
            }
            TimerRssi.Tick += TimerRssi_Tick;
            TimerRssi.Interval = 1000;

            TimerTemperature.Tick += TimerTemperature_Tick;
            TimerTemperature.Interval = 1000;

            // Lists the port names present right now. The first one is preselected only when at
            // least one exists; otherwise the box is left with no selection.
            comboBox_ports.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_ports.Items.Count > 0)
            {
                comboBox_ports.SelectedIndex = 0;
            }
            m_Comm.BaudRate = 38400;

            // SerialPort raises DataReceived on a secondary thread, not the UI thread.
            m_Comm.DataReceived += new SerialDataReceivedEventHandler(m_Comm_DataReceived);
            // Mono never raises DataReceived on Linux; there a background thread passes the bytes on.
            if (Type.GetType("Mono.Runtime") != null)
            {
                System.Threading.Thread reader = new System.Threading.Thread(MonoCommReader);
                // As a background thread, the reader does not keep the process alive once the
                // form's main thread ends.
                reader.IsBackground = true;
                reader.Start();
            }

            // ValueMember and DisplayMember must match the column names "Value" and "Text" that
            // every data-list method creates.
            Combobandwidth.DataSource = CombobandwidthDataList();
            Combobandwidth.ValueMember = "Value";
            Combobandwidth.DisplayMember = "Text";

            ComboMonibandwidth.DataSource = ComboMonibandwidthDataList();
            ComboMonibandwidth.ValueMember = "Value";
            ComboMonibandwidth.DisplayMember = "Text";

            comboBox_vocoder.DataSource = comboBox_vocoderDataList();
            comboBox_vocoder.ValueMember = "Value";
            comboBox_vocoder.DisplayMember = "Text";

            cboTPLJ.DataSource = cboTPLJDataList();
            cboTPLJ.ValueMember = "Value";
            cboTPLJ.DisplayMember = "Text";

            cboTPLS.DataSource = cboTPLSDataList();
            cboTPLS.ValueMember = "Value";
            cboTPLS.DisplayMember = "Text";

            cboBHZ.DataSource = cboBHZDataList();
            cboBHZ.ValueMember = "Value";
            cboBHZ.DisplayMember = "Text";

            cboBHZEn.DataSource = cboBHZEnDataList();
            cboBHZEn.ValueMember = "Value";
            cboBHZEn.DisplayMember = "Text";

            comboBox_zhankong2.DataSource = cbozhankongDataList();
            comboBox_zhankong2.ValueMember = "Value";
            comboBox_zhankong2.DisplayMember = "Text";

            // ComboPowerDataList is listed from high power to low, so after binding the first row,
            // 30W, is the one shown.
            comboBox_TXpower.DataSource = ComboPowerDataList();
            comboBox_TXpower.ValueMember = "Value";
            comboBox_TXpower.DisplayMember = "Text";

            comboBox_squelch.DataSource = ComboSquelchDataList();
            comboBox_squelch.ValueMember = "Value";
            comboBox_squelch.DisplayMember = "Text";

            comboBox_bandwidth.DataSource = CombobandwidthRcvDataList();
            comboBox_bandwidth.ValueMember = "Value";
            comboBox_bandwidth.DisplayMember = "Text";

            // The channel table is built before the grid is bound to it further down.
            m_DataTable = ChanSettingDataTable();

            // Each grid combo column validates its cells against the Value strings of its list. A
            // cell value that is not in the list makes the grid raise DataError.
            Column_chanmode.DataSource = ChannelModeDataList();
            Column_chanmode.DisplayMember = "Text";
            Column_chanmode.ValueMember = "Value";

            // This is a fresh table, not the one bound to comboBox_TXpower. Two controls bound to
            // the same DataTable in one BindingContext would move their selection together.
            Column_power.DataSource = ComboPowerDataList();
            Column_power.DisplayMember = "Text";
            Column_power.ValueMember = "Value";

            Column_squelch.DataSource = ComboSquelchDataList();
            Column_squelch.DisplayMember = "Text";
            Column_squelch.ValueMember = "Value";

            Column_CTCSS.DataSource = ComboCTCSSDataList();
            Column_CTCSS.DisplayMember = "Text";
            Column_CTCSS.ValueMember = "Value";


            Column_kuanzhaidai.DataSource = CombobandwidthDataList();
            Column_kuanzhaidai.DisplayMember = "Text";
            Column_kuanzhaidai.ValueMember = "Value";
            Column_TXCode.DataSource = ComboCTCSSDataList();
            Column_TXCode.DisplayMember = "Text";
            Column_TXCode.ValueMember = "Value";


            Column_jieshou.DataSource = ComboHunheDataList();
            Column_jieshou.DisplayMember = "Text";
            Column_jieshou.ValueMember = "Value";

            Column_fashe.DataSource = ComboHunheDataList();
            Column_fashe.DisplayMember = "Text";
            Column_fashe.ValueMember = "Value";

            // With AutoGenerateColumns off, only the designer columns are shown. Each
            // DataPropertyName below must equal a column name in m_DataTable, or that column stays
            // empty.
            dataGridView_chan.AutoGenerateColumns = false;
            dataGridView_chan.DataSource = m_DataTable;

            Column_chan.DataPropertyName = "Column_chan";
            Column_chanmode.DataPropertyName = "Column_chanmode";
            Column_rxfreq.DataPropertyName = "Column_rxfreq";
            Column_txfreq.DataPropertyName = "Column_txfreq";
            Column_power.DataPropertyName = "Column_power";
            Column_squelch.DataPropertyName = "Column_squelch";
            Column_CTCSS.DataPropertyName = "Column_CTCSS";

            Column_kuanzhaidai.DataPropertyName = "Column_kuanzhaidai";
            Column_TXCode.DataPropertyName = "Column_TXCode";
            Column_jieshou.DataPropertyName = "Column_jieshou";
            Column_fashe.DataPropertyName = "Column_fashe";

            // All six status pictures start on image index 2 of imageList1.
            pictureBox_rec.Image = imageList1.Images[2];
            pictureBox_tx.Image = imageList1.Images[2];
            pictureBox_SWR.Image = imageList1.Images[2];
            pictureBox_temperature.Image = imageList1.Images[2];
            pictureBox_rxpll.Image = imageList1.Images[2];
            pictureBox_txpll.Image = imageList1.Images[2];

            // Set to 100 ms here; it stays disabled until something else enables it.
            m_timer.Interval = 100;
            m_timer.Tick += new System.EventHandler(m_timer_Tick);
            m_timer.Enabled = false;

            //comboBox_vocoder
            comboBox_vocoder.SelectedValue = "1";

            //CTCSS
            cboTPLJ.SelectedValue = "2";
            // These defaults only take effect because the strings match the lists' Value entries:
            // "2" selects 180度 in cboTPLJ, and "1" selects 200ms in cboTPLS.
            cboTPLS.SelectedValue = "1";

            // "2" is the row shown as 5S. In this list the Value is a row code, not a count of
            // seconds.
            cboBHZ.SelectedValue = "2";
            cboBHZEn.SelectedValue = "0";

            //	RX_DELAY 
            comboBox_zhankong2.SelectedValue = "0";
        }
        /// <summary>
        /// The process's name; Mono names every other Mono process after the runtime (mono-sgen),
        /// so there the name is that of the .exe it runs, from /proc/PID/cmdline.
        /// </summary>
        static string RunningName(Process process)
        {
            // On Windows, /proc does not exist; on Linux, the process may exit before it is read.
            // Either failure is swallowed and the plain ProcessName is returned.
            try
            {
                // The cmdline file holds the arguments separated by NUL characters. For example,
                // "mono\0/opt/app/TR200.exe\0" splits into "mono", "/opt/app/TR200.exe" and "".
                foreach (string arg in System.IO.File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0'))
                {
                    // Only processes whose name starts with "mono" are looked at. The first
                    // argument ending in ".exe" wins, so the example above returns "TR200".
                    if (process.ProcessName.StartsWith("mono") && arg.EndsWith(".exe"))
                    {
                        return System.IO.Path.GetFileNameWithoutExtension(arg);
                    }
                }
            }
            catch (Exception)
            {
            }
            return process.ProcessName;
        }
        #region
        /// <summary>
        /// Columns added by name alone are of type string, so every Value here and in the lists
        /// below is a string, and SelectedValue returns strings. Value "1" is 12.5KHz and "0" is
        /// 6.25KHz. The same table type also feeds the grid's Column_kuanzhaidai.
        /// </summary>
        DataTable CombobandwidthDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "1";
            dr["Text"] = "12.5KHz";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "0";
            dr["Text"] = "6.25KHz";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Here "0" is 25KHz and "1" is 12.5KHz. The same Value string means a different bandwidth
        /// than in CombobandwidthDataList, so values from the two lists must not be mixed.
        /// </summary>
        object ComboMonibandwidthDataList()
        {
            DataTable dt = new DataTable();


            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "0";
            dr["Text"] = "25KHz";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "12.5KHz";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Only the Values "1" and "5" exist. The constructor's default "1" selects the first row.
        /// </summary>
        object comboBox_vocoderDataList()
        {
            DataTable dt = new DataTable();


            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "1";
            dr["Text"] = "清华";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "5";
            dr["Text"] = "兼容模式";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Values run from "1" to "3", one per angle. The constructor picks "2".
        /// </summary>
        object cboTPLJDataList()
        {
            DataTable dt = new DataTable();


            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "1";
            dr["Text"] = "120度";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "180度";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "3";
            dr["Text"] = "240度";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Value "0" is the off entry, and "1" to "4" map to 200 to 500 ms in 100 ms steps.
        /// </summary>
        object cboTPLSDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "0";
            dr["Text"] = "关闭";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "200ms";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "300ms";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "3";
            dr["Text"] = "400ms";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "4";
            dr["Text"] = "500ms";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Values "1" to "7" are codes with uneven spacing in time. For example, "6" is 30S, not 6
        /// seconds.
        /// </summary>
        object cboBHZDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "1";
            dr["Text"] = "3S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "5S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "3";
            dr["Text"] = "10S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "4";
            dr["Text"] = "15S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "5";
            dr["Text"] = "20S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "6";
            dr["Text"] = "30S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "7";
            dr["Text"] = "60S";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Two-state list: "0" is off and "1" is on. The constructor picks "0".
        /// </summary>
        object cboBHZEnDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "0";
            dr["Text"] = "关闭";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "开启";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Here the Value equals the delay in seconds, from "0" (no delay) to "10" (10 seconds),
        /// eleven rows in all.
        /// </summary>
        object cbozhankongDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "0";
            dr["Text"] = "无延迟";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "1秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "2秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "3";
            dr["Text"] = "3秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "4";
            dr["Text"] = "4秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "5";
            dr["Text"] = "5秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "6";
            dr["Text"] = "6秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "7";
            dr["Text"] = "7秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "8";
            dr["Text"] = "8秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "9";
            dr["Text"] = "9秒";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "10";
            dr["Text"] = "10秒";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// The Value is a power level code, not the wattage: "3" is 30W, down to "0" for 5W. This
        /// list also feeds the grid's Column_power.
        /// </summary>
        DataTable ComboPowerDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "3";
            dr["Text"] = "30W";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "20W";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "10W";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "0";
            dr["Text"] = "5W";
            dt.Rows.Add(dr);

            return dt;
        }
        /// <summary>
        /// Three squelch levels: "0" is squelch off, "1" is shallow and "2" is deep. It is shared
        /// by comboBox_squelch and the grid's Column_squelch, each through its own table.
        /// </summary>
        DataTable ComboSquelchDataList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();

            dr["Value"] = "0";
            dr["Text"] = "静噪关闭";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "1";
            dr["Text"] = "浅静噪";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Value"] = "2";
            dr["Text"] = "深静噪";
            dt.Rows.Add(dr);

            return dt;
        }
        #endregion
    }
}

/*
 * Holds the designer-side part of the TR200 form: its Dispose override, a field for every control,
 * two kernel32 imports and the form's working state. The controls include the tool strip, menu,
 * status bar, a channel grid, version text boxes, and query/update button pairs with numeric,
 * combo and check inputs. The imported functions read and write keys in INI-style profile files.
 * The state fields cover the connection, receive state, buffer position, save choices, reply
 * timeout, and a thread and timer. Apart from `components`, `pb`, `rs` and `DebugMode`, no field
 * has an initializer here, so each starts at its default (null, false or 0) until assigned.
 */
using System.Windows.Forms;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// `disposing` is true only when `Dispose()` is called directly rather than from a
        /// finalizer. Only in that case are the container and the components it holds disposed,
        /// since on the finalizer path other managed objects may already be finalized. The base
        /// call runs on both paths and comes last, so the container is released before the form's
        /// own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This starts as null and stays null until a container is created and assigned. The null
        /// check in `Dispose` depends on that, because without it disposing a form that never
        /// created a container would throw.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each control is kept in a field so the rest of the class can read and set it directly.
        /// With no initializer, each field holds null until assigned, and any use before that
        /// throws a `NullReferenceException`.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel1;
        private Panel panel3;
        private TabControl tabcontrol;
        private Panel panel2;
        private TextBox textBox_output;
        private ImageList imageList1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton_read;
        private ToolStripButton toolStripButton_write;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveasToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel label_info;
        private TabPage tabPage1;
        private SplitContainer splitContainer4;
        private GroupBox groupBox7;
        private Panel panel5;
        private GroupBox groupBox8;
        private DataGridView dataGridView_chan;
        private Panel panel6;
        private Panel panel4;
        private TextBox textBox_curchan;
        private Label label37;
        private TextBox textBox_TR200software;
        private Label label32;
        private TextBox textBox_TR200hardware;
        private Label label33;
        private TextBox textBox_TR200serialnum;
        private Label label34;
        private GroupBox groupBox2;
        private TextBox textBox_TXsoftware;
        private Label label9;
        private TextBox textBox_TXhardware;
        private Label label10;
        private TextBox textBox_TXserialnum;
        private Label label12;
        private GroupBox groupBox1;
        private TextBox textBox_recsoftware;
        private Label label1;
        private TextBox textBox_rechardware;
        private Label label7;
        private TextBox textBox_recserialnum;
        private Label label6;
        private TabPage tabPage2;
        private SplitContainer splitContainer5;
        private PictureBox pictureBox_tx;
        private PictureBox pictureBox_rec;
        private Button button_TXstate;
        private Button button_recstate;
        private Label label26;
        private Button button_up;
        private Button button_down;
        private GroupBox groupBox_tx;
        private Label label41;
        private Button button_TPTL_update;
        private Button button_poweradjust_update;
        private Button button_TXfreqacc_update;
        private PictureBox pictureBox_temperature;
        private PictureBox pictureBox_SWR;
        private TextBox textBox_temperature;
        private Label label23;
        private Button button_SWR_query;
        private TextBox textBox_SWR;
        private Label label22;
        private NumericUpDown numericUpDown_TPTL;
        private Button button_TPTL_query;
        private Label label21;
        private NumericUpDown numericUpDown_poweradjust;
        private Button button_poweradjust_query;
        private Label label15;
        private Button button_TXpower_update;
        private Button button_TXpower_query;
        private ComboBox comboBox_TXpower;
        private Label label14;
        private NumericUpDown numericUpDown_TXfreqacc;
        private Button button_TXfreqacc_query;
        private Label label17;
        private GroupBox groupBox_rcv;
        private Button button_DEMOD_update;
        private Button button_LNA_update;
        private Button button_RSSI_update;
        private NumericUpDown numericUpDown_DEMOD;
        private Button button_LNA_query;
        private NumericUpDown numericUpDown_LNA;
        private Label label16;
        private Button button_squelch_update;
        private Button button_squelch_query;
        private ComboBox comboBox_squelch;
        private Label label3;
        private Button button_DEMOD_query;
        private Label label5;
        private Button button_RSSI_query;
        private NumericUpDown numericUpDown_RSSI;
        private Label label11;
        private TextBox textBox_TXfreq;
        private TextBox textBox_RXfreq;
        private Label label28;
        private Label label27;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Button button_ctcss_update;
        private Button button_ctcss_query;
        private Label label19;
        private NumericUpDown numericUpDown_ctcss;
        private Button button_Recthreshold_update;
        private Button button_Recthreshold_query;
        private TextBox textBox_Recthreshold;
        private Label label29;
        private TextBox textBox_channumber;
        private Label label8;
        private TextBox textBox_signal_intensity;
        private GroupBox groupBox3;
        private TextBox textBox_signal_intensity2;
        private Label label2;
        private TextBox textBox_Recthreshold2;
        private Label label4;
        private Button button_check;
        private PictureBox pictureBox_TXcheck;
        private PictureBox pictureBox_TR200;
        private PictureBox pictureBox_RX;
        private Label label18;
        private Label label24;
        private Label label30;
        private ProgressBar progressBar1;
        private ImageList imageList2;
        private Label label38;
        private CheckBox checkBox_3K;
        private CheckBox checkBox_2K;
        private CheckBox checkBox_1K;
        private CheckBox checkBox_500Hz;
        private CheckBox checkBox_200Hz;
        private CheckBox checkBox_100Hz;
        private CheckBox checkBox_50Hz;
        private Label label31;
        private CheckBox checkBox_1;
        private CheckBox checkBox_3;
        private Button button_txpll;
        private PictureBox pictureBox_txpll;
        private Label label39;
        private Label label_rxpll;
        private Button button_rxpll;
        private PictureBox pictureBox_rxpll;
        private Label label42;
        private Label label_txpll;
        private Button button_stop;
        /// <summary>
        /// This is the only control field declared public, so code outside this class can reach the
        /// connect button, for example to enable or disable it.
        /// </summary>
        public ToolStripButton button_connect;
        private Button button_bandwidth_update;
        private Button button_bandwidth_query;
        private ComboBox comboBox_bandwidth;
        private Label label20;
        private Button button_PLLupdate;
        private NumericUpDown numericUpDown_PLL;
        private Button button_PLLquery;
        private Label label40;
        private Label label43;
        private Label label44;
        /// <summary>
        /// Unlike the other entry boxes, this is a `MaskedTextBox`. Once its `Mask` property is
        /// set, it limits which characters can be typed into the channel frequency field.
        /// </summary>
        private MaskedTextBox textBox_freqchan;
        private Button button_pinduan;
        private Button button_squelchadjust_update;
        private NumericUpDown numericUpDown_squelchadjust;
        private Button button_squelchadjust_query;
        private Label label45;
        private Button button_cdcss_update;
        private Button button_cdcss_query;
        private Label label46;
        private NumericUpDown numericUpDown_cdcss;
        private CheckBox checkBox_cdcss;
        private CheckBox checkBox_ctcss;
        private Button button_bandwidth;
        private Button button_bandwidthquery;
        private ComboBox Combobandwidth;
        private Label label47;
        private Button button_Monibandwidth;
        private Button button_Monibandwidthquery;
        private ComboBox ComboMonibandwidth;
        private Label label48;
        private NumericUpDown numericUpDown_digital;
        private Label label49;
        private Button button_053update;
        private Button button_053;
        private Label label50;
        private Button button_monitiaozhiupdate;
        private Button button_monitiaozhiquery;
        private NumericUpDown numericUpDown_monitiaozhi;
        private GroupBox groupBox5;
        private ComboBox comboBox_zhankong2;
        private Label label51;
        private ToolStripComboBox comboBox_ports;
        private ComboBox comboBox_vocoder;
        private Label label25;
        private ComboBox cboBHZ;
        private Label label36;
        private ComboBox cboTPLS;
        private Label label35;
        private ComboBox cboTPLJ;
        private Label label13;
        private CheckBox checkBox1;
        private Button button_add;
        private Button button_del;
        /// <summary>
        /// These are the channel grid's columns. The channel number and the two frequencies are
        /// free-text cells. The other columns are combo cells, and a combo cell's value must match
        /// one of its column's items, or the grid raises `DataError` when it shows that cell.
        /// </summary>
        private DataGridViewTextBoxColumn Column_chan;
        private DataGridViewComboBoxColumn Column_chanmode;
        private DataGridViewTextBoxColumn Column_rxfreq;
        private DataGridViewTextBoxColumn Column_txfreq;
        private DataGridViewComboBoxColumn Column_power;
        private DataGridViewComboBoxColumn Column_squelch;
        private DataGridViewComboBoxColumn Column_CTCSS;
        private DataGridViewComboBoxColumn Column_TXCode;
        private DataGridViewComboBoxColumn Column_kuanzhaidai;
        private DataGridViewComboBoxColumn Column_jieshou;
        private DataGridViewComboBoxColumn Column_fashe;
        private Button button_temperature_query;
        private Panel panel7;
        private ComboBox cboBHZEn;
        private Label label52;
  
        /// <summary>
        /// `WritePrivateProfileString` writes `key=val` under `[section]` in the file at `filePath`
        /// and creates the file if needed. Passing a null `val` deletes the key, and passing a null
        /// `key` deletes the whole section.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// `GetPrivateProfileString` copies the value found for `key` into `retVal`, or `def` if
        /// the key is missing. It writes at most `size` characters, counting the terminating null,
        /// and returns the number copied without it. `retVal` therefore needs a capacity of at
        /// least `size`, or a long value is cut short.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Because it defaults to false, the form starts out as not connected until code sets this
        /// flag.
        /// </summary>
        WorkModel CurrentWorkModel;		//工作模式
        bool CommConnectState;			//设备连接状态
        ReceiveStateMachine CurrentRcvState;	//接收状态机

        /// <summary>
        /// This starts at 0, so the first received data is placed at the start of the buffer.
        /// </summary>
        int InBufferIndex;//指向缓冲区内新接收的数据的位置
        System.Data.DataTable m_DataTable;   //定义计划轮询命令表使用的数据表
        /// <summary>
        /// Both save flags start false, so neither saving nor save-as is selected until code sets
        /// them.
        /// </summary>
        bool SaveFlag;                       //保存标志，true--保存，false--不保存
        bool SaveAnother;                    //另存文件，true--另存，false--不另存
        /// <summary>
        /// `_TimerOutFlag` and `RcvFlag` both default to false. `System.Threading.Timer` runs its
        /// callback on a thread-pool thread, not the UI thread, so a callback that sets these flags
        /// or touches a control needs `Invoke` to update the form.
        /// </summary>
        bool _TimerOutFlag;                  //命令应答超时标志位
        bool RcvFlag;                           //接收到数据
        System.Threading.Timer timer;           //命令应答超时定时器
        /// <summary>
        /// This defaults to false, which means the working state machine starts out not blocked.
        /// </summary>
        bool threadrecflag;                     //工作状态机阻塞标志

        /// <summary>
        /// Each form instance creates exactly one `Probar` and one `ReStart`, when the form is
        /// constructed.
        /// </summary>
        Probar pb = new Probar();
        ReStart rs = new ReStart();

        /// <summary>
        /// The field is private and initialized to false, so only code inside this class can switch
        /// this mode on.
        /// </summary>
        private bool DebugMode = false;      //每个通道都读取一次信号强度

        /// <summary>
        /// This stays null until a thread is created and assigned. The `Dispose` override above
        /// only disposes `components`, so it does not stop this thread or dispose `timer`.
        /// </summary>
        System.Threading.Thread th;      //“工作状态机”阻塞线程
    }
}

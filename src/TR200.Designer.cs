using System.Windows.Forms;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// Builds every control; read and write buttons start disabled, and layout stays suspended
        /// until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TR200));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.comboBox_ports = new System.Windows.Forms.ToolStripComboBox();
            this.button_connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_read = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_write = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabcontrol = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dataGridView_chan = new System.Windows.Forms.DataGridView();
            this.Column_chan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_chanmode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_rxfreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_txfreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_power = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_squelch = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_CTCSS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_TXCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_kuanzhaidai = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_jieshou = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_fashe = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button_add = new System.Windows.Forms.Button();
            this.button_del = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboBHZEn = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox_zhankong2 = new System.Windows.Forms.ComboBox();
            this.cboBHZ = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_signal_intensity2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTPLS = new System.Windows.Forms.ComboBox();
            this.textBox_Recthreshold2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTPLJ = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_vocoder = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_curchan = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_TR200software = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_TR200hardware = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_TR200serialnum = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_check = new System.Windows.Forms.Button();
            this.pictureBox_TXcheck = new System.Windows.Forms.PictureBox();
            this.pictureBox_TR200 = new System.Windows.Forms.PictureBox();
            this.pictureBox_RX = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_TXsoftware = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_TXhardware = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_TXserialnum = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_recsoftware = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_rechardware = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_recserialnum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.checkBox_cdcss = new System.Windows.Forms.CheckBox();
            this.checkBox_ctcss = new System.Windows.Forms.CheckBox();
            this.button_stop = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_3 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.checkBox_3K = new System.Windows.Forms.CheckBox();
            this.checkBox_2K = new System.Windows.Forms.CheckBox();
            this.checkBox_1K = new System.Windows.Forms.CheckBox();
            this.checkBox_500Hz = new System.Windows.Forms.CheckBox();
            this.checkBox_200Hz = new System.Windows.Forms.CheckBox();
            this.checkBox_100Hz = new System.Windows.Forms.CheckBox();
            this.checkBox_50Hz = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_channumber = new System.Windows.Forms.TextBox();
            this.textBox_TXfreq = new System.Windows.Forms.TextBox();
            this.textBox_RXfreq = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.button_up = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBox_tx = new System.Windows.Forms.PictureBox();
            this.pictureBox_rec = new System.Windows.Forms.PictureBox();
            this.button_TXstate = new System.Windows.Forms.Button();
            this.button_recstate = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_Monibandwidth = new System.Windows.Forms.Button();
            this.button_bandwidth = new System.Windows.Forms.Button();
            this.button_bandwidthquery = new System.Windows.Forms.Button();
            this.Combobandwidth = new System.Windows.Forms.ComboBox();
            this.button_Monibandwidthquery = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.ComboMonibandwidth = new System.Windows.Forms.ComboBox();
            this.groupBox_rcv = new System.Windows.Forms.GroupBox();
            this.button_squelchadjust_update = new System.Windows.Forms.Button();
            this.numericUpDown_squelchadjust = new System.Windows.Forms.NumericUpDown();
            this.button_squelchadjust_query = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.button_PLLupdate = new System.Windows.Forms.Button();
            this.numericUpDown_PLL = new System.Windows.Forms.NumericUpDown();
            this.button_PLLquery = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.button_bandwidth_update = new System.Windows.Forms.Button();
            this.button_bandwidth_query = new System.Windows.Forms.Button();
            this.comboBox_bandwidth = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label_rxpll = new System.Windows.Forms.Label();
            this.button_rxpll = new System.Windows.Forms.Button();
            this.pictureBox_rxpll = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_signal_intensity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button_Recthreshold_update = new System.Windows.Forms.Button();
            this.button_Recthreshold_query = new System.Windows.Forms.Button();
            this.textBox_Recthreshold = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.button_DEMOD_update = new System.Windows.Forms.Button();
            this.button_LNA_update = new System.Windows.Forms.Button();
            this.button_RSSI_update = new System.Windows.Forms.Button();
            this.numericUpDown_DEMOD = new System.Windows.Forms.NumericUpDown();
            this.button_LNA_query = new System.Windows.Forms.Button();
            this.numericUpDown_LNA = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.button_squelch_update = new System.Windows.Forms.Button();
            this.button_squelch_query = new System.Windows.Forms.Button();
            this.comboBox_squelch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_DEMOD_query = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button_RSSI_query = new System.Windows.Forms.Button();
            this.numericUpDown_RSSI = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox_tx = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.button_monitiaozhiupdate = new System.Windows.Forms.Button();
            this.button_monitiaozhiquery = new System.Windows.Forms.Button();
            this.numericUpDown_monitiaozhi = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.button_053update = new System.Windows.Forms.Button();
            this.button_053 = new System.Windows.Forms.Button();
            this.numericUpDown_digital = new System.Windows.Forms.NumericUpDown();
            this.button_cdcss_update = new System.Windows.Forms.Button();
            this.button_cdcss_query = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown_cdcss = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();

            this.label44 = new System.Windows.Forms.Label();
            this.textBox_freqchan = new System.Windows.Forms.MaskedTextBox();

            this.button_pinduan = new System.Windows.Forms.Button();
            this.label_txpll = new System.Windows.Forms.Label();
            this.button_txpll = new System.Windows.Forms.Button();
            this.pictureBox_txpll = new System.Windows.Forms.PictureBox();
            this.label39 = new System.Windows.Forms.Label();
            this.button_ctcss_update = new System.Windows.Forms.Button();
            this.button_ctcss_query = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_ctcss = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.button_TPTL_update = new System.Windows.Forms.Button();
            this.button_poweradjust_update = new System.Windows.Forms.Button();
            this.button_TXfreqacc_update = new System.Windows.Forms.Button();
            this.pictureBox_temperature = new System.Windows.Forms.PictureBox();
            this.pictureBox_SWR = new System.Windows.Forms.PictureBox();
            this.button_temperature_query = new System.Windows.Forms.Button();
            this.textBox_temperature = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button_SWR_query = new System.Windows.Forms.Button();
            this.textBox_SWR = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDown_TPTL = new System.Windows.Forms.NumericUpDown();
            this.button_TPTL_query = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown_poweradjust = new System.Windows.Forms.NumericUpDown();
            this.button_poweradjust_query = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.button_TXpower_update = new System.Windows.Forms.Button();
            this.button_TXpower_query = new System.Windows.Forms.Button();
            this.comboBox_TXpower = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown_TXfreqacc = new System.Windows.Forms.NumericUpDown();
            this.button_TXfreqacc_query = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_output = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_info = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabcontrol.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_chan)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TXcheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TR200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RX)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rec)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox_rcv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_squelchadjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rxpll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DEMOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LNA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RSSI)).BeginInit();
            this.groupBox_tx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_monitiaozhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_digital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cdcss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_txpll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ctcss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SWR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_poweradjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TXfreqacc)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBox_ports,
            this.button_connect,
            this.toolStripSeparator2,
            this.toolStripButton_read,
            this.toolStripButton_write,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(958, 56);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // comboBox_ports
            // 
            this.comboBox_ports.Name = "comboBox_ports";
            this.comboBox_ports.Size = new System.Drawing.Size(121, 56);
            this.comboBox_ports.Click += new System.EventHandler(this.comboBox_ports_Click);
            // 
            // button_connect
            // 
            this.button_connect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_connect.Image = ((System.Drawing.Image)(resources.GetObject("button_connect.Image")));
            this.button_connect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(36, 53);
            this.button_connect.Text = "连接";
            this.button_connect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // toolStripButton_read
            // 
            this.toolStripButton_read.Enabled = false;
            this.toolStripButton_read.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_read.Image")));
            this.toolStripButton_read.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_read.Name = "toolStripButton_read";
            this.toolStripButton_read.Size = new System.Drawing.Size(36, 53);
            this.toolStripButton_read.Text = "读取";
            this.toolStripButton_read.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_read.Click += new System.EventHandler(this.toolStripButton_read_Click);
            // 
            // toolStripButton_write
            // 
            this.toolStripButton_write.Enabled = false;
            this.toolStripButton_write.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_write.Image")));
            this.toolStripButton_write.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_write.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_write.Name = "toolStripButton_write";
            this.toolStripButton_write.Size = new System.Drawing.Size(36, 53);
            this.toolStripButton_write.Text = "写入";
            this.toolStripButton_write.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_write.Click += new System.EventHandler(this.toolStripButton_write_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(958, 621);
            this.panel1.TabIndex = 31;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabcontrol);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(958, 534);
            this.panel3.TabIndex = 1;
            // 
            // tabcontrol
            // 
            this.tabcontrol.Controls.Add(this.tabPage1);
            this.tabcontrol.Controls.Add(this.tabPage2);
            this.tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol.Location = new System.Drawing.Point(0, 0);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.SelectedIndex = 0;
            this.tabcontrol.Size = new System.Drawing.Size(958, 534);
            this.tabcontrol.TabIndex = 1;
            this.tabcontrol.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabcontrol_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.splitContainer4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(950, 508);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "工作态";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Panel1.Controls.Add(this.groupBox7);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.AutoScroll = true;
            this.splitContainer4.Panel2.Controls.Add(this.panel7);
            this.splitContainer4.Size = new System.Drawing.Size(944, 502);
            this.splitContainer4.SplitterDistance = 693;
            this.splitContainer4.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Controls.Add(this.panel4);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(693, 502);
            this.groupBox7.TabIndex = 79;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "整机配置项";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.groupBox8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 167);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(687, 332);
            this.panel5.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dataGridView_chan);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(687, 292);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "波道参数";
            // 
            // dataGridView_chan
            // 
            this.dataGridView_chan.AllowUserToAddRows = false;
            this.dataGridView_chan.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_chan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_chan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_chan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_chan,
            this.Column_chanmode,
            this.Column_rxfreq,
            this.Column_txfreq,
            this.Column_power,
            this.Column_squelch,
            this.Column_CTCSS,
            this.Column_TXCode,
            this.Column_kuanzhaidai,
            this.Column_jieshou,
            this.Column_fashe});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_chan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_chan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_chan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_chan.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_chan.Name = "dataGridView_chan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_chan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_chan.RowHeadersVisible = false;
            this.dataGridView_chan.RowTemplate.Height = 23;
            this.dataGridView_chan.Size = new System.Drawing.Size(681, 272);
            this.dataGridView_chan.TabIndex = 0;
            this.dataGridView_chan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_chan_ComboCellValueChanged);
            this.dataGridView_chan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_chan_CellValueChanged);
            this.dataGridView_chan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_chan_CellFormatting);
            this.dataGridView_chan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_chan_EditingControlShowing);
            this.dataGridView_chan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_chan_DataError);
            this.dataGridView_chan.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_chan_CellClick);
            // 
            // Column_chan
            // 
            this.Column_chan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_chan.HeaderText = "波道号";
            this.Column_chan.Name = "Column_chan";
            this.Column_chan.ReadOnly = true;
            this.Column_chan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_chan.Width = 47;
            // 
            // Column_chanmode
            // 
            this.Column_chanmode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_chanmode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_chanmode.FillWeight = 125.471F;
            this.Column_chanmode.HeaderText = "波道模式";
            this.Column_chanmode.Name = "Column_chanmode";
            this.Column_chanmode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_chanmode.Width = 59;
            // 
            // Column_rxfreq
            // 
            this.Column_rxfreq.FillWeight = 105.471F;
            this.Column_rxfreq.HeaderText = "收频点";
            this.Column_rxfreq.Name = "Column_rxfreq";
            this.Column_rxfreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_rxfreq.Width = 74;
            // 
            // Column_txfreq
            // 
            this.Column_txfreq.FillWeight = 105.471F;
            this.Column_txfreq.HeaderText = "发频点";
            this.Column_txfreq.Name = "Column_txfreq";
            this.Column_txfreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_txfreq.Width = 73;
            // 
            // Column_power
            // 
            this.Column_power.FillWeight = 105.471F;
            this.Column_power.HeaderText = "功率";
            this.Column_power.Name = "Column_power";
            this.Column_power.ToolTipText = "功率";
            this.Column_power.Width = 74;
            // 
            // Column_squelch
            // 
            this.Column_squelch.HeaderText = "静噪";
            this.Column_squelch.Name = "Column_squelch";
            this.Column_squelch.ReadOnly = true;
            this.Column_squelch.ToolTipText = "静噪";
            this.Column_squelch.Visible = false;
            // 
            // Column_CTCSS
            // 
            this.Column_CTCSS.FillWeight = 105.471F;
            this.Column_CTCSS.HeaderText = "接收编码";
            this.Column_CTCSS.Name = "Column_CTCSS";
            this.Column_CTCSS.Width = 74;
            // 
            // Column_TXCode
            // 
            this.Column_TXCode.FillWeight = 105.471F;
            this.Column_TXCode.HeaderText = "发射编码";
            this.Column_TXCode.Name = "Column_TXCode";
            this.Column_TXCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_TXCode.Width = 74;
            // 
            // Column_kuanzhaidai
            // 
            this.Column_kuanzhaidai.FillWeight = 105.471F;
            this.Column_kuanzhaidai.HeaderText = "宽窄带";
            this.Column_kuanzhaidai.Name = "Column_kuanzhaidai";
            this.Column_kuanzhaidai.Width = 73;
            // 
            // Column_jieshou
            // 
            this.Column_jieshou.FillWeight = 105.471F;
            this.Column_jieshou.HeaderText = "接收编码";
            this.Column_jieshou.Name = "Column_jieshou";
            this.Column_jieshou.Width = 74;
            // 
            // Column_fashe
            // 
            this.Column_fashe.FillWeight = 105.471F;
            this.Column_fashe.HeaderText = "发射编码";
            this.Column_fashe.Name = "Column_fashe";
            this.Column_fashe.Width = 73;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button_add);
            this.panel6.Controls.Add(this.button_del);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 292);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(687, 40);
            this.panel6.TabIndex = 0;
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(265, 5);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(39, 23);
            this.button_add.TabIndex = 91;
            this.button_add.Text = "+";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_del
            // 
            this.button_del.Location = new System.Drawing.Point(386, 5);
            this.button_del.Name = "button_del";
            this.button_del.Size = new System.Drawing.Size(39, 23);
            this.button_del.TabIndex = 90;
            this.button_del.Text = "-";
            this.button_del.UseVisualStyleBackColor = true;
            this.button_del.Click += new System.EventHandler(this.button_del_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.cboBHZEn);
            this.panel4.Controls.Add(this.label52);
            this.panel4.Controls.Add(this.comboBox_zhankong2);
            this.panel4.Controls.Add(this.cboBHZ);
            this.panel4.Controls.Add(this.label51);
            this.panel4.Controls.Add(this.label36);
            
            this.panel4.Controls.Add(this.textBox_signal_intensity2);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cboTPLS);
            this.panel4.Controls.Add(this.textBox_Recthreshold2);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cboTPLJ);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.comboBox_vocoder);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.textBox_curchan);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.textBox_TR200software);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.textBox_TR200hardware);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.textBox_TR200serialnum);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(687, 150);
            this.panel4.TabIndex = 0;
            // 
            // cboBHZEn
            // 
            this.cboBHZEn.FormattingEnabled = true;
            this.cboBHZEn.Location = new System.Drawing.Point(564, 61);
            this.cboBHZEn.Name = "cboBHZEn";
            this.cboBHZEn.Size = new System.Drawing.Size(108, 20);
            this.cboBHZEn.TabIndex = 113;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(466, 64);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(101, 12);
            this.label52.TabIndex = 112;
            this.label52.Text = "保护帧使能设定：";
            // 
            // comboBox_zhankong2
            // 
            this.comboBox_zhankong2.FormattingEnabled = true;
            this.comboBox_zhankong2.Location = new System.Drawing.Point(564, 120);
            this.comboBox_zhankong2.Name = "comboBox_zhankong2";
            this.comboBox_zhankong2.Size = new System.Drawing.Size(108, 20);
            this.comboBox_zhankong2.TabIndex = 111;
            // 
            // cboBHZ
            // 
            this.cboBHZ.FormattingEnabled = true;
            this.cboBHZ.Location = new System.Drawing.Point(564, 93);
            this.cboBHZ.Name = "cboBHZ";
            this.cboBHZ.Size = new System.Drawing.Size(108, 20);
            this.cboBHZ.TabIndex = 111;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(502, 125);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 108;
            this.label51.Text = "占空载波：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(442, 96);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(125, 12);
            this.label36.TabIndex = 108;
            this.label36.Text = "保护帧解锁时间设定：";
            
            // 
            // textBox_signal_intensity2
            // 
            this.textBox_signal_intensity2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_signal_intensity2.Location = new System.Drawing.Point(282, 64);
            this.textBox_signal_intensity2.MaxLength = 10;
            this.textBox_signal_intensity2.Name = "textBox_signal_intensity2";
            this.textBox_signal_intensity2.ReadOnly = true;
            this.textBox_signal_intensity2.Size = new System.Drawing.Size(88, 21);
            this.textBox_signal_intensity2.TabIndex = 102;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 101;
            this.label2.Text = "信号强度：";
            // 
            // cboTPLS
            // 
            this.cboTPLS.FormattingEnabled = true;
            this.cboTPLS.Location = new System.Drawing.Point(564, 35);
            this.cboTPLS.Name = "cboTPLS";
            this.cboTPLS.Size = new System.Drawing.Size(108, 20);
            this.cboTPLS.TabIndex = 107;
            // 
            // textBox_Recthreshold2
            // 
            this.textBox_Recthreshold2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Recthreshold2.Location = new System.Drawing.Point(282, 98);
            this.textBox_Recthreshold2.MaxLength = 10;
            this.textBox_Recthreshold2.Name = "textBox_Recthreshold2";
            this.textBox_Recthreshold2.Size = new System.Drawing.Size(88, 21);
            this.textBox_Recthreshold2.TabIndex = 98;
            this.textBox_Recthreshold2.Leave += new System.EventHandler(this.textBox_Recthreshold2_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(400, 39);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(167, 12);
            this.label35.TabIndex = 104;
            this.label35.Text = "TPL亚音频尾音消除时间设定：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(205, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 97;
            this.label4.Text = "接收门限：";
            // 
            // cboTPLJ
            // 
            this.cboTPLJ.FormattingEnabled = true;
            this.cboTPLJ.Location = new System.Drawing.Point(564, 8);
            this.cboTPLJ.Name = "cboTPLJ";
            this.cboTPLJ.Size = new System.Drawing.Size(108, 20);
            this.cboTPLJ.TabIndex = 103;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(400, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(167, 12);
            this.label13.TabIndex = 100;
            this.label13.Text = "TPL亚音频尾音消除角度设定：";
            // 
            // comboBox_vocoder
            // 
            this.comboBox_vocoder.FormattingEnabled = true;
            this.comboBox_vocoder.Location = new System.Drawing.Point(281, 36);
            this.comboBox_vocoder.Name = "comboBox_vocoder";
            this.comboBox_vocoder.Size = new System.Drawing.Size(89, 20);
            this.comboBox_vocoder.TabIndex = 98;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(193, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 96;
            this.label25.Text = "声码器切换：";
            // 
            // textBox_curchan
            // 
            this.textBox_curchan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_curchan.Location = new System.Drawing.Point(281, 5);
            this.textBox_curchan.MaxLength = 10;
            this.textBox_curchan.Name = "textBox_curchan";
            this.textBox_curchan.Size = new System.Drawing.Size(89, 21);
            this.textBox_curchan.TabIndex = 73;
            this.textBox_curchan.Leave += new System.EventHandler(this.textBox_curchan_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(205, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 72;
            this.label37.Text = "当前波道：";
            // 
            // textBox_TR200software
            // 
            this.textBox_TR200software.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TR200software.Location = new System.Drawing.Point(84, 67);
            this.textBox_TR200software.MaxLength = 12;
            this.textBox_TR200software.Name = "textBox_TR200software";
            this.textBox_TR200software.ReadOnly = true;
            this.textBox_TR200software.Size = new System.Drawing.Size(95, 21);
            this.textBox_TR200software.TabIndex = 61;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 71);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 12);
            this.label32.TabIndex = 60;
            this.label32.Text = "软件版本号：";
            // 
            // textBox_TR200hardware
            // 
            this.textBox_TR200hardware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TR200hardware.Location = new System.Drawing.Point(84, 37);
            this.textBox_TR200hardware.MaxLength = 10;
            this.textBox_TR200hardware.Name = "textBox_TR200hardware";
            this.textBox_TR200hardware.ReadOnly = true;
            this.textBox_TR200hardware.Size = new System.Drawing.Size(95, 21);
            this.textBox_TR200hardware.TabIndex = 57;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 42);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 56;
            this.label33.Text = "硬件版本号：";
            // 
            // textBox_TR200serialnum
            // 
            this.textBox_TR200serialnum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TR200serialnum.Location = new System.Drawing.Point(84, 5);
            this.textBox_TR200serialnum.MaxLength = 12;
            this.textBox_TR200serialnum.Name = "textBox_TR200serialnum";
            this.textBox_TR200serialnum.ReadOnly = true;
            this.textBox_TR200serialnum.Size = new System.Drawing.Size(95, 21);
            this.textBox_TR200serialnum.TabIndex = 53;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(35, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 52;
            this.label34.Text = "序列号：";
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.groupBox3);
            this.panel7.Controls.Add(this.groupBox2);
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(247, 502);
            this.panel7.TabIndex = 79;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_check);
            this.groupBox3.Controls.Add(this.pictureBox_TXcheck);
            this.groupBox3.Controls.Add(this.pictureBox_TR200);
            this.groupBox3.Controls.Add(this.pictureBox_RX);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Location = new System.Drawing.Point(4, 259);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(238, 74);
            this.groupBox3.TabIndex = 78;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备自检";
            // 
            // button_check
            // 
            this.button_check.Location = new System.Drawing.Point(169, 38);
            this.button_check.Name = "button_check";
            this.button_check.Size = new System.Drawing.Size(42, 23);
            this.button_check.TabIndex = 152;
            this.button_check.Text = "自检";
            this.button_check.UseVisualStyleBackColor = true;
            this.button_check.Click += new System.EventHandler(this.button_check_Click);
            // 
            // pictureBox_TXcheck
            // 
            this.pictureBox_TXcheck.Location = new System.Drawing.Point(186, 12);
            this.pictureBox_TXcheck.Name = "pictureBox_TXcheck";
            this.pictureBox_TXcheck.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_TXcheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_TXcheck.TabIndex = 151;
            this.pictureBox_TXcheck.TabStop = false;
            // 
            // pictureBox_TR200
            // 
            this.pictureBox_TR200.Location = new System.Drawing.Point(83, 38);
            this.pictureBox_TR200.Name = "pictureBox_TR200";
            this.pictureBox_TR200.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_TR200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_TR200.TabIndex = 150;
            this.pictureBox_TR200.TabStop = false;
            // 
            // pictureBox_RX
            // 
            this.pictureBox_RX.Location = new System.Drawing.Point(83, 13);
            this.pictureBox_RX.Name = "pictureBox_RX";
            this.pictureBox_RX.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_RX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_RX.TabIndex = 149;
            this.pictureBox_RX.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 146;
            this.label18.Text = "控制板：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(127, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 145;
            this.label24.Text = "发射机：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 144;
            this.label30.Text = "接收机：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_TXsoftware);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_TXhardware);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox_TXserialnum);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(4, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(243, 108);
            this.groupBox2.TabIndex = 76;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "发射机配置项";
            // 
            // textBox_TXsoftware
            // 
            this.textBox_TXsoftware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TXsoftware.Location = new System.Drawing.Point(97, 77);
            this.textBox_TXsoftware.MaxLength = 12;
            this.textBox_TXsoftware.Name = "textBox_TXsoftware";
            this.textBox_TXsoftware.ReadOnly = true;
            this.textBox_TXsoftware.Size = new System.Drawing.Size(113, 21);
            this.textBox_TXsoftware.TabIndex = 49;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 48;
            this.label9.Text = "软件版本号：";
            // 
            // textBox_TXhardware
            // 
            this.textBox_TXhardware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TXhardware.Location = new System.Drawing.Point(97, 45);
            this.textBox_TXhardware.MaxLength = 10;
            this.textBox_TXhardware.Name = "textBox_TXhardware";
            this.textBox_TXhardware.ReadOnly = true;
            this.textBox_TXhardware.Size = new System.Drawing.Size(113, 21);
            this.textBox_TXhardware.TabIndex = 45;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 44;
            this.label10.Text = "硬件版本号：";
            // 
            // textBox_TXserialnum
            // 
            this.textBox_TXserialnum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_TXserialnum.Location = new System.Drawing.Point(97, 13);
            this.textBox_TXserialnum.MaxLength = 12;
            this.textBox_TXserialnum.Name = "textBox_TXserialnum";
            this.textBox_TXserialnum.ReadOnly = true;
            this.textBox_TXserialnum.Size = new System.Drawing.Size(113, 21);
            this.textBox_TXserialnum.TabIndex = 41;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 40;
            this.label12.Text = "序列号：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_recsoftware);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_rechardware);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox_recserialnum);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(4, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 111);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "接收机配置项";
            // 
            // textBox_recsoftware
            // 
            this.textBox_recsoftware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_recsoftware.Location = new System.Drawing.Point(94, 84);
            this.textBox_recsoftware.MaxLength = 12;
            this.textBox_recsoftware.Name = "textBox_recsoftware";
            this.textBox_recsoftware.ReadOnly = true;
            this.textBox_recsoftware.Size = new System.Drawing.Size(114, 21);
            this.textBox_recsoftware.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "软件版本号：";
            // 
            // textBox_rechardware
            // 
            this.textBox_rechardware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_rechardware.Location = new System.Drawing.Point(94, 52);
            this.textBox_rechardware.MaxLength = 10;
            this.textBox_rechardware.Name = "textBox_rechardware";
            this.textBox_rechardware.ReadOnly = true;
            this.textBox_rechardware.Size = new System.Drawing.Size(114, 21);
            this.textBox_rechardware.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = "硬件版本号：";
            // 
            // textBox_recserialnum
            // 
            this.textBox_recserialnum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_recserialnum.Location = new System.Drawing.Point(94, 20);
            this.textBox_recserialnum.MaxLength = 12;
            this.textBox_recserialnum.Name = "textBox_recserialnum";
            this.textBox_recserialnum.ReadOnly = true;
            this.textBox_recserialnum.Size = new System.Drawing.Size(114, 21);
            this.textBox_recserialnum.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "序列号：";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.splitContainer5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(950, 508);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "测试态";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.AutoScroll = true;
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_cdcss);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_ctcss);
            this.splitContainer5.Panel1.Controls.Add(this.button_stop);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_1);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_3);
            this.splitContainer5.Panel1.Controls.Add(this.label38);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_3K);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_2K);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_1K);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_500Hz);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_200Hz);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_100Hz);
            this.splitContainer5.Panel1.Controls.Add(this.checkBox_50Hz);
            this.splitContainer5.Panel1.Controls.Add(this.label31);
            this.splitContainer5.Panel1.Controls.Add(this.textBox_channumber);
            this.splitContainer5.Panel1.Controls.Add(this.textBox_TXfreq);
            this.splitContainer5.Panel1.Controls.Add(this.textBox_RXfreq);
            this.splitContainer5.Panel1.Controls.Add(this.label28);
            this.splitContainer5.Panel1.Controls.Add(this.label27);
            this.splitContainer5.Panel1.Controls.Add(this.button_up);
            this.splitContainer5.Panel1.Controls.Add(this.button_down);
            this.splitContainer5.Panel1.Controls.Add(this.label26);
            this.splitContainer5.Panel1.Controls.Add(this.pictureBox_tx);
            this.splitContainer5.Panel1.Controls.Add(this.pictureBox_rec);
            this.splitContainer5.Panel1.Controls.Add(this.button_TXstate);
            this.splitContainer5.Panel1.Controls.Add(this.button_recstate);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.AutoScroll = true;
            this.splitContainer5.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer5.Panel2.Controls.Add(this.groupBox_rcv);
            this.splitContainer5.Panel2.Controls.Add(this.groupBox_tx);
            this.splitContainer5.Size = new System.Drawing.Size(944, 502);
            this.splitContainer5.SplitterDistance = 203;
            this.splitContainer5.TabIndex = 0;
            // 
            // checkBox_cdcss
            // 
            this.checkBox_cdcss.AutoSize = true;
            this.checkBox_cdcss.Location = new System.Drawing.Point(98, 353);
            this.checkBox_cdcss.Name = "checkBox_cdcss";
            this.checkBox_cdcss.Size = new System.Drawing.Size(54, 16);
            this.checkBox_cdcss.TabIndex = 170;
            this.checkBox_cdcss.Text = "cdcss";
            this.checkBox_cdcss.UseVisualStyleBackColor = true;
            this.checkBox_cdcss.CheckedChanged += new System.EventHandler(this.checkBox_cdcss_CheckedChanged);
            // 
            // checkBox_ctcss
            // 
            this.checkBox_ctcss.AutoSize = true;
            this.checkBox_ctcss.Location = new System.Drawing.Point(98, 336);
            this.checkBox_ctcss.Name = "checkBox_ctcss";
            this.checkBox_ctcss.Size = new System.Drawing.Size(54, 16);
            this.checkBox_ctcss.TabIndex = 169;
            this.checkBox_ctcss.Text = "ctcss";
            this.checkBox_ctcss.UseVisualStyleBackColor = true;
            this.checkBox_ctcss.CheckedChanged += new System.EventHandler(this.checkBox_ctcss_CheckedChanged);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(123, 156);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(71, 23);
            this.button_stop.TabIndex = 168;
            this.button_stop.Text = "停止发射";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_TXclose_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(98, 414);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 167;
            this.checkBox1.Text = "4FSK随机数发射";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox_1
            // 
            this.checkBox_1.AutoSize = true;
            this.checkBox_1.Location = new System.Drawing.Point(98, 392);
            this.checkBox_1.Name = "checkBox_1";
            this.checkBox_1.Size = new System.Drawing.Size(42, 16);
            this.checkBox_1.TabIndex = 167;
            this.checkBox_1.Text = "+-1";
            this.checkBox_1.UseVisualStyleBackColor = true;
            this.checkBox_1.CheckedChanged += new System.EventHandler(this.checkBox_1_CheckedChanged);
            // 
            // checkBox_3
            // 
            this.checkBox_3.AutoSize = true;
            this.checkBox_3.Location = new System.Drawing.Point(98, 371);
            this.checkBox_3.Name = "checkBox_3";
            this.checkBox_3.Size = new System.Drawing.Size(42, 16);
            this.checkBox_3.TabIndex = 166;
            this.checkBox_3.Text = "+-3";
            this.checkBox_3.UseVisualStyleBackColor = true;
            this.checkBox_3.CheckedChanged += new System.EventHandler(this.checkBox_3_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(19, 372);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 165;
            this.label38.Text = "数字调制：";
            // 
            // checkBox_3K
            // 
            this.checkBox_3K.AutoSize = true;
            this.checkBox_3K.Location = new System.Drawing.Point(98, 317);
            this.checkBox_3K.Name = "checkBox_3K";
            this.checkBox_3K.Size = new System.Drawing.Size(36, 16);
            this.checkBox_3K.TabIndex = 164;
            this.checkBox_3K.Text = "3K";
            this.checkBox_3K.UseVisualStyleBackColor = true;
            this.checkBox_3K.CheckedChanged += new System.EventHandler(this.checkBox_3K_CheckedChanged);
            // 
            // checkBox_2K
            // 
            this.checkBox_2K.AutoSize = true;
            this.checkBox_2K.Location = new System.Drawing.Point(98, 295);
            this.checkBox_2K.Name = "checkBox_2K";
            this.checkBox_2K.Size = new System.Drawing.Size(36, 16);
            this.checkBox_2K.TabIndex = 163;
            this.checkBox_2K.Text = "2K";
            this.checkBox_2K.UseVisualStyleBackColor = true;
            this.checkBox_2K.CheckedChanged += new System.EventHandler(this.checkBox_2K_CheckedChanged);
            // 
            // checkBox_1K
            // 
            this.checkBox_1K.AutoSize = true;
            this.checkBox_1K.Location = new System.Drawing.Point(98, 273);
            this.checkBox_1K.Name = "checkBox_1K";
            this.checkBox_1K.Size = new System.Drawing.Size(36, 16);
            this.checkBox_1K.TabIndex = 162;
            this.checkBox_1K.Text = "1K";
            this.checkBox_1K.UseVisualStyleBackColor = true;
            this.checkBox_1K.CheckedChanged += new System.EventHandler(this.checkBox_1K_CheckedChanged);
            // 
            // checkBox_500Hz
            // 
            this.checkBox_500Hz.AutoSize = true;
            this.checkBox_500Hz.Location = new System.Drawing.Point(98, 251);
            this.checkBox_500Hz.Name = "checkBox_500Hz";
            this.checkBox_500Hz.Size = new System.Drawing.Size(54, 16);
            this.checkBox_500Hz.TabIndex = 161;
            this.checkBox_500Hz.Text = "500Hz";
            this.checkBox_500Hz.UseVisualStyleBackColor = true;
            this.checkBox_500Hz.CheckedChanged += new System.EventHandler(this.checkBox_500Hz_CheckedChanged);
            // 
            // checkBox_200Hz
            // 
            this.checkBox_200Hz.AutoSize = true;
            this.checkBox_200Hz.Location = new System.Drawing.Point(98, 229);
            this.checkBox_200Hz.Name = "checkBox_200Hz";
            this.checkBox_200Hz.Size = new System.Drawing.Size(54, 16);
            this.checkBox_200Hz.TabIndex = 160;
            this.checkBox_200Hz.Text = "200Hz";
            this.checkBox_200Hz.UseVisualStyleBackColor = true;
            this.checkBox_200Hz.CheckedChanged += new System.EventHandler(this.checkBox_200Hz_CheckedChanged);
            // 
            // checkBox_100Hz
            // 
            this.checkBox_100Hz.AutoSize = true;
            this.checkBox_100Hz.Location = new System.Drawing.Point(98, 207);
            this.checkBox_100Hz.Name = "checkBox_100Hz";
            this.checkBox_100Hz.Size = new System.Drawing.Size(54, 16);
            this.checkBox_100Hz.TabIndex = 159;
            this.checkBox_100Hz.Text = "100Hz";
            this.checkBox_100Hz.UseVisualStyleBackColor = true;
            this.checkBox_100Hz.CheckedChanged += new System.EventHandler(this.checkBox_100Hz_CheckedChanged);
            // 
            // checkBox_50Hz
            // 
            this.checkBox_50Hz.AutoSize = true;
            this.checkBox_50Hz.Location = new System.Drawing.Point(98, 185);
            this.checkBox_50Hz.Name = "checkBox_50Hz";
            this.checkBox_50Hz.Size = new System.Drawing.Size(48, 16);
            this.checkBox_50Hz.TabIndex = 158;
            this.checkBox_50Hz.Text = "50Hz";
            this.checkBox_50Hz.UseVisualStyleBackColor = true;
            this.checkBox_50Hz.CheckedChanged += new System.EventHandler(this.checkBox_50Hz_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(19, 186);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 157;
            this.label31.Text = "模拟调制：";
            // 
            // textBox_channumber
            // 
            this.textBox_channumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_channumber.Location = new System.Drawing.Point(120, 42);
            this.textBox_channumber.MaxLength = 10;
            this.textBox_channumber.Name = "textBox_channumber";
            this.textBox_channumber.ReadOnly = true;
            this.textBox_channumber.Size = new System.Drawing.Size(22, 21);
            this.textBox_channumber.TabIndex = 148;
            this.textBox_channumber.Text = "1";
            // 
            // textBox_TXfreq
            // 
            this.textBox_TXfreq.Location = new System.Drawing.Point(90, 96);
            this.textBox_TXfreq.Name = "textBox_TXfreq";
            this.textBox_TXfreq.ReadOnly = true;
            this.textBox_TXfreq.Size = new System.Drawing.Size(75, 21);
            this.textBox_TXfreq.TabIndex = 149;
            // 
            // textBox_RXfreq
            // 
            this.textBox_RXfreq.Location = new System.Drawing.Point(90, 71);
            this.textBox_RXfreq.Name = "textBox_RXfreq";
            this.textBox_RXfreq.ReadOnly = true;
            this.textBox_RXfreq.Size = new System.Drawing.Size(75, 21);
            this.textBox_RXfreq.TabIndex = 148;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(24, 101);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 147;
            this.label28.Text = "发射频率：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(24, 77);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 146;
            this.label27.Text = "接收频率：";
            // 
            // button_up
            // 
            this.button_up.Image = ((System.Drawing.Image)(resources.GetObject("button_up.Image")));
            this.button_up.Location = new System.Drawing.Point(148, 42);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(24, 23);
            this.button_up.TabIndex = 144;
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // button_down
            // 
            this.button_down.Image = ((System.Drawing.Image)(resources.GetObject("button_down.Image")));
            this.button_down.Location = new System.Drawing.Point(90, 42);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(24, 23);
            this.button_down.TabIndex = 143;
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(25, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 142;
            this.label26.Text = "测试波道:";
            // 
            // pictureBox_tx
            // 
            this.pictureBox_tx.Location = new System.Drawing.Point(98, 157);
            this.pictureBox_tx.Name = "pictureBox_tx";
            this.pictureBox_tx.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_tx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_tx.TabIndex = 139;
            this.pictureBox_tx.TabStop = false;
            // 
            // pictureBox_rec
            // 
            this.pictureBox_rec.Location = new System.Drawing.Point(98, 130);
            this.pictureBox_rec.Name = "pictureBox_rec";
            this.pictureBox_rec.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_rec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_rec.TabIndex = 138;
            this.pictureBox_rec.TabStop = false;
            // 
            // button_TXstate
            // 
            this.button_TXstate.Location = new System.Drawing.Point(14, 156);
            this.button_TXstate.Name = "button_TXstate";
            this.button_TXstate.Size = new System.Drawing.Size(75, 23);
            this.button_TXstate.TabIndex = 1;
            this.button_TXstate.Text = "发射状态";
            this.button_TXstate.UseVisualStyleBackColor = true;
            this.button_TXstate.Click += new System.EventHandler(this.button_TXstate_Click);
            // 
            // button_recstate
            // 
            this.button_recstate.Location = new System.Drawing.Point(14, 127);
            this.button_recstate.Name = "button_recstate";
            this.button_recstate.Size = new System.Drawing.Size(75, 23);
            this.button_recstate.TabIndex = 0;
            this.button_recstate.Text = "接收状态";
            this.button_recstate.UseVisualStyleBackColor = true;
            this.button_recstate.Click += new System.EventHandler(this.button_recstate_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_Monibandwidth);
            this.groupBox5.Controls.Add(this.button_bandwidth);
            this.groupBox5.Controls.Add(this.button_bandwidthquery);
            this.groupBox5.Controls.Add(this.Combobandwidth);
            this.groupBox5.Controls.Add(this.button_Monibandwidthquery);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.ComboMonibandwidth);
            this.groupBox5.Location = new System.Drawing.Point(320, 339);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(309, 160);
            this.groupBox5.TabIndex = 79;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "整机调试项";
            // 
            // button_Monibandwidth
            // 
            this.button_Monibandwidth.Location = new System.Drawing.Point(261, 50);
            this.button_Monibandwidth.Name = "button_Monibandwidth";
            this.button_Monibandwidth.Size = new System.Drawing.Size(39, 23);
            this.button_Monibandwidth.TabIndex = 179;
            this.button_Monibandwidth.Text = "设置";
            this.button_Monibandwidth.UseVisualStyleBackColor = true;
            this.button_Monibandwidth.Click += new System.EventHandler(this.button_Monibandwidth_Click);
            // 
            // button_bandwidth
            // 
            this.button_bandwidth.Location = new System.Drawing.Point(261, 21);
            this.button_bandwidth.Name = "button_bandwidth";
            this.button_bandwidth.Size = new System.Drawing.Size(39, 23);
            this.button_bandwidth.TabIndex = 175;
            this.button_bandwidth.Text = "设置";
            this.button_bandwidth.UseVisualStyleBackColor = true;
            this.button_bandwidth.Click += new System.EventHandler(this.button_bandwidth_Click);
            // 
            // button_bandwidthquery
            // 
            this.button_bandwidthquery.Location = new System.Drawing.Point(212, 21);
            this.button_bandwidthquery.Name = "button_bandwidthquery";
            this.button_bandwidthquery.Size = new System.Drawing.Size(39, 23);
            this.button_bandwidthquery.TabIndex = 174;
            this.button_bandwidthquery.Text = "查询";
            this.button_bandwidthquery.UseVisualStyleBackColor = true;
            this.button_bandwidthquery.Click += new System.EventHandler(this.button_bandwidthquery_Click);
            // 
            // Combobandwidth
            // 
            this.Combobandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobandwidth.FormattingEnabled = true;
            this.Combobandwidth.Location = new System.Drawing.Point(115, 20);
            this.Combobandwidth.Name = "Combobandwidth";
            this.Combobandwidth.Size = new System.Drawing.Size(71, 20);
            this.Combobandwidth.TabIndex = 173;
            // 
            // button_Monibandwidthquery
            // 
            this.button_Monibandwidthquery.Location = new System.Drawing.Point(212, 50);
            this.button_Monibandwidthquery.Name = "button_Monibandwidthquery";
            this.button_Monibandwidthquery.Size = new System.Drawing.Size(39, 23);
            this.button_Monibandwidthquery.TabIndex = 178;
            this.button_Monibandwidthquery.Text = "查询";
            this.button_Monibandwidthquery.UseVisualStyleBackColor = true;
            this.button_Monibandwidthquery.Click += new System.EventHandler(this.button_Monibandwidthquery_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(24, 26);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 172;
            this.label47.Text = "数字带宽：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(24, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 176;
            this.label48.Text = "模拟带宽：";
            // 
            // ComboMonibandwidth
            // 
            this.ComboMonibandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboMonibandwidth.FormattingEnabled = true;
            this.ComboMonibandwidth.Location = new System.Drawing.Point(115, 50);
            this.ComboMonibandwidth.Name = "ComboMonibandwidth";
            this.ComboMonibandwidth.Size = new System.Drawing.Size(71, 20);
            this.ComboMonibandwidth.TabIndex = 177;
            // 
            // groupBox_rcv
            // 
            this.groupBox_rcv.Controls.Add(this.button_squelchadjust_update);
            this.groupBox_rcv.Controls.Add(this.numericUpDown_squelchadjust);
            this.groupBox_rcv.Controls.Add(this.button_squelchadjust_query);
            this.groupBox_rcv.Controls.Add(this.label45);
            this.groupBox_rcv.Controls.Add(this.button_PLLupdate);
            this.groupBox_rcv.Controls.Add(this.numericUpDown_PLL);
            this.groupBox_rcv.Controls.Add(this.button_PLLquery);
            this.groupBox_rcv.Controls.Add(this.label40);
            this.groupBox_rcv.Controls.Add(this.button_bandwidth_update);
            this.groupBox_rcv.Controls.Add(this.button_bandwidth_query);
            this.groupBox_rcv.Controls.Add(this.comboBox_bandwidth);
            this.groupBox_rcv.Controls.Add(this.label20);
            this.groupBox_rcv.Controls.Add(this.label_rxpll);
            this.groupBox_rcv.Controls.Add(this.button_rxpll);
            this.groupBox_rcv.Controls.Add(this.pictureBox_rxpll);
            this.groupBox_rcv.Controls.Add(this.label42);
            this.groupBox_rcv.Controls.Add(this.textBox_signal_intensity);
            this.groupBox_rcv.Controls.Add(this.label8);
            this.groupBox_rcv.Controls.Add(this.button_Recthreshold_update);
            this.groupBox_rcv.Controls.Add(this.button_Recthreshold_query);
            this.groupBox_rcv.Controls.Add(this.textBox_Recthreshold);
            this.groupBox_rcv.Controls.Add(this.label29);
            this.groupBox_rcv.Controls.Add(this.button_DEMOD_update);
            this.groupBox_rcv.Controls.Add(this.button_LNA_update);
            this.groupBox_rcv.Controls.Add(this.button_RSSI_update);
            this.groupBox_rcv.Controls.Add(this.numericUpDown_DEMOD);
            this.groupBox_rcv.Controls.Add(this.button_LNA_query);
            this.groupBox_rcv.Controls.Add(this.numericUpDown_LNA);
            this.groupBox_rcv.Controls.Add(this.label16);
            this.groupBox_rcv.Controls.Add(this.button_squelch_update);
            this.groupBox_rcv.Controls.Add(this.button_squelch_query);
            this.groupBox_rcv.Controls.Add(this.comboBox_squelch);
            this.groupBox_rcv.Controls.Add(this.label3);
            this.groupBox_rcv.Controls.Add(this.button_DEMOD_query);
            this.groupBox_rcv.Controls.Add(this.label5);
            this.groupBox_rcv.Controls.Add(this.button_RSSI_query);
            this.groupBox_rcv.Controls.Add(this.numericUpDown_RSSI);
            this.groupBox_rcv.Controls.Add(this.label11);
            this.groupBox_rcv.Location = new System.Drawing.Point(309, 3);
            this.groupBox_rcv.Name = "groupBox_rcv";
            this.groupBox_rcv.Size = new System.Drawing.Size(320, 330);
            this.groupBox_rcv.TabIndex = 78;
            this.groupBox_rcv.TabStop = false;
            this.groupBox_rcv.Text = "接收机调试项";
            // 
            // button_squelchadjust_update
            // 
            this.button_squelchadjust_update.Location = new System.Drawing.Point(272, 227);
            this.button_squelchadjust_update.Name = "button_squelchadjust_update";
            this.button_squelchadjust_update.Size = new System.Drawing.Size(39, 23);
            this.button_squelchadjust_update.TabIndex = 171;
            this.button_squelchadjust_update.Text = "设置";
            this.button_squelchadjust_update.UseVisualStyleBackColor = true;
            this.button_squelchadjust_update.Click += new System.EventHandler(this.button_squelchadjust_update_Click);
            // 
            // numericUpDown_squelchadjust
            // 
            this.numericUpDown_squelchadjust.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_squelchadjust.Location = new System.Drawing.Point(126, 227);
            this.numericUpDown_squelchadjust.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_squelchadjust.Name = "numericUpDown_squelchadjust";
            this.numericUpDown_squelchadjust.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_squelchadjust.TabIndex = 170;
            this.numericUpDown_squelchadjust.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_squelchadjust_query
            // 
            this.button_squelchadjust_query.Location = new System.Drawing.Point(223, 227);
            this.button_squelchadjust_query.Name = "button_squelchadjust_query";
            this.button_squelchadjust_query.Size = new System.Drawing.Size(39, 23);
            this.button_squelchadjust_query.TabIndex = 169;
            this.button_squelchadjust_query.Text = "查询";
            this.button_squelchadjust_query.UseVisualStyleBackColor = true;
            this.button_squelchadjust_query.Click += new System.EventHandler(this.button_squelchadjust_query_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(13, 231);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 168;
            this.label45.Text = "静噪微调：";
            // 
            // button_PLLupdate
            // 
            this.button_PLLupdate.Location = new System.Drawing.Point(272, 195);
            this.button_PLLupdate.Name = "button_PLLupdate";
            this.button_PLLupdate.Size = new System.Drawing.Size(39, 23);
            this.button_PLLupdate.TabIndex = 167;
            this.button_PLLupdate.Text = "设置";
            this.button_PLLupdate.UseVisualStyleBackColor = true;
            this.button_PLLupdate.Click += new System.EventHandler(this.button_PLLupdate_Click);
            // 
            // numericUpDown_PLL
            // 
            this.numericUpDown_PLL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_PLL.Location = new System.Drawing.Point(126, 198);
            this.numericUpDown_PLL.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_PLL.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.numericUpDown_PLL.Name = "numericUpDown_PLL";
            this.numericUpDown_PLL.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_PLL.TabIndex = 166;
            this.numericUpDown_PLL.ValueChanged += new System.EventHandler(this.numericUpDown_PLL_ValueChanged);
            // 
            // button_PLLquery
            // 
            this.button_PLLquery.Location = new System.Drawing.Point(224, 196);
            this.button_PLLquery.Name = "button_PLLquery";
            this.button_PLLquery.Size = new System.Drawing.Size(39, 23);
            this.button_PLLquery.TabIndex = 165;
            this.button_PLLquery.Text = "查询";
            this.button_PLLquery.UseVisualStyleBackColor = true;
            this.button_PLLquery.Click += new System.EventHandler(this.button_PLLquery_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 203);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(107, 12);
            this.label40.TabIndex = 164;
            this.label40.Text = "本振PLL频率微调：";
            // 
            // button_bandwidth_update
            // 
            this.button_bandwidth_update.Location = new System.Drawing.Point(272, 167);
            this.button_bandwidth_update.Name = "button_bandwidth_update";
            this.button_bandwidth_update.Size = new System.Drawing.Size(39, 23);
            this.button_bandwidth_update.TabIndex = 159;
            this.button_bandwidth_update.Text = "设置";
            this.button_bandwidth_update.UseVisualStyleBackColor = true;
            this.button_bandwidth_update.Click += new System.EventHandler(this.button_bandwidth_update_Click);
            // 
            // button_bandwidth_query
            // 
            this.button_bandwidth_query.Location = new System.Drawing.Point(223, 167);
            this.button_bandwidth_query.Name = "button_bandwidth_query";
            this.button_bandwidth_query.Size = new System.Drawing.Size(39, 23);
            this.button_bandwidth_query.TabIndex = 158;
            this.button_bandwidth_query.Text = "查询";
            this.button_bandwidth_query.UseVisualStyleBackColor = true;
            this.button_bandwidth_query.Click += new System.EventHandler(this.button_bandwidth_query_Click);
            // 
            // comboBox_bandwidth
            // 
            this.comboBox_bandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bandwidth.FormattingEnabled = true;
            this.comboBox_bandwidth.Location = new System.Drawing.Point(126, 169);
            this.comboBox_bandwidth.Name = "comboBox_bandwidth";
            this.comboBox_bandwidth.Size = new System.Drawing.Size(71, 20);
            this.comboBox_bandwidth.TabIndex = 157;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 172);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 156;
            this.label20.Text = "信道带宽：";
            // 
            // label_rxpll
            // 
            this.label_rxpll.AutoSize = true;
            this.label_rxpll.ForeColor = System.Drawing.Color.Green;
            this.label_rxpll.Location = new System.Drawing.Point(126, 28);
            this.label_rxpll.Name = "label_rxpll";
            this.label_rxpll.Size = new System.Drawing.Size(0, 12);
            this.label_rxpll.TabIndex = 155;
            // 
            // button_rxpll
            // 
            this.button_rxpll.Location = new System.Drawing.Point(223, 20);
            this.button_rxpll.Name = "button_rxpll";
            this.button_rxpll.Size = new System.Drawing.Size(39, 23);
            this.button_rxpll.TabIndex = 154;
            this.button_rxpll.Text = "自检";
            this.button_rxpll.UseVisualStyleBackColor = true;
            this.button_rxpll.Click += new System.EventHandler(this.button_rxpll_Click);
            // 
            // pictureBox_rxpll
            // 
            this.pictureBox_rxpll.Location = new System.Drawing.Point(281, 20);
            this.pictureBox_rxpll.Name = "pictureBox_rxpll";
            this.pictureBox_rxpll.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_rxpll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_rxpll.TabIndex = 153;
            this.pictureBox_rxpll.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(13, 27);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 152;
            this.label42.Text = "PLL状态：";
            // 
            // textBox_signal_intensity
            // 
            this.textBox_signal_intensity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_signal_intensity.Location = new System.Drawing.Point(126, 259);
            this.textBox_signal_intensity.MaxLength = 10;
            this.textBox_signal_intensity.Name = "textBox_signal_intensity";
            this.textBox_signal_intensity.ReadOnly = true;
            this.textBox_signal_intensity.Size = new System.Drawing.Size(73, 21);
            this.textBox_signal_intensity.TabIndex = 96;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 266);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 95;
            this.label8.Text = "信号强度：";
            // 
            // button_Recthreshold_update
            // 
            this.button_Recthreshold_update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Recthreshold_update.Location = new System.Drawing.Point(272, 292);
            this.button_Recthreshold_update.Name = "button_Recthreshold_update";
            this.button_Recthreshold_update.Size = new System.Drawing.Size(39, 23);
            this.button_Recthreshold_update.TabIndex = 93;
            this.button_Recthreshold_update.Text = "设置";
            this.button_Recthreshold_update.UseVisualStyleBackColor = true;
            this.button_Recthreshold_update.Click += new System.EventHandler(this.button_Recthreshold_update_Click);
            // 
            // button_Recthreshold_query
            // 
            this.button_Recthreshold_query.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Recthreshold_query.Location = new System.Drawing.Point(223, 292);
            this.button_Recthreshold_query.Name = "button_Recthreshold_query";
            this.button_Recthreshold_query.Size = new System.Drawing.Size(39, 23);
            this.button_Recthreshold_query.TabIndex = 92;
            this.button_Recthreshold_query.Text = "查询";
            this.button_Recthreshold_query.UseVisualStyleBackColor = true;
            this.button_Recthreshold_query.Click += new System.EventHandler(this.button_Recthreshold_query_Click);
            // 
            // textBox_Recthreshold
            // 
            this.textBox_Recthreshold.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Recthreshold.Location = new System.Drawing.Point(126, 294);
            this.textBox_Recthreshold.MaxLength = 10;
            this.textBox_Recthreshold.Name = "textBox_Recthreshold";
            this.textBox_Recthreshold.Size = new System.Drawing.Size(73, 21);
            this.textBox_Recthreshold.TabIndex = 91;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(11, 298);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 12);
            this.label29.TabIndex = 90;
            this.label29.Text = "接收门限调整：";
            // 
            // button_DEMOD_update
            // 
            this.button_DEMOD_update.Location = new System.Drawing.Point(272, 108);
            this.button_DEMOD_update.Name = "button_DEMOD_update";
            this.button_DEMOD_update.Size = new System.Drawing.Size(39, 23);
            this.button_DEMOD_update.TabIndex = 86;
            this.button_DEMOD_update.Text = "设置";
            this.button_DEMOD_update.UseVisualStyleBackColor = true;
            this.button_DEMOD_update.Click += new System.EventHandler(this.button_DEMOD_update_Click);
            // 
            // button_LNA_update
            // 
            this.button_LNA_update.Location = new System.Drawing.Point(272, 47);
            this.button_LNA_update.Name = "button_LNA_update";
            this.button_LNA_update.Size = new System.Drawing.Size(39, 23);
            this.button_LNA_update.TabIndex = 85;
            this.button_LNA_update.Text = "设置";
            this.button_LNA_update.UseVisualStyleBackColor = true;
            this.button_LNA_update.Click += new System.EventHandler(this.button_LNA_update_Click);
            // 
            // button_RSSI_update
            // 
            this.button_RSSI_update.Location = new System.Drawing.Point(272, 76);
            this.button_RSSI_update.Name = "button_RSSI_update";
            this.button_RSSI_update.Size = new System.Drawing.Size(39, 23);
            this.button_RSSI_update.TabIndex = 84;
            this.button_RSSI_update.Text = "设置";
            this.button_RSSI_update.UseVisualStyleBackColor = true;
            this.button_RSSI_update.Click += new System.EventHandler(this.button_RSSI_update_Click);
            // 
            // numericUpDown_DEMOD
            // 
            this.numericUpDown_DEMOD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_DEMOD.Location = new System.Drawing.Point(126, 108);
            this.numericUpDown_DEMOD.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_DEMOD.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numericUpDown_DEMOD.Name = "numericUpDown_DEMOD";
            this.numericUpDown_DEMOD.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_DEMOD.TabIndex = 72;
            this.numericUpDown_DEMOD.ValueChanged += new System.EventHandler(this.numericUpDown_DEMOD_ValueChanged);
            this.numericUpDown_DEMOD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_LNA_query
            // 
            this.button_LNA_query.Location = new System.Drawing.Point(223, 46);
            this.button_LNA_query.Name = "button_LNA_query";
            this.button_LNA_query.Size = new System.Drawing.Size(39, 23);
            this.button_LNA_query.TabIndex = 71;
            this.button_LNA_query.Text = "查询";
            this.button_LNA_query.UseVisualStyleBackColor = true;
            this.button_LNA_query.Click += new System.EventHandler(this.button_LNA_query_Click);
            // 
            // numericUpDown_LNA
            // 
            this.numericUpDown_LNA.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_LNA.Location = new System.Drawing.Point(126, 46);
            this.numericUpDown_LNA.Maximum = new decimal(new int[] {
            132,
            0,
            0,
            0});
            this.numericUpDown_LNA.Name = "numericUpDown_LNA";
            this.numericUpDown_LNA.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_LNA.TabIndex = 70;
            this.numericUpDown_LNA.ValueChanged += new System.EventHandler(this.numericUpDown_LNA_ValueChanged);
            this.numericUpDown_LNA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 69;
            this.label16.Text = "LNA电调：";
            // 
            // button_squelch_update
            // 
            this.button_squelch_update.Enabled = false;
            this.button_squelch_update.Location = new System.Drawing.Point(272, 139);
            this.button_squelch_update.Name = "button_squelch_update";
            this.button_squelch_update.Size = new System.Drawing.Size(39, 23);
            this.button_squelch_update.TabIndex = 65;
            this.button_squelch_update.Text = "设置";
            this.button_squelch_update.UseVisualStyleBackColor = true;
            // 
            // button_squelch_query
            // 
            this.button_squelch_query.Enabled = false;
            this.button_squelch_query.Location = new System.Drawing.Point(223, 139);
            this.button_squelch_query.Name = "button_squelch_query";
            this.button_squelch_query.Size = new System.Drawing.Size(39, 23);
            this.button_squelch_query.TabIndex = 64;
            this.button_squelch_query.Text = "查询";
            this.button_squelch_query.UseVisualStyleBackColor = true;
            // 
            // comboBox_squelch
            // 
            this.comboBox_squelch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_squelch.Enabled = false;
            this.comboBox_squelch.FormattingEnabled = true;
            this.comboBox_squelch.Location = new System.Drawing.Point(126, 139);
            this.comboBox_squelch.Name = "comboBox_squelch";
            this.comboBox_squelch.Size = new System.Drawing.Size(71, 20);
            this.comboBox_squelch.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(13, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 62;
            this.label3.Text = "静噪：";
            // 
            // button_DEMOD_query
            // 
            this.button_DEMOD_query.Location = new System.Drawing.Point(223, 108);
            this.button_DEMOD_query.Name = "button_DEMOD_query";
            this.button_DEMOD_query.Size = new System.Drawing.Size(39, 23);
            this.button_DEMOD_query.TabIndex = 61;
            this.button_DEMOD_query.Text = "查询";
            this.button_DEMOD_query.UseVisualStyleBackColor = true;
            this.button_DEMOD_query.Click += new System.EventHandler(this.button_DEMOD_query_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "音频输出幅度调整：";
            // 
            // button_RSSI_query
            // 
            this.button_RSSI_query.Location = new System.Drawing.Point(223, 75);
            this.button_RSSI_query.Name = "button_RSSI_query";
            this.button_RSSI_query.Size = new System.Drawing.Size(39, 23);
            this.button_RSSI_query.TabIndex = 57;
            this.button_RSSI_query.Text = "查询";
            this.button_RSSI_query.UseVisualStyleBackColor = true;
            this.button_RSSI_query.Click += new System.EventHandler(this.button_RSSI_query_Click);
            // 
            // numericUpDown_RSSI
            // 
            this.numericUpDown_RSSI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_RSSI.Location = new System.Drawing.Point(126, 75);
            this.numericUpDown_RSSI.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown_RSSI.Name = "numericUpDown_RSSI";
            this.numericUpDown_RSSI.Size = new System.Drawing.Size(71, 21);
            this.numericUpDown_RSSI.TabIndex = 56;
            this.numericUpDown_RSSI.ValueChanged += new System.EventHandler(this.numericUpDown_RSSI_ValueChanged);
            this.numericUpDown_RSSI.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 55;
            this.label11.Text = "RSSI调整：";
            // 
            // groupBox_tx
            // 
            this.groupBox_tx.Controls.Add(this.label50);
            this.groupBox_tx.Controls.Add(this.button_monitiaozhiupdate);
            this.groupBox_tx.Controls.Add(this.button_monitiaozhiquery);
            this.groupBox_tx.Controls.Add(this.numericUpDown_monitiaozhi);
            this.groupBox_tx.Controls.Add(this.label49);
            this.groupBox_tx.Controls.Add(this.button_053update);
            this.groupBox_tx.Controls.Add(this.button_053);
            this.groupBox_tx.Controls.Add(this.numericUpDown_digital);
            this.groupBox_tx.Controls.Add(this.button_cdcss_update);
            this.groupBox_tx.Controls.Add(this.button_cdcss_query);
            this.groupBox_tx.Controls.Add(this.label46);
            this.groupBox_tx.Controls.Add(this.numericUpDown_cdcss);
            this.groupBox_tx.Controls.Add(this.label43);

            this.groupBox_tx.Controls.Add(this.label44);
            this.groupBox_tx.Controls.Add(this.textBox_freqchan);

            this.groupBox_tx.Controls.Add(this.button_pinduan);
            this.groupBox_tx.Controls.Add(this.label_txpll);
            this.groupBox_tx.Controls.Add(this.button_txpll);
            this.groupBox_tx.Controls.Add(this.pictureBox_txpll);
            this.groupBox_tx.Controls.Add(this.label39);
            this.groupBox_tx.Controls.Add(this.button_ctcss_update);
            this.groupBox_tx.Controls.Add(this.button_ctcss_query);
            this.groupBox_tx.Controls.Add(this.label19);
            this.groupBox_tx.Controls.Add(this.numericUpDown_ctcss);
            this.groupBox_tx.Controls.Add(this.label41);
            this.groupBox_tx.Controls.Add(this.button_TPTL_update);
            this.groupBox_tx.Controls.Add(this.button_poweradjust_update);
            this.groupBox_tx.Controls.Add(this.button_TXfreqacc_update);
            this.groupBox_tx.Controls.Add(this.pictureBox_temperature);
            this.groupBox_tx.Controls.Add(this.pictureBox_SWR);
            this.groupBox_tx.Controls.Add(this.button_temperature_query);
            this.groupBox_tx.Controls.Add(this.textBox_temperature);
            this.groupBox_tx.Controls.Add(this.label23);
            this.groupBox_tx.Controls.Add(this.button_SWR_query);
            this.groupBox_tx.Controls.Add(this.textBox_SWR);
            this.groupBox_tx.Controls.Add(this.label22);
            this.groupBox_tx.Controls.Add(this.numericUpDown_TPTL);
            this.groupBox_tx.Controls.Add(this.button_TPTL_query);
            this.groupBox_tx.Controls.Add(this.label21);
            this.groupBox_tx.Controls.Add(this.numericUpDown_poweradjust);
            this.groupBox_tx.Controls.Add(this.button_poweradjust_query);
            this.groupBox_tx.Controls.Add(this.label15);
            this.groupBox_tx.Controls.Add(this.button_TXpower_update);
            this.groupBox_tx.Controls.Add(this.button_TXpower_query);
            this.groupBox_tx.Controls.Add(this.comboBox_TXpower);
            this.groupBox_tx.Controls.Add(this.label14);
            this.groupBox_tx.Controls.Add(this.numericUpDown_TXfreqacc);
            this.groupBox_tx.Controls.Add(this.button_TXfreqacc_query);
            this.groupBox_tx.Controls.Add(this.label17);
            this.groupBox_tx.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_tx.Location = new System.Drawing.Point(0, 0);
            this.groupBox_tx.Name = "groupBox_tx";
            this.groupBox_tx.Size = new System.Drawing.Size(314, 502);
            this.groupBox_tx.TabIndex = 77;
            this.groupBox_tx.TabStop = false;
            this.groupBox_tx.Text = "发射机调试项";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(4, 393);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(89, 12);
            this.label50.TabIndex = 275;
            this.label50.Text = "模拟频偏调整：";
            // 
            // button_monitiaozhiupdate
            // 
            this.button_monitiaozhiupdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_monitiaozhiupdate.Location = new System.Drawing.Point(263, 386);
            this.button_monitiaozhiupdate.Name = "button_monitiaozhiupdate";
            this.button_monitiaozhiupdate.Size = new System.Drawing.Size(39, 23);
            this.button_monitiaozhiupdate.TabIndex = 274;
            this.button_monitiaozhiupdate.Text = "设置";
            this.button_monitiaozhiupdate.UseVisualStyleBackColor = true;
            this.button_monitiaozhiupdate.Click += new System.EventHandler(this.button_monitiaozhiupdate_Click);
            // 
            // button_monitiaozhiquery
            // 
            this.button_monitiaozhiquery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_monitiaozhiquery.Location = new System.Drawing.Point(215, 386);
            this.button_monitiaozhiquery.Name = "button_monitiaozhiquery";
            this.button_monitiaozhiquery.Size = new System.Drawing.Size(39, 23);
            this.button_monitiaozhiquery.TabIndex = 273;
            this.button_monitiaozhiquery.Text = "查询";
            this.button_monitiaozhiquery.UseVisualStyleBackColor = true;
            this.button_monitiaozhiquery.Click += new System.EventHandler(this.button_monitiaozhiquery_Click);
            // 
            // numericUpDown_monitiaozhi
            // 
            this.numericUpDown_monitiaozhi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_monitiaozhi.Location = new System.Drawing.Point(117, 388);
            this.numericUpDown_monitiaozhi.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_monitiaozhi.Name = "numericUpDown_monitiaozhi";
            this.numericUpDown_monitiaozhi.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_monitiaozhi.TabIndex = 272;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(6, 366);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(89, 12);
            this.label49.TabIndex = 271;
            this.label49.Text = "数字频偏调整：";
            // 
            // button_053update
            // 
            this.button_053update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_053update.Location = new System.Drawing.Point(263, 359);
            this.button_053update.Name = "button_053update";
            this.button_053update.Size = new System.Drawing.Size(39, 23);
            this.button_053update.TabIndex = 270;
            this.button_053update.Text = "设置";
            this.button_053update.UseVisualStyleBackColor = true;
            this.button_053update.Click += new System.EventHandler(this.button_053update_Click);
            // 
            // button_053
            // 
            this.button_053.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_053.Location = new System.Drawing.Point(215, 359);
            this.button_053.Name = "button_053";
            this.button_053.Size = new System.Drawing.Size(39, 23);
            this.button_053.TabIndex = 269;
            this.button_053.Text = "查询";
            this.button_053.UseVisualStyleBackColor = true;
            this.button_053.Click += new System.EventHandler(this.button_053_Click);
            // 
            // numericUpDown_digital
            // 
            this.numericUpDown_digital.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_digital.Location = new System.Drawing.Point(117, 361);
            this.numericUpDown_digital.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_digital.Name = "numericUpDown_digital";
            this.numericUpDown_digital.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_digital.TabIndex = 268;
            this.numericUpDown_digital.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_cdcss_update
            // 
            this.button_cdcss_update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cdcss_update.Location = new System.Drawing.Point(263, 330);
            this.button_cdcss_update.Name = "button_cdcss_update";
            this.button_cdcss_update.Size = new System.Drawing.Size(39, 23);
            this.button_cdcss_update.TabIndex = 267;
            this.button_cdcss_update.Text = "设置";
            this.button_cdcss_update.UseVisualStyleBackColor = true;
            this.button_cdcss_update.Click += new System.EventHandler(this.button_cdcss_update_Click);
            // 
            // button_cdcss_query
            // 
            this.button_cdcss_query.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cdcss_query.Location = new System.Drawing.Point(215, 330);
            this.button_cdcss_query.Name = "button_cdcss_query";
            this.button_cdcss_query.Size = new System.Drawing.Size(39, 23);
            this.button_cdcss_query.TabIndex = 266;
            this.button_cdcss_query.Text = "查询";
            this.button_cdcss_query.UseVisualStyleBackColor = true;
            this.button_cdcss_query.Click += new System.EventHandler(this.button_cdcss_query_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(8, 336);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 12);
            this.label46.TabIndex = 264;
            this.label46.Text = "CDCSS增益：";
            // 
            // numericUpDown_cdcss
            // 
            this.numericUpDown_cdcss.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_cdcss.Location = new System.Drawing.Point(119, 330);
            this.numericUpDown_cdcss.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_cdcss.Name = "numericUpDown_cdcss";
            this.numericUpDown_cdcss.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_cdcss.TabIndex = 265;
            this.numericUpDown_cdcss.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(189, 238);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 12);
            this.label43.TabIndex = 263;
            this.label43.Text = "MHz";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 238);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 262;
            this.label44.Text = "频段查询：";
            // 
            // textBox_freqchan
            // 
            this.textBox_freqchan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_freqchan.Location = new System.Drawing.Point(119, 234);
            this.textBox_freqchan.Name = "textBox_freqchan";
            this.textBox_freqchan.PromptChar = '0';
            this.textBox_freqchan.Size = new System.Drawing.Size(68, 21);
            this.textBox_freqchan.TabIndex = 261;
            this.textBox_freqchan.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // button_pinduan
            // 
            this.button_pinduan.Location = new System.Drawing.Point(216, 233);
            this.button_pinduan.Name = "button_pinduan";
            this.button_pinduan.Size = new System.Drawing.Size(39, 23);
            this.button_pinduan.TabIndex = 260;
            this.button_pinduan.Text = "查询";
            this.button_pinduan.UseVisualStyleBackColor = true;
            this.button_pinduan.Click += new System.EventHandler(this.buttone_pinduan_Click);
            // 
            // label_txpll
            // 
            this.label_txpll.AutoSize = true;
            this.label_txpll.ForeColor = System.Drawing.Color.Green;
            this.label_txpll.Location = new System.Drawing.Point(120, 103);
            this.label_txpll.Name = "label_txpll";
            this.label_txpll.Size = new System.Drawing.Size(0, 12);
            this.label_txpll.TabIndex = 151;
            // 
            // button_txpll
            // 
            this.button_txpll.Location = new System.Drawing.Point(217, 95);
            this.button_txpll.Name = "button_txpll";
            this.button_txpll.Size = new System.Drawing.Size(39, 23);
            this.button_txpll.TabIndex = 150;
            this.button_txpll.Text = "自检";
            this.button_txpll.UseVisualStyleBackColor = true;
            this.button_txpll.Click += new System.EventHandler(this.button_txpll_Click);
            // 
            // pictureBox_txpll
            // 
            this.pictureBox_txpll.Location = new System.Drawing.Point(275, 95);
            this.pictureBox_txpll.Name = "pictureBox_txpll";
            this.pictureBox_txpll.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_txpll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_txpll.TabIndex = 149;
            this.pictureBox_txpll.TabStop = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(11, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 12);
            this.label39.TabIndex = 148;
            this.label39.Text = "PLL状态：";
            // 
            // button_ctcss_update
            // 
            this.button_ctcss_update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ctcss_update.Location = new System.Drawing.Point(263, 301);
            this.button_ctcss_update.Name = "button_ctcss_update";
            this.button_ctcss_update.Size = new System.Drawing.Size(39, 23);
            this.button_ctcss_update.TabIndex = 147;
            this.button_ctcss_update.Text = "设置";
            this.button_ctcss_update.UseVisualStyleBackColor = true;
            this.button_ctcss_update.Click += new System.EventHandler(this.button_ctcss_update_Click);
            // 
            // button_ctcss_query
            // 
            this.button_ctcss_query.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ctcss_query.Location = new System.Drawing.Point(215, 301);
            this.button_ctcss_query.Name = "button_ctcss_query";
            this.button_ctcss_query.Size = new System.Drawing.Size(39, 23);
            this.button_ctcss_query.TabIndex = 146;
            this.button_ctcss_query.Text = "查询";
            this.button_ctcss_query.UseVisualStyleBackColor = true;
            this.button_ctcss_query.Click += new System.EventHandler(this.button_ctcss_query_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(8, 307);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 12);
            this.label19.TabIndex = 144;
            this.label19.Text = "CTCSS增益：";
            // 
            // numericUpDown_ctcss
            // 
            this.numericUpDown_ctcss.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_ctcss.Location = new System.Drawing.Point(119, 301);
            this.numericUpDown_ctcss.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ctcss.Name = "numericUpDown_ctcss";
            this.numericUpDown_ctcss.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_ctcss.TabIndex = 145;
            this.numericUpDown_ctcss.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(170, 69);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 143;
            this.label41.Text = "℃";
            // 
            // button_TPTL_update
            // 
            this.button_TPTL_update.Location = new System.Drawing.Point(263, 268);
            this.button_TPTL_update.Name = "button_TPTL_update";
            this.button_TPTL_update.Size = new System.Drawing.Size(39, 23);
            this.button_TPTL_update.TabIndex = 142;
            this.button_TPTL_update.Text = "设置";
            this.button_TPTL_update.UseVisualStyleBackColor = true;
            this.button_TPTL_update.Click += new System.EventHandler(this.button_TPTL_update_Click);
            // 
            // button_poweradjust_update
            // 
            this.button_poweradjust_update.Location = new System.Drawing.Point(263, 202);
            this.button_poweradjust_update.Name = "button_poweradjust_update";
            this.button_poweradjust_update.Size = new System.Drawing.Size(39, 23);
            this.button_poweradjust_update.TabIndex = 139;
            this.button_poweradjust_update.Text = "设置";
            this.button_poweradjust_update.UseVisualStyleBackColor = true;
            this.button_poweradjust_update.Click += new System.EventHandler(this.button_poweradjust_update_Click);
            // 
            // button_TXfreqacc_update
            // 
            this.button_TXfreqacc_update.Location = new System.Drawing.Point(264, 142);
            this.button_TXfreqacc_update.Name = "button_TXfreqacc_update";
            this.button_TXfreqacc_update.Size = new System.Drawing.Size(39, 23);
            this.button_TXfreqacc_update.TabIndex = 138;
            this.button_TXfreqacc_update.Text = "设置";
            this.button_TXfreqacc_update.UseVisualStyleBackColor = true;
            this.button_TXfreqacc_update.Click += new System.EventHandler(this.button_TXfreqacc_update_Click);
            // 
            // pictureBox_temperature
            // 
            this.pictureBox_temperature.Location = new System.Drawing.Point(275, 63);
            this.pictureBox_temperature.Name = "pictureBox_temperature";
            this.pictureBox_temperature.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_temperature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_temperature.TabIndex = 137;
            this.pictureBox_temperature.TabStop = false;
            // 
            // pictureBox_SWR
            // 
            this.pictureBox_SWR.Location = new System.Drawing.Point(275, 37);
            this.pictureBox_SWR.Name = "pictureBox_SWR";
            this.pictureBox_SWR.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_SWR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_SWR.TabIndex = 133;
            this.pictureBox_SWR.TabStop = false;
            // 
            // button_temperature_query
            // 
            this.button_temperature_query.Location = new System.Drawing.Point(217, 62);
            this.button_temperature_query.Name = "button_temperature_query";
            this.button_temperature_query.Size = new System.Drawing.Size(39, 23);
            this.button_temperature_query.TabIndex = 97;
            this.button_temperature_query.Text = "查询";
            this.button_temperature_query.UseVisualStyleBackColor = true;
            this.button_temperature_query.Visible = false;
            this.button_temperature_query.Click += new System.EventHandler(this.button_temperature_query_Click);
            // 
            // textBox_temperature
            // 
            this.textBox_temperature.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_temperature.Location = new System.Drawing.Point(122, 63);
            this.textBox_temperature.MaxLength = 10;
            this.textBox_temperature.Name = "textBox_temperature";
            this.textBox_temperature.ReadOnly = true;
            this.textBox_temperature.Size = new System.Drawing.Size(42, 21);
            this.textBox_temperature.TabIndex = 96;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 69);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 95;
            this.label23.Text = "温度：";
            // 
            // button_SWR_query
            // 
            this.button_SWR_query.Location = new System.Drawing.Point(217, 35);
            this.button_SWR_query.Name = "button_SWR_query";
            this.button_SWR_query.Size = new System.Drawing.Size(39, 23);
            this.button_SWR_query.TabIndex = 94;
            this.button_SWR_query.Text = "查询";
            this.button_SWR_query.UseVisualStyleBackColor = true;
            this.button_SWR_query.Click += new System.EventHandler(this.button_SWR_query_Click);
            // 
            // textBox_SWR
            // 
            this.textBox_SWR.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_SWR.Location = new System.Drawing.Point(122, 36);
            this.textBox_SWR.MaxLength = 10;
            this.textBox_SWR.Name = "textBox_SWR";
            this.textBox_SWR.ReadOnly = true;
            this.textBox_SWR.Size = new System.Drawing.Size(42, 21);
            this.textBox_SWR.TabIndex = 93;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 92;
            this.label22.Text = "驻波：";
            // 
            // numericUpDown_TPTL
            // 
            this.numericUpDown_TPTL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_TPTL.Location = new System.Drawing.Point(119, 267);
            this.numericUpDown_TPTL.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TPTL.Name = "numericUpDown_TPTL";
            this.numericUpDown_TPTL.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown_TPTL.TabIndex = 91;
            this.numericUpDown_TPTL.ValueChanged += new System.EventHandler(this.numericUpDown_TPTL_ValueChanged);
            this.numericUpDown_TPTL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_TPTL_query
            // 
            this.button_TPTL_query.Location = new System.Drawing.Point(215, 268);
            this.button_TPTL_query.Name = "button_TPTL_query";
            this.button_TPTL_query.Size = new System.Drawing.Size(39, 23);
            this.button_TPTL_query.TabIndex = 90;
            this.button_TPTL_query.Text = "查询";
            this.button_TPTL_query.UseVisualStyleBackColor = true;
            this.button_TPTL_query.Click += new System.EventHandler(this.button_TPTL_query_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 274);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 89;
            this.label21.Text = "数字频响调整：";
            // 
            // numericUpDown_poweradjust
            // 
            this.numericUpDown_poweradjust.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_poweradjust.Location = new System.Drawing.Point(119, 202);
            this.numericUpDown_poweradjust.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_poweradjust.Name = "numericUpDown_poweradjust";
            this.numericUpDown_poweradjust.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown_poweradjust.TabIndex = 82;
            this.numericUpDown_poweradjust.ValueChanged += new System.EventHandler(this.numericUpDown_poweradjust_ValueChanged);
            this.numericUpDown_poweradjust.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_poweradjust_query
            // 
            this.button_poweradjust_query.Location = new System.Drawing.Point(215, 202);
            this.button_poweradjust_query.Name = "button_poweradjust_query";
            this.button_poweradjust_query.Size = new System.Drawing.Size(39, 23);
            this.button_poweradjust_query.TabIndex = 81;
            this.button_poweradjust_query.Text = "查询";
            this.button_poweradjust_query.UseVisualStyleBackColor = true;
            this.button_poweradjust_query.Click += new System.EventHandler(this.button_poweradjust_query_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 208);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 80;
            this.label15.Text = "功率微调：";
            // 
            // button_TXpower_update
            // 
            this.button_TXpower_update.Location = new System.Drawing.Point(263, 168);
            this.button_TXpower_update.Name = "button_TXpower_update";
            this.button_TXpower_update.Size = new System.Drawing.Size(39, 23);
            this.button_TXpower_update.TabIndex = 78;
            this.button_TXpower_update.Text = "设置";
            this.button_TXpower_update.UseVisualStyleBackColor = true;
            this.button_TXpower_update.Click += new System.EventHandler(this.button_TXpower_update_Click);
            // 
            // button_TXpower_query
            // 
            this.button_TXpower_query.Location = new System.Drawing.Point(215, 169);
            this.button_TXpower_query.Name = "button_TXpower_query";
            this.button_TXpower_query.Size = new System.Drawing.Size(39, 23);
            this.button_TXpower_query.TabIndex = 77;
            this.button_TXpower_query.Text = "查询";
            this.button_TXpower_query.UseVisualStyleBackColor = true;
            this.button_TXpower_query.Click += new System.EventHandler(this.button_TXpower_query_Click);
            // 
            // comboBox_TXpower
            // 
            this.comboBox_TXpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TXpower.FormattingEnabled = true;
            this.comboBox_TXpower.Location = new System.Drawing.Point(119, 170);
            this.comboBox_TXpower.Name = "comboBox_TXpower";
            this.comboBox_TXpower.Size = new System.Drawing.Size(69, 20);
            this.comboBox_TXpower.TabIndex = 76;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 175);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 75;
            this.label14.Text = "发射功率：";
            // 
            // numericUpDown_TXfreqacc
            // 
            this.numericUpDown_TXfreqacc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numericUpDown_TXfreqacc.Location = new System.Drawing.Point(120, 142);
            this.numericUpDown_TXfreqacc.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_TXfreqacc.Name = "numericUpDown_TXfreqacc";
            this.numericUpDown_TXfreqacc.Size = new System.Drawing.Size(68, 21);
            this.numericUpDown_TXfreqacc.TabIndex = 74;
            this.numericUpDown_TXfreqacc.ValueChanged += new System.EventHandler(this.numericUpDown_TXfreqacc_ValueChanged);
            this.numericUpDown_TXfreqacc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_TXfreqacc_query
            // 
            this.button_TXfreqacc_query.Location = new System.Drawing.Point(216, 142);
            this.button_TXfreqacc_query.Name = "button_TXfreqacc_query";
            this.button_TXfreqacc_query.Size = new System.Drawing.Size(39, 23);
            this.button_TXfreqacc_query.TabIndex = 73;
            this.button_TXfreqacc_query.Text = "查询";
            this.button_TXfreqacc_query.UseVisualStyleBackColor = true;
            this.button_TXfreqacc_query.Click += new System.EventHandler(this.button_TXfreqacc_query_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 12);
            this.label17.TabIndex = 69;
            this.label17.Text = "频率准确度调整：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox_output);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 534);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(958, 87);
            this.panel2.TabIndex = 0;
            // 
            // textBox_output
            // 
            this.textBox_output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_output.Location = new System.Drawing.Point(0, 0);
            this.textBox_output.Multiline = true;
            this.textBox_output.Name = "textBox_output";
            this.textBox_output.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_output.Size = new System.Drawing.Size(958, 87);
            this.textBox_output.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.label_info,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(958, 22);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // label_info
            // 
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(943, 17);
            this.label_info.Spring = true;
            this.label_info.Text = "端口未连接";
            this.label_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "green.bmp");
            this.imageList1.Images.SetKeyName(1, "red.bmp");
            this.imageList1.Images.SetKeyName(2, "blackc.bmp");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(958, 25);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveasToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.fileToolStripMenuItem.Text = "文件";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.openToolStripMenuItem.Text = "打开";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.button_openconfig_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.saveToolStripMenuItem.Text = "保存";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.button_saveconfigfile_Click);
            // 
            // saveasToolStripMenuItem
            // 
            this.saveasToolStripMenuItem.Name = "saveasToolStripMenuItem";
            this.saveasToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.saveasToolStripMenuItem.Text = "另存为";
            this.saveasToolStripMenuItem.Click += new System.EventHandler(this.saveasToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(109, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.exitToolStripMenuItem.Text = "退出";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(1051, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 23);
            this.progressBar1.TabIndex = 34;
            this.progressBar1.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "断开2.PNG");
            this.imageList2.Images.SetKeyName(1, "连接3.PNG");
            // 
            // TR200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 702);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TR200";
            this.ShowIcon = false;
            this.Text = "数字中继台应用软件V2.7";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabcontrol.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_chan)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TXcheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TR200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RX)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rec)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_rcv.ResumeLayout(false);
            this.groupBox_rcv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_squelchadjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rxpll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DEMOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LNA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RSSI)).EndInit();
            this.groupBox_tx.ResumeLayout(false);
            this.groupBox_tx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_monitiaozhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_digital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cdcss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_txpll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ctcss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SWR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_poweradjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TXfreqacc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace IAPTool
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.RichTextBox richTextBoxRx0;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageUART1;
        private System.Windows.Forms.TabPage tabPageUART2;
        private System.Windows.Forms.TabPage tabPage4GDTU;
        private System.Windows.Forms.TabPage tabPageTelem;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxMsgRPH;
        private System.Windows.Forms.CheckBox checkBoxMsgFIX2;
        private System.Windows.Forms.CheckBox checkBoxMsgHdg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonMsgTypeUser;
        private System.Windows.Forms.RadioButton radioButtonMsgTypeDefault;
        private System.Windows.Forms.RadioButton radioButtonDevTypeBase;
        private System.Windows.Forms.RadioButton radioButtonDevTypeRover;
        private System.Windows.Forms.ComboBox comboBoxMsgODR;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonSerialControl;
        private System.Windows.Forms.ComboBox cbxSerialPort;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButtonTxHEX;
        private System.Windows.Forms.RadioButton radioButtonTxASCII;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButtonRxHEX;
        private System.Windows.Forms.RadioButton radioButtonRxASCII;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabPage tabPageCFG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxUserBPS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTelemBPS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label 刷新率;
        private System.Windows.Forms.TextBox textBoxCanBPS;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox richTextBoxRx1;
        private System.Windows.Forms.RichTextBox richTextBoxRx2;
        private System.Windows.Forms.RichTextBox richTextBoxRx3;
        private System.Windows.Forms.RichTextBox richTextBoxRx4;
        private System.Windows.Forms.CheckBox checkBoxNewLine;
        private System.Windows.Forms.RichTextBox richTextBoxTx0;
        private System.Windows.Forms.Button button0Send;
        private System.Windows.Forms.Button button1Send;
        private System.Windows.Forms.RichTextBox richTextBoxTx1;
        private System.Windows.Forms.Button button2Send;
        private System.Windows.Forms.RichTextBox richTextBoxTx2;
        private System.Windows.Forms.Button button3Send;
        private System.Windows.Forms.RichTextBox richTextBoxTx3;
        private System.Windows.Forms.Button button4Send;
        private System.Windows.Forms.RichTextBox richTextBoxTx4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxNtripAccountName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxNtripPort;
        private System.Windows.Forms.TextBox textBoxNtripMountName;
        private System.Windows.Forms.TextBox textBoxNtripDomainName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxNtripAccountPswd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonParamSave;
        private System.Windows.Forms.Button buttonParamRead;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBoxMqttPort;
        private System.Windows.Forms.TextBox textBoxMqttDomainName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label labelDevSN;
        private System.Windows.Forms.TabPage tabPageFix3;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label labelFix3FixType;
        private System.Windows.Forms.Label labelFix3SatNum;
        private System.Windows.Forms.Label labelFix3HDOP;
        private System.Windows.Forms.Label labelFix3VDOP;
        private System.Windows.Forms.Label labelFix3PDOP;
        private System.Windows.Forms.Label labelFix3VelAccD;
        private System.Windows.Forms.Label labelFix3VelAccE;
        private System.Windows.Forms.Label labelFix3VelAccN;
        private System.Windows.Forms.Label labelFix3PosAccD;
        private System.Windows.Forms.Label labelFix3PosAccE;
        private System.Windows.Forms.Label labelFix3PosAccN;
        private System.Windows.Forms.Label labelFix3HdgAcc;
        private System.Windows.Forms.Label labelFix3Heading;
        private System.Windows.Forms.Label labelFix3VelD;
        private System.Windows.Forms.Label labelFix3VelE;
        private System.Windows.Forms.Label labelFix3VelN;
        private System.Windows.Forms.Label labelFix3UTC;
        private System.Windows.Forms.Label labelFix3Alt;
        private System.Windows.Forms.Label labelFix3Lon;
        private System.Windows.Forms.Label labelFix3Lat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxFix3SavePath;
        private System.Windows.Forms.Button buttonFix3Save;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBoxRx0 = new System.Windows.Forms.RichTextBox();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxCanBPS = new System.Windows.Forms.TextBox();
            this.comboBoxUserBPS = new System.Windows.Forms.ComboBox();
            this.comboBoxTelemBPS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxMsgODR = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonMsgTypeUser = new System.Windows.Forms.RadioButton();
            this.radioButtonMsgTypeDefault = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonDevTypeBase = new System.Windows.Forms.RadioButton();
            this.radioButtonDevTypeRover = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.checkBoxMsgRPH = new System.Windows.Forms.CheckBox();
            this.checkBoxMsgFIX2 = new System.Windows.Forms.CheckBox();
            this.checkBoxMsgHdg = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.刷新率 = new System.Windows.Forms.Label();


            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageUART1 = new System.Windows.Forms.TabPage();
            this.button0Send = new System.Windows.Forms.Button();
            this.richTextBoxTx0 = new System.Windows.Forms.RichTextBox();
            this.tabPageUART2 = new System.Windows.Forms.TabPage();
            this.button1Send = new System.Windows.Forms.Button();
            this.richTextBoxTx1 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxRx1 = new System.Windows.Forms.RichTextBox();
            this.tabPage4GDTU = new System.Windows.Forms.TabPage();
            this.button2Send = new System.Windows.Forms.Button();
            this.richTextBoxTx2 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxRx2 = new System.Windows.Forms.RichTextBox();
            this.tabPageTelem = new System.Windows.Forms.TabPage();
            this.button3Send = new System.Windows.Forms.Button();
            this.richTextBoxTx3 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxRx3 = new System.Windows.Forms.RichTextBox();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.button4Send = new System.Windows.Forms.Button();
            this.richTextBoxTx4 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxRx4 = new System.Windows.Forms.RichTextBox();
            this.tabPageCFG = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelDevSN = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxMqttPort = new System.Windows.Forms.TextBox();
            this.textBoxMqttDomainName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonParamSave = new System.Windows.Forms.Button();
            this.buttonParamRead = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxNtripAccountPswd = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxNtripAccountName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxNtripPort = new System.Windows.Forms.TextBox();
            this.textBoxNtripMountName = new System.Windows.Forms.TextBox();
            this.textBoxNtripDomainName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPageFix3 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxFix3SavePath = new System.Windows.Forms.TextBox();
            this.buttonFix3Save = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelFix3FixType = new System.Windows.Forms.Label();
            this.labelFix3SatNum = new System.Windows.Forms.Label();
            this.labelFix3HDOP = new System.Windows.Forms.Label();
            this.labelFix3VDOP = new System.Windows.Forms.Label();
            this.labelFix3PDOP = new System.Windows.Forms.Label();
            this.labelFix3VelAccD = new System.Windows.Forms.Label();
            this.labelFix3VelAccE = new System.Windows.Forms.Label();
            this.labelFix3VelAccN = new System.Windows.Forms.Label();
            this.labelFix3PosAccD = new System.Windows.Forms.Label();
            this.labelFix3PosAccE = new System.Windows.Forms.Label();
            this.labelFix3PosAccN = new System.Windows.Forms.Label();
            this.labelFix3HdgAcc = new System.Windows.Forms.Label();
            this.labelFix3Heading = new System.Windows.Forms.Label();
            this.labelFix3VelD = new System.Windows.Forms.Label();
            this.labelFix3VelE = new System.Windows.Forms.Label();
            this.labelFix3VelN = new System.Windows.Forms.Label();
            this.labelFix3UTC = new System.Windows.Forms.Label();
            this.labelFix3Alt = new System.Windows.Forms.Label();
            this.labelFix3Lon = new System.Windows.Forms.Label();
            this.labelFix3Lat = new System.Windows.Forms.Label();

            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxSerialPort = new System.Windows.Forms.ComboBox();
            this.buttonSerialControl = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxNewLine = new System.Windows.Forms.CheckBox();
            this.radioButtonRxHEX = new System.Windows.Forms.RadioButton();
            this.radioButtonRxASCII = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonTxHEX = new System.Windows.Forms.RadioButton();
            this.radioButtonTxASCII = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageUART1.SuspendLayout();
            this.tabPageUART2.SuspendLayout();
            this.tabPage4GDTU.SuspendLayout();
            this.tabPageTelem.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tabPageCFG.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageFix3.SuspendLayout();
            this.groupBox11.SuspendLayout();
           
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxRx0
            // 
            this.richTextBoxRx0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRx0.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRx0.Location = new System.Drawing.Point(7, 7);
            this.richTextBoxRx0.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxRx0.Name = "richTextBoxRx0";
            this.richTextBoxRx0.Size = new System.Drawing.Size(678, 496);
            this.richTextBoxRx0.TabIndex = 1;
            this.richTextBoxRx0.Text = "";
            this.richTextBoxRx0.DoubleClick += new System.EventHandler(this.richTextBoxRx0_DoubleClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxCanBPS);
            this.groupBox5.Controls.Add(this.comboBoxUserBPS);
            this.groupBox5.Controls.Add(this.comboBoxTelemBPS);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(310, 104);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(234, 171);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "波特率";
            // 
            // textBoxCanBPS
            // 
            this.textBoxCanBPS.Location = new System.Drawing.Point(95, 47);
            this.textBoxCanBPS.Name = "textBoxCanBPS";
            this.textBoxCanBPS.Size = new System.Drawing.Size(102, 31);
            this.textBoxCanBPS.TabIndex = 23;
            this.textBoxCanBPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCanBPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCanBPS_KeyPress);
            // 
            // comboBoxUserBPS
            // 
            this.comboBoxUserBPS.FormattingEnabled = true;
            this.comboBoxUserBPS.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxUserBPS.Location = new System.Drawing.Point(95, 86);
            this.comboBoxUserBPS.Name = "comboBoxUserBPS";
            this.comboBoxUserBPS.Size = new System.Drawing.Size(102, 32);
            this.comboBoxUserBPS.TabIndex = 21;
            this.comboBoxUserBPS.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserBPS_SelectedIndexChanged);
            // 
            // comboBoxTelemBPS
            // 
            this.comboBoxTelemBPS.FormattingEnabled = true;
            this.comboBoxTelemBPS.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxTelemBPS.Location = new System.Drawing.Point(95, 126);
            this.comboBoxTelemBPS.Name = "comboBoxTelemBPS";
            this.comboBoxTelemBPS.Size = new System.Drawing.Size(102, 32);
            this.comboBoxTelemBPS.TabIndex = 19;
            this.comboBoxTelemBPS.SelectedIndexChanged += new System.EventHandler(this.comboBoxTelemBPS_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 24);
            this.label3.TabIndex = 22;
            this.label3.Text = "User:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 24);
            this.label2.TabIndex = 20;
            this.label2.Text = "Telem:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "CAN:";
            // 
            // comboBoxMsgODR
            // 
            this.comboBoxMsgODR.FormattingEnabled = true;
            this.comboBoxMsgODR.Items.AddRange(new object[] {
            "1Hz",
            "2Hz",
            "5Hz",
            "10Hz",
            "20Hz"});
            this.comboBoxMsgODR.Location = new System.Drawing.Point(93, 86);
            this.comboBoxMsgODR.Name = "comboBoxMsgODR";
            this.comboBoxMsgODR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxMsgODR.Size = new System.Drawing.Size(93, 32);
            this.comboBoxMsgODR.TabIndex = 0;
            this.comboBoxMsgODR.SelectedIndexChanged += new System.EventHandler(this.comboBoxMsgODR_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonMsgTypeUser);
            this.groupBox4.Controls.Add(this.radioButtonMsgTypeDefault);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(310, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(234, 81);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据模式";
            // 
            // radioButtonMsgTypeUser
            // 
            this.radioButtonMsgTypeUser.AutoSize = true;
            this.radioButtonMsgTypeUser.Location = new System.Drawing.Point(138, 36);
            this.radioButtonMsgTypeUser.Name = "radioButtonMsgTypeUser";
            this.radioButtonMsgTypeUser.Size = new System.Drawing.Size(85, 28);
            this.radioButtonMsgTypeUser.TabIndex = 1;
            this.radioButtonMsgTypeUser.TabStop = true;
            this.radioButtonMsgTypeUser.Text = "自定义";
            this.radioButtonMsgTypeUser.UseVisualStyleBackColor = true;
            this.radioButtonMsgTypeUser.CheckedChanged += new System.EventHandler(this.radioButtonMsgType_CheckedChanged);
            // 
            // radioButtonMsgTypeDefault
            // 
            this.radioButtonMsgTypeDefault.AutoSize = true;
            this.radioButtonMsgTypeDefault.Location = new System.Drawing.Point(26, 36);
            this.radioButtonMsgTypeDefault.Name = "radioButtonMsgTypeDefault";
            this.radioButtonMsgTypeDefault.Size = new System.Drawing.Size(67, 28);
            this.radioButtonMsgTypeDefault.TabIndex = 0;
            this.radioButtonMsgTypeDefault.TabStop = true;
            this.radioButtonMsgTypeDefault.Text = "默认";
            this.radioButtonMsgTypeDefault.UseVisualStyleBackColor = true;
            this.radioButtonMsgTypeDefault.CheckedChanged += new System.EventHandler(this.radioButtonMsgType_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonDevTypeBase);
            this.groupBox3.Controls.Add(this.radioButtonDevTypeRover);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(60, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 81);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备模式";
            // 
            // radioButtonDevTypeBase
            // 
            this.radioButtonDevTypeBase.AutoSize = true;
            this.radioButtonDevTypeBase.Location = new System.Drawing.Point(137, 36);
            this.radioButtonDevTypeBase.Name = "radioButtonDevTypeBase";
            this.radioButtonDevTypeBase.Size = new System.Drawing.Size(85, 28);
            this.radioButtonDevTypeBase.TabIndex = 1;
            this.radioButtonDevTypeBase.TabStop = true;
            this.radioButtonDevTypeBase.Text = "基站端";
            this.radioButtonDevTypeBase.UseVisualStyleBackColor = true;
            this.radioButtonDevTypeBase.CheckedChanged += new System.EventHandler(this.radioButtonDevType_CheckedChanged);
            // 
            // radioButtonDevTypeRover
            // 
            this.radioButtonDevTypeRover.AutoSize = true;
            this.radioButtonDevTypeRover.Location = new System.Drawing.Point(21, 36);
            this.radioButtonDevTypeRover.Name = "radioButtonDevTypeRover";
            this.radioButtonDevTypeRover.Size = new System.Drawing.Size(85, 28);
            this.radioButtonDevTypeRover.TabIndex = 0;
            this.radioButtonDevTypeRover.TabStop = true;
            this.radioButtonDevTypeRover.Text = "移动端";
            this.radioButtonDevTypeRover.UseVisualStyleBackColor = true;
            this.radioButtonDevTypeRover.CheckedChanged += new System.EventHandler(this.radioButtonDevType_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxOffset);
            this.groupBox2.Controls.Add(this.comboBoxMsgODR);
            this.groupBox2.Controls.Add(this.checkBoxMsgRPH);
            this.groupBox2.Controls.Add(this.checkBoxMsgFIX2);
            this.groupBox2.Controls.Add(this.checkBoxMsgHdg);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.刷新率);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(60, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(234, 171);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "默认数据";
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Location = new System.Drawing.Point(93, 127);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(93, 31);
            this.textBoxOffset.TabIndex = 25;
            this.textBoxOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOffset_KeyPress);
            // 
            // checkBoxMsgRPH
            // 
            this.checkBoxMsgRPH.AutoSize = true;
            this.checkBoxMsgRPH.Location = new System.Drawing.Point(11, 35);
            this.checkBoxMsgRPH.Name = "checkBoxMsgRPH";
            this.checkBoxMsgRPH.Size = new System.Drawing.Size(69, 28);
            this.checkBoxMsgRPH.TabIndex = 15;
            this.checkBoxMsgRPH.Text = "RPH";
            this.checkBoxMsgRPH.UseVisualStyleBackColor = true;
            this.checkBoxMsgRPH.CheckedChanged += new System.EventHandler(this.checkBoxMsgCtrl_CheckedChanged);
            // 
            // checkBoxMsgFIX2
            // 
            this.checkBoxMsgFIX2.AutoSize = true;
            this.checkBoxMsgFIX2.Location = new System.Drawing.Point(162, 35);
            this.checkBoxMsgFIX2.Name = "checkBoxMsgFIX2";
            this.checkBoxMsgFIX2.Size = new System.Drawing.Size(67, 28);
            this.checkBoxMsgFIX2.TabIndex = 14;
            this.checkBoxMsgFIX2.Text = "Fix2";
            this.checkBoxMsgFIX2.UseVisualStyleBackColor = true;
            this.checkBoxMsgFIX2.CheckedChanged += new System.EventHandler(this.checkBoxMsgCtrl_CheckedChanged);
            // 
            // checkBoxMsgHdg
            // 
            this.checkBoxMsgHdg.AutoSize = true;
            this.checkBoxMsgHdg.Location = new System.Drawing.Point(88, 35);
            this.checkBoxMsgHdg.Name = "checkBoxMsgHdg";
            this.checkBoxMsgHdg.Size = new System.Drawing.Size(70, 28);
            this.checkBoxMsgHdg.TabIndex = 0;
            this.checkBoxMsgHdg.Text = "Hdg";
            this.checkBoxMsgHdg.UseVisualStyleBackColor = true;
            this.checkBoxMsgHdg.CheckedChanged += new System.EventHandler(this.checkBoxMsgCtrl_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 24);
            this.label4.TabIndex = 24;
            this.label4.Text = "Offset:";
            // 
            // 刷新率
            // 
            this.刷新率.AutoSize = true;
            this.刷新率.Location = new System.Drawing.Point(35, 90);
            this.刷新率.Name = "刷新率";
            this.刷新率.Size = new System.Drawing.Size(55, 24);
            this.刷新率.TabIndex = 16;
            this.刷新率.Text = "ODR:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageUART1);
            this.tabControl1.Controls.Add(this.tabPageUART2);
            this.tabControl1.Controls.Add(this.tabPage4GDTU);
            this.tabControl1.Controls.Add(this.tabPageTelem);
            this.tabControl1.Controls.Add(this.tabPageUser);
            this.tabControl1.Controls.Add(this.tabPageCFG);
            this.tabControl1.Controls.Add(this.tabPageFix3);
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(233, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 649);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // tabPageUART1
            // 
            this.tabPageUART1.Controls.Add(this.button0Send);
            this.tabPageUART1.Controls.Add(this.richTextBoxTx0);
            this.tabPageUART1.Controls.Add(this.richTextBoxRx0);
            this.tabPageUART1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageUART1.Location = new System.Drawing.Point(4, 33);
            this.tabPageUART1.Name = "tabPageUART1";
            this.tabPageUART1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUART1.Size = new System.Drawing.Size(692, 612);
            this.tabPageUART1.TabIndex = 0;
            this.tabPageUART1.Text = "UART1";
            this.tabPageUART1.UseVisualStyleBackColor = true;
            // 
            // button0Send
            // 
            this.button0Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button0Send.Location = new System.Drawing.Point(595, 535);
            this.button0Send.Name = "button0Send";
            this.button0Send.Size = new System.Drawing.Size(75, 40);
            this.button0Send.TabIndex = 5;
            this.button0Send.Text = "发送";
            this.button0Send.UseVisualStyleBackColor = true;
            this.button0Send.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // richTextBoxTx0
            // 
            this.richTextBoxTx0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTx0.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTx0.Location = new System.Drawing.Point(7, 511);
            this.richTextBoxTx0.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxTx0.Name = "richTextBoxTx0";
            this.richTextBoxTx0.Size = new System.Drawing.Size(572, 92);
            this.richTextBoxTx0.TabIndex = 4;
            this.richTextBoxTx0.Text = "";
            this.richTextBoxTx0.TextChanged += new System.EventHandler(this.richTextBoxTx0_TextChanged);
            // 
            // tabPageUART2
            // 
            this.tabPageUART2.Controls.Add(this.button1Send);
            this.tabPageUART2.Controls.Add(this.richTextBoxTx1);
            this.tabPageUART2.Controls.Add(this.richTextBoxRx1);
            this.tabPageUART2.Location = new System.Drawing.Point(4, 33);
            this.tabPageUART2.Name = "tabPageUART2";
            this.tabPageUART2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUART2.Size = new System.Drawing.Size(692, 612);
            this.tabPageUART2.TabIndex = 1;
            this.tabPageUART2.Text = "UART2";
            this.tabPageUART2.UseVisualStyleBackColor = true;
            // 
            // button1Send
            // 
            this.button1Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Send.Location = new System.Drawing.Point(595, 535);
            this.button1Send.Name = "button1Send";
            this.button1Send.Size = new System.Drawing.Size(75, 40);
            this.button1Send.TabIndex = 7;
            this.button1Send.Text = "发送";
            this.button1Send.UseVisualStyleBackColor = true;
            this.button1Send.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // richTextBoxTx1
            // 
            this.richTextBoxTx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTx1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTx1.Location = new System.Drawing.Point(7, 511);
            this.richTextBoxTx1.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxTx1.Name = "richTextBoxTx1";
            this.richTextBoxTx1.Size = new System.Drawing.Size(572, 92);
            this.richTextBoxTx1.TabIndex = 6;
            this.richTextBoxTx1.Text = "";
            this.richTextBoxTx1.TextChanged += new System.EventHandler(this.richTextBoxTx1_TextChanged);
            // 
            // richTextBoxRx1
            // 
            this.richTextBoxRx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRx1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRx1.Location = new System.Drawing.Point(7, 7);
            this.richTextBoxRx1.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxRx1.Name = "richTextBoxRx1";
            this.richTextBoxRx1.Size = new System.Drawing.Size(678, 496);
            this.richTextBoxRx1.TabIndex = 2;
            this.richTextBoxRx1.Text = "";
            this.richTextBoxRx1.DoubleClick += new System.EventHandler(this.richTextBoxRx1_DoubleClick);
            // 
            // tabPage4GDTU
            // 
            this.tabPage4GDTU.Controls.Add(this.button2Send);
            this.tabPage4GDTU.Controls.Add(this.richTextBoxTx2);
            this.tabPage4GDTU.Controls.Add(this.richTextBoxRx2);
            this.tabPage4GDTU.Location = new System.Drawing.Point(4, 33);
            this.tabPage4GDTU.Name = "tabPage4GDTU";
            this.tabPage4GDTU.Size = new System.Drawing.Size(692, 612);
            this.tabPage4GDTU.TabIndex = 2;
            this.tabPage4GDTU.Text = "4GDTU";
            this.tabPage4GDTU.UseVisualStyleBackColor = true;
            // 
            // button2Send
            // 
            this.button2Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Send.Location = new System.Drawing.Point(595, 535);
            this.button2Send.Name = "button2Send";
            this.button2Send.Size = new System.Drawing.Size(75, 40);
            this.button2Send.TabIndex = 7;
            this.button2Send.Text = "发送";
            this.button2Send.UseVisualStyleBackColor = true;
            this.button2Send.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // richTextBoxTx2
            // 
            this.richTextBoxTx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTx2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTx2.Location = new System.Drawing.Point(7, 511);
            this.richTextBoxTx2.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxTx2.Name = "richTextBoxTx2";
            this.richTextBoxTx2.Size = new System.Drawing.Size(572, 92);
            this.richTextBoxTx2.TabIndex = 6;
            this.richTextBoxTx2.Text = "";
            this.richTextBoxTx2.TextChanged += new System.EventHandler(this.richTextBoxTx2_TextChanged);
            // 
            // richTextBoxRx2
            // 
            this.richTextBoxRx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRx2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRx2.Location = new System.Drawing.Point(7, 7);
            this.richTextBoxRx2.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxRx2.Name = "richTextBoxRx2";
            this.richTextBoxRx2.Size = new System.Drawing.Size(678, 496);
            this.richTextBoxRx2.TabIndex = 2;
            this.richTextBoxRx2.Text = "";
            this.richTextBoxRx2.DoubleClick += new System.EventHandler(this.richTextBoxRx2_DoubleClick);
            // 
            // tabPageTelem
            // 
            this.tabPageTelem.Controls.Add(this.button3Send);
            this.tabPageTelem.Controls.Add(this.richTextBoxTx3);
            this.tabPageTelem.Controls.Add(this.richTextBoxRx3);
            this.tabPageTelem.Location = new System.Drawing.Point(4, 33);
            this.tabPageTelem.Name = "tabPageTelem";
            this.tabPageTelem.Size = new System.Drawing.Size(692, 612);
            this.tabPageTelem.TabIndex = 3;
            this.tabPageTelem.Text = "TELEM";
            this.tabPageTelem.UseVisualStyleBackColor = true;
            // 
            // button3Send
            // 
            this.button3Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Send.Location = new System.Drawing.Point(595, 535);
            this.button3Send.Name = "button3Send";
            this.button3Send.Size = new System.Drawing.Size(75, 40);
            this.button3Send.TabIndex = 7;
            this.button3Send.Text = "发送";
            this.button3Send.UseVisualStyleBackColor = true;
            this.button3Send.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // richTextBoxTx3
            // 
            this.richTextBoxTx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTx3.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTx3.Location = new System.Drawing.Point(7, 511);
            this.richTextBoxTx3.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxTx3.Name = "richTextBoxTx3";
            this.richTextBoxTx3.Size = new System.Drawing.Size(572, 92);
            this.richTextBoxTx3.TabIndex = 6;
            this.richTextBoxTx3.Text = "";
            this.richTextBoxTx3.TextChanged += new System.EventHandler(this.richTextBoxTx3_TextChanged);
            // 
            // richTextBoxRx3
            // 
            this.richTextBoxRx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRx3.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRx3.Location = new System.Drawing.Point(7, 7);
            this.richTextBoxRx3.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxRx3.Name = "richTextBoxRx3";
            this.richTextBoxRx3.Size = new System.Drawing.Size(678, 496);
            this.richTextBoxRx3.TabIndex = 2;
            this.richTextBoxRx3.Text = "";
            this.richTextBoxRx3.DoubleClick += new System.EventHandler(this.richTextBoxRx3_DoubleClick);
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.button4Send);
            this.tabPageUser.Controls.Add(this.richTextBoxTx4);
            this.tabPageUser.Controls.Add(this.richTextBoxRx4);
            this.tabPageUser.Location = new System.Drawing.Point(4, 33);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(692, 612);
            this.tabPageUser.TabIndex = 4;
            this.tabPageUser.Text = "USER";
            this.tabPageUser.UseVisualStyleBackColor = true;
            // 
            // button4Send
            // 
            this.button4Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Send.Location = new System.Drawing.Point(595, 535);
            this.button4Send.Name = "button4Send";
            this.button4Send.Size = new System.Drawing.Size(75, 40);
            this.button4Send.TabIndex = 7;
            this.button4Send.Text = "发送";
            this.button4Send.UseVisualStyleBackColor = true;
            this.button4Send.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // richTextBoxTx4
            // 
            this.richTextBoxTx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTx4.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTx4.Location = new System.Drawing.Point(7, 511);
            this.richTextBoxTx4.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxTx4.Name = "richTextBoxTx4";
            this.richTextBoxTx4.Size = new System.Drawing.Size(572, 92);
            this.richTextBoxTx4.TabIndex = 6;
            this.richTextBoxTx4.Text = "";
            this.richTextBoxTx4.TextChanged += new System.EventHandler(this.richTextBoxTx4_TextChanged);
            // 
            // richTextBoxRx4
            // 
            this.richTextBoxRx4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxRx4.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRx4.Location = new System.Drawing.Point(7, 7);
            this.richTextBoxRx4.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxRx4.Name = "richTextBoxRx4";
            this.richTextBoxRx4.Size = new System.Drawing.Size(678, 499);
            this.richTextBoxRx4.TabIndex = 2;
            this.richTextBoxRx4.Text = "";
            this.richTextBoxRx4.DoubleClick += new System.EventHandler(this.richTextBoxRx4_DoubleClick);
            // 
            // tabPageCFG
            // 
            this.tabPageCFG.Controls.Add(this.groupBox10);
            this.tabPageCFG.Controls.Add(this.groupBox9);
            this.tabPageCFG.Controls.Add(this.buttonParamSave);
            this.tabPageCFG.Controls.Add(this.buttonParamRead);
            this.tabPageCFG.Controls.Add(this.groupBox1);
            this.tabPageCFG.Controls.Add(this.groupBox3);
            this.tabPageCFG.Controls.Add(this.groupBox5);
            this.tabPageCFG.Controls.Add(this.groupBox4);
            this.tabPageCFG.Controls.Add(this.groupBox2);
            this.tabPageCFG.Location = new System.Drawing.Point(4, 33);
            this.tabPageCFG.Name = "tabPageCFG";
            this.tabPageCFG.Size = new System.Drawing.Size(692, 612);
            this.tabPageCFG.TabIndex = 5;
            this.tabPageCFG.Text = "配置";
            this.tabPageCFG.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.labelDevSN);
            this.groupBox10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.Location = new System.Drawing.Point(554, 17);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(117, 81);
            this.groupBox10.TabIndex = 23;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "序列号";
            // 
            // labelDevSN
            // 
            this.labelDevSN.AutoSize = true;
            this.labelDevSN.Location = new System.Drawing.Point(5, 41);
            this.labelDevSN.Name = "labelDevSN";
            this.labelDevSN.Size = new System.Drawing.Size(90, 24);
            this.labelDevSN.TabIndex = 19;
            this.labelDevSN.Text = "FFFFFFFF";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBoxMqttPort);
            this.groupBox9.Controls.Add(this.textBoxMqttDomainName);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.Location = new System.Drawing.Point(60, 464);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(484, 138);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "MQTT";
            // 
            // textBoxMqttPort
            // 
            this.textBoxMqttPort.Location = new System.Drawing.Point(76, 91);
            this.textBoxMqttPort.Name = "textBoxMqttPort";
            this.textBoxMqttPort.Size = new System.Drawing.Size(138, 31);
            this.textBoxMqttPort.TabIndex = 25;
            this.textBoxMqttPort.Text = "1234";
            this.textBoxMqttPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMqttPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMqttPort_KeyPress);
            // 
            // textBoxMqttDomainName
            // 
            this.textBoxMqttDomainName.Location = new System.Drawing.Point(76, 45);
            this.textBoxMqttDomainName.Name = "textBoxMqttDomainName";
            this.textBoxMqttDomainName.Size = new System.Drawing.Size(397, 31);
            this.textBoxMqttDomainName.TabIndex = 23;
            this.textBoxMqttDomainName.Text = "test.com";
            this.textBoxMqttDomainName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMqttDomainName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMqttDomainName_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 24);
            this.label13.TabIndex = 20;
            this.label13.Text = "端口:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 24);
            this.label14.TabIndex = 18;
            this.label14.Text = "域名:";
            // 
            // buttonParamSave
            // 
            this.buttonParamSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParamSave.Location = new System.Drawing.Point(563, 554);
            this.buttonParamSave.Name = "buttonParamSave";
            this.buttonParamSave.Size = new System.Drawing.Size(108, 40);
            this.buttonParamSave.TabIndex = 21;
            this.buttonParamSave.Text = "参数保存";
            this.buttonParamSave.UseVisualStyleBackColor = true;
            this.buttonParamSave.Click += new System.EventHandler(this.buttonParamSave_Click);
            // 
            // buttonParamRead
            // 
            this.buttonParamRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParamRead.Location = new System.Drawing.Point(563, 492);
            this.buttonParamRead.Name = "buttonParamRead";
            this.buttonParamRead.Size = new System.Drawing.Size(108, 40);
            this.buttonParamRead.TabIndex = 20;
            this.buttonParamRead.Text = "参数读取";
            this.buttonParamRead.UseVisualStyleBackColor = true;
            this.buttonParamRead.Click += new System.EventHandler(this.buttonParamRead_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxNtripAccountPswd);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxNtripAccountName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxNtripPort);
            this.groupBox1.Controls.Add(this.textBoxNtripMountName);
            this.groupBox1.Controls.Add(this.textBoxNtripDomainName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(60, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 175);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CORS";
            // 
            // textBoxNtripAccountPswd
            // 
            this.textBoxNtripAccountPswd.Location = new System.Drawing.Point(335, 132);
            this.textBoxNtripAccountPswd.Name = "textBoxNtripAccountPswd";
            this.textBoxNtripAccountPswd.Size = new System.Drawing.Size(138, 31);
            this.textBoxNtripAccountPswd.TabIndex = 29;
            this.textBoxNtripAccountPswd.Text = "123456";
            this.textBoxNtripAccountPswd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNtripAccountPswd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNtripAccountPswd_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(285, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 24);
            this.label9.TabIndex = 28;
            this.label9.Text = "密码:";
            // 
            // textBoxNtripAccountName
            // 
            this.textBoxNtripAccountName.Location = new System.Drawing.Point(75, 132);
            this.textBoxNtripAccountName.Name = "textBoxNtripAccountName";
            this.textBoxNtripAccountName.Size = new System.Drawing.Size(188, 31);
            this.textBoxNtripAccountName.TabIndex = 27;
            this.textBoxNtripAccountName.Text = "qx001";
            this.textBoxNtripAccountName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNtripAccountName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNtripAccountName_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 24);
            this.label8.TabIndex = 26;
            this.label8.Text = "账号:";
            // 
            // textBoxNtripPort
            // 
            this.textBoxNtripPort.Location = new System.Drawing.Point(335, 91);
            this.textBoxNtripPort.Name = "textBoxNtripPort";
            this.textBoxNtripPort.Size = new System.Drawing.Size(138, 31);
            this.textBoxNtripPort.TabIndex = 25;
            this.textBoxNtripPort.Text = "8002";
            this.textBoxNtripPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNtripPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNtripPort_KeyPress);
            // 
            // textBoxNtripMountName
            // 
            this.textBoxNtripMountName.Location = new System.Drawing.Point(75, 91);
            this.textBoxNtripMountName.Name = "textBoxNtripMountName";
            this.textBoxNtripMountName.Size = new System.Drawing.Size(188, 31);
            this.textBoxNtripMountName.TabIndex = 24;
            this.textBoxNtripMountName.Text = "AUTO";
            this.textBoxNtripMountName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNtripMountName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNtripMountName_KeyPress);
            // 
            // textBoxNtripDomainName
            // 
            this.textBoxNtripDomainName.Location = new System.Drawing.Point(76, 45);
            this.textBoxNtripDomainName.Name = "textBoxNtripDomainName";
            this.textBoxNtripDomainName.Size = new System.Drawing.Size(397, 31);
            this.textBoxNtripDomainName.TabIndex = 23;
            this.textBoxNtripDomainName.Text = "rtk.ntrip.qxwz.com";
            this.textBoxNtripDomainName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNtripDomainName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNtripDomainName_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 24);
            this.label5.TabIndex = 22;
            this.label5.Text = "挂载点:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(285, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 24);
            this.label6.TabIndex = 20;
            this.label6.Text = "端口:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 24);
            this.label7.TabIndex = 18;
            this.label7.Text = "域名:";
            // 
            // tabPageFix3
            // 
            this.tabPageFix3.Controls.Add(this.label10);
            this.tabPageFix3.Controls.Add(this.textBoxFix3SavePath);
            this.tabPageFix3.Controls.Add(this.buttonFix3Save);
            this.tabPageFix3.Controls.Add(this.groupBox11);
            this.tabPageFix3.Location = new System.Drawing.Point(4, 33);
            this.tabPageFix3.Name = "tabPageFix3";
            this.tabPageFix3.Size = new System.Drawing.Size(692, 612);
            this.tabPageFix3.TabIndex = 6;
            this.tabPageFix3.Text = "FIX3";
            this.tabPageFix3.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 316);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 24);
            this.label10.TabIndex = 27;
            // 
            // textBoxFix3SavePath
            // 
            this.textBoxFix3SavePath.Location = new System.Drawing.Point(3, 313);
            this.textBoxFix3SavePath.Name = "textBoxFix3SavePath";
            this.textBoxFix3SavePath.Size = new System.Drawing.Size(529, 31);
            this.textBoxFix3SavePath.TabIndex = 24;
            this.textBoxFix3SavePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonFix3Save
            // 
            this.buttonFix3Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFix3Save.Location = new System.Drawing.Point(560, 308);
            this.buttonFix3Save.Name = "buttonFix3Save";
            this.buttonFix3Save.Size = new System.Drawing.Size(108, 40);
            this.buttonFix3Save.TabIndex = 21;
            this.buttonFix3Save.Text = "数据保存";
            this.buttonFix3Save.UseVisualStyleBackColor = true;
            this.buttonFix3Save.Click += new System.EventHandler(this.buttonFix3Save_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.labelFix3FixType);
            this.groupBox11.Controls.Add(this.labelFix3SatNum);
            this.groupBox11.Controls.Add(this.labelFix3HDOP);
            this.groupBox11.Controls.Add(this.labelFix3VDOP);
            this.groupBox11.Controls.Add(this.labelFix3PDOP);
            this.groupBox11.Controls.Add(this.labelFix3VelAccD);
            this.groupBox11.Controls.Add(this.labelFix3VelAccE);
            this.groupBox11.Controls.Add(this.labelFix3VelAccN);
            this.groupBox11.Controls.Add(this.labelFix3PosAccD);
            this.groupBox11.Controls.Add(this.labelFix3PosAccE);
            this.groupBox11.Controls.Add(this.labelFix3PosAccN);
            this.groupBox11.Controls.Add(this.labelFix3HdgAcc);
            this.groupBox11.Controls.Add(this.labelFix3Heading);
            this.groupBox11.Controls.Add(this.labelFix3VelD);
            this.groupBox11.Controls.Add(this.labelFix3VelE);
            this.groupBox11.Controls.Add(this.labelFix3VelN);
            this.groupBox11.Controls.Add(this.labelFix3UTC);
            this.groupBox11.Controls.Add(this.labelFix3Alt);
            this.groupBox11.Controls.Add(this.labelFix3Lon);
            this.groupBox11.Controls.Add(this.labelFix3Lat);
            this.groupBox11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox11.Location = new System.Drawing.Point(3, 15);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(678, 278);
            this.groupBox11.TabIndex = 16;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "FIX3数据";
            // 
            // labelFix3FixType
            // 
            this.labelFix3FixType.AutoSize = true;
            this.labelFix3FixType.Location = new System.Drawing.Point(468, 231);
            this.labelFix3FixType.Name = "labelFix3FixType";
            this.labelFix3FixType.Size = new System.Drawing.Size(101, 24);
            this.labelFix3FixType.TabIndex = 46;
            this.labelFix3FixType.Text = "FixType : 0";
            // 
            // labelFix3SatNum
            // 
            this.labelFix3SatNum.AutoSize = true;
            this.labelFix3SatNum.Location = new System.Drawing.Point(464, 205);
            this.labelFix3SatNum.Name = "labelFix3SatNum";
            this.labelFix3SatNum.Size = new System.Drawing.Size(105, 24);
            this.labelFix3SatNum.TabIndex = 45;
            this.labelFix3SatNum.Text = "SatNum : 0";
            // 
            // labelFix3HDOP
            // 
            this.labelFix3HDOP.AutoSize = true;
            this.labelFix3HDOP.Location = new System.Drawing.Point(479, 84);
            this.labelFix3HDOP.Name = "labelFix3HDOP";
            this.labelFix3HDOP.Size = new System.Drawing.Size(115, 24);
            this.labelFix3HDOP.TabIndex = 44;
            this.labelFix3HDOP.Text = "HDOP : 99.9";
            // 
            // labelFix3VDOP
            // 
            this.labelFix3VDOP.AutoSize = true;
            this.labelFix3VDOP.Location = new System.Drawing.Point(481, 58);
            this.labelFix3VDOP.Name = "labelFix3VDOP";
            this.labelFix3VDOP.Size = new System.Drawing.Size(113, 24);
            this.labelFix3VDOP.TabIndex = 43;
            this.labelFix3VDOP.Text = "VDOP : 99.9";
            // 
            // labelFix3PDOP
            // 
            this.labelFix3PDOP.AutoSize = true;
            this.labelFix3PDOP.Location = new System.Drawing.Point(482, 32);
            this.labelFix3PDOP.Name = "labelFix3PDOP";
            this.labelFix3PDOP.Size = new System.Drawing.Size(112, 24);
            this.labelFix3PDOP.TabIndex = 42;
            this.labelFix3PDOP.Text = "PDOP : 99.9";
            // 
            // labelFix3VelAccD
            // 
            this.labelFix3VelAccD.AutoSize = true;
            this.labelFix3VelAccD.Location = new System.Drawing.Point(266, 173);
            this.labelFix3VelAccD.Name = "labelFix3VelAccD";
            this.labelFix3VelAccD.Size = new System.Drawing.Size(107, 24);
            this.labelFix3VelAccD.TabIndex = 41;
            this.labelFix3VelAccD.Text = "VelAccD : 0";
            // 
            // labelFix3VelAccE
            // 
            this.labelFix3VelAccE.AutoSize = true;
            this.labelFix3VelAccE.Location = new System.Drawing.Point(265, 147);
            this.labelFix3VelAccE.Name = "labelFix3VelAccE";
            this.labelFix3VelAccE.Size = new System.Drawing.Size(108, 24);
            this.labelFix3VelAccE.TabIndex = 40;
            this.labelFix3VelAccE.Text = "VelAccE  : 0";
            // 
            // labelFix3VelAccN
            // 
            this.labelFix3VelAccN.AutoSize = true;
            this.labelFix3VelAccN.Location = new System.Drawing.Point(265, 121);
            this.labelFix3VelAccN.Name = "labelFix3VelAccN";
            this.labelFix3VelAccN.Size = new System.Drawing.Size(108, 24);
            this.labelFix3VelAccN.TabIndex = 39;
            this.labelFix3VelAccN.Text = "VelAccN : 0";
            // 
            // labelFix3PosAccD
            // 
            this.labelFix3PosAccD.AutoSize = true;
            this.labelFix3PosAccD.Location = new System.Drawing.Point(263, 84);
            this.labelFix3PosAccD.Name = "labelFix3PosAccD";
            this.labelFix3PosAccD.Size = new System.Drawing.Size(110, 24);
            this.labelFix3PosAccD.TabIndex = 38;
            this.labelFix3PosAccD.Text = "PosAccD : 0";
            // 
            // labelFix3PosAccE
            // 
            this.labelFix3PosAccE.AutoSize = true;
            this.labelFix3PosAccE.Location = new System.Drawing.Point(262, 58);
            this.labelFix3PosAccE.Name = "labelFix3PosAccE";
            this.labelFix3PosAccE.Size = new System.Drawing.Size(111, 24);
            this.labelFix3PosAccE.TabIndex = 37;
            this.labelFix3PosAccE.Text = "PosAccE  : 0";
            // 
            // labelFix3PosAccN
            // 
            this.labelFix3PosAccN.AutoSize = true;
            this.labelFix3PosAccN.Location = new System.Drawing.Point(262, 32);
            this.labelFix3PosAccN.Name = "labelFix3PosAccN";
            this.labelFix3PosAccN.Size = new System.Drawing.Size(111, 24);
            this.labelFix3PosAccN.TabIndex = 36;
            this.labelFix3PosAccN.Text = "PosAccN : 0";
            // 
            // labelFix3HdgAcc
            // 
            this.labelFix3HdgAcc.AutoSize = true;
            this.labelFix3HdgAcc.Location = new System.Drawing.Point(464, 147);
            this.labelFix3HdgAcc.Name = "labelFix3HdgAcc";
            this.labelFix3HdgAcc.Size = new System.Drawing.Size(104, 24);
            this.labelFix3HdgAcc.TabIndex = 35;
            this.labelFix3HdgAcc.Text = "HdgAcc : 0";
            // 
            // labelFix3Heading
            // 
            this.labelFix3Heading.AutoSize = true;
            this.labelFix3Heading.Location = new System.Drawing.Point(459, 121);
            this.labelFix3Heading.Name = "labelFix3Heading";
            this.labelFix3Heading.Size = new System.Drawing.Size(109, 24);
            this.labelFix3Heading.TabIndex = 34;
            this.labelFix3Heading.Text = "Heading : 0";
            // 
            // labelFix3VelD
            // 
            this.labelFix3VelD.AutoSize = true;
            this.labelFix3VelD.Location = new System.Drawing.Point(29, 173);
            this.labelFix3VelD.Name = "labelFix3VelD";
            this.labelFix3VelD.Size = new System.Drawing.Size(76, 24);
            this.labelFix3VelD.TabIndex = 33;
            this.labelFix3VelD.Text = "VelD : 0";
            // 
            // labelFix3VelE
            // 
            this.labelFix3VelE.AutoSize = true;
            this.labelFix3VelE.Location = new System.Drawing.Point(28, 147);
            this.labelFix3VelE.Name = "labelFix3VelE";
            this.labelFix3VelE.Size = new System.Drawing.Size(77, 24);
            this.labelFix3VelE.TabIndex = 32;
            this.labelFix3VelE.Text = "VelE  : 0";
            // 
            // labelFix3VelN
            // 
            this.labelFix3VelN.AutoSize = true;
            this.labelFix3VelN.Location = new System.Drawing.Point(28, 121);
            this.labelFix3VelN.Name = "labelFix3VelN";
            this.labelFix3VelN.Size = new System.Drawing.Size(77, 24);
            this.labelFix3VelN.TabIndex = 31;
            this.labelFix3VelN.Text = "VelN : 0";
            // 
            // labelFix3UTC
            // 
            this.labelFix3UTC.AutoSize = true;
            this.labelFix3UTC.Location = new System.Drawing.Point(33, 232);
            this.labelFix3UTC.Name = "labelFix3UTC";
            this.labelFix3UTC.Size = new System.Drawing.Size(257, 24);
            this.labelFix3UTC.TabIndex = 30;
            this.labelFix3UTC.Text = "UTC : 2025/12/12    14:15:31";
            // 
            // labelFix3Alt
            // 
            this.labelFix3Alt.AutoSize = true;
            this.labelFix3Alt.Location = new System.Drawing.Point(45, 84);
            this.labelFix3Alt.Name = "labelFix3Alt";
            this.labelFix3Alt.Size = new System.Drawing.Size(60, 24);
            this.labelFix3Alt.TabIndex = 28;
            this.labelFix3Alt.Text = "Alt : 0";
            // 
            // labelFix3Lon
            // 
            this.labelFix3Lon.AutoSize = true;
            this.labelFix3Lon.Location = new System.Drawing.Point(39, 58);
            this.labelFix3Lon.Name = "labelFix3Lon";
            this.labelFix3Lon.Size = new System.Drawing.Size(66, 24);
            this.labelFix3Lon.TabIndex = 27;
            this.labelFix3Lon.Text = "Lon : 0";
            // 
            // labelFix3Lat
            // 
            this.labelFix3Lat.AutoSize = true;
            this.labelFix3Lat.Location = new System.Drawing.Point(44, 32);
            this.labelFix3Lat.Name = "labelFix3Lat";
            this.labelFix3Lat.Size = new System.Drawing.Size(61, 24);
            this.labelFix3Lat.TabIndex = 26;
            this.labelFix3Lat.Text = "Lat : 0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxSerialPort);
            this.groupBox6.Controls.Add(this.buttonSerialControl);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(12, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(215, 151);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "端口";
            // 
            // cbxSerialPort
            // 
            this.cbxSerialPort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSerialPort.FormattingEnabled = true;
            this.cbxSerialPort.Location = new System.Drawing.Point(8, 35);
            this.cbxSerialPort.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSerialPort.Name = "cbxSerialPort";
            this.cbxSerialPort.Size = new System.Drawing.Size(200, 31);
            this.cbxSerialPort.TabIndex = 6;
            // 
            // buttonSerialControl
            // 
            this.buttonSerialControl.BackColor = System.Drawing.Color.DarkRed;
            this.buttonSerialControl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSerialControl.ForeColor = System.Drawing.Color.Transparent;
            this.buttonSerialControl.Location = new System.Drawing.Point(127, 90);
            this.buttonSerialControl.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSerialControl.Name = "buttonSerialControl";
            this.buttonSerialControl.Size = new System.Drawing.Size(80, 40);
            this.buttonSerialControl.TabIndex = 4;
            this.buttonSerialControl.Text = "打开";
            this.buttonSerialControl.UseVisualStyleBackColor = false;
            this.buttonSerialControl.Click += new System.EventHandler(this.buttonSerialControl_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxNewLine);
            this.groupBox7.Controls.Add(this.radioButtonRxHEX);
            this.groupBox7.Controls.Add(this.radioButtonRxASCII);
            this.groupBox7.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(12, 169);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(215, 139);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "接收";
            // 
            // checkBoxNewLine
            // 
            this.checkBoxNewLine.AutoSize = true;
            this.checkBoxNewLine.Location = new System.Drawing.Point(19, 88);
            this.checkBoxNewLine.Name = "checkBoxNewLine";
            this.checkBoxNewLine.Size = new System.Drawing.Size(104, 28);
            this.checkBoxNewLine.TabIndex = 16;
            this.checkBoxNewLine.Text = "自动换行";
            this.checkBoxNewLine.UseVisualStyleBackColor = true;
            // 
            // radioButtonRxHEX
            // 
            this.radioButtonRxHEX.AutoSize = true;
            this.radioButtonRxHEX.Location = new System.Drawing.Point(127, 36);
            this.radioButtonRxHEX.Name = "radioButtonRxHEX";
            this.radioButtonRxHEX.Size = new System.Drawing.Size(64, 28);
            this.radioButtonRxHEX.TabIndex = 1;
            this.radioButtonRxHEX.Text = "Hex";
            this.radioButtonRxHEX.UseVisualStyleBackColor = true;
            // 
            // radioButtonRxASCII
            // 
            this.radioButtonRxASCII.AutoSize = true;
            this.radioButtonRxASCII.Checked = true;
            this.radioButtonRxASCII.Location = new System.Drawing.Point(19, 36);
            this.radioButtonRxASCII.Name = "radioButtonRxASCII";
            this.radioButtonRxASCII.Size = new System.Drawing.Size(76, 28);
            this.radioButtonRxASCII.TabIndex = 0;
            this.radioButtonRxASCII.TabStop = true;
            this.radioButtonRxASCII.Text = "ASCII";
            this.radioButtonRxASCII.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonTxHEX);
            this.groupBox8.Controls.Add(this.radioButtonTxASCII);
            this.groupBox8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.Location = new System.Drawing.Point(12, 320);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(215, 88);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "发送";
            // 
            // radioButtonTxHEX
            // 
            this.radioButtonTxHEX.AutoSize = true;
            this.radioButtonTxHEX.Location = new System.Drawing.Point(127, 36);
            this.radioButtonTxHEX.Name = "radioButtonTxHEX";
            this.radioButtonTxHEX.Size = new System.Drawing.Size(64, 28);
            this.radioButtonTxHEX.TabIndex = 1;
            this.radioButtonTxHEX.TabStop = true;
            this.radioButtonTxHEX.Text = "Hex";
            this.radioButtonTxHEX.UseVisualStyleBackColor = true;
            // 
            // radioButtonTxASCII
            // 
            this.radioButtonTxASCII.AutoSize = true;
            this.radioButtonTxASCII.Checked = true;
            this.radioButtonTxASCII.Location = new System.Drawing.Point(19, 36);
            this.radioButtonTxASCII.Name = "radioButtonTxASCII";
            this.radioButtonTxASCII.Size = new System.Drawing.Size(76, 28);
            this.radioButtonTxASCII.TabIndex = 0;
            this.radioButtonTxASCII.TabStop = true;
            this.radioButtonTxASCII.Text = "ASCII";
            this.radioButtonTxASCII.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(938, 665);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "RTK-Manager-V1.5";
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageUART1.ResumeLayout(false);
            this.tabPageUART2.ResumeLayout(false);
            this.tabPage4GDTU.ResumeLayout(false);
            this.tabPageTelem.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageCFG.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageFix3.ResumeLayout(false);
            this.tabPageFix3.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

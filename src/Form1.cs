/*
 * Turns a serial connection into a terminal and a parameter editor for the device on the other
 * end. A 20 ms timer does most of the work. It drains the port, echoes the bytes to the receive
 * box of the active tab, and piles them into ulinkRxBuffer. On the first tick that finds the port
 * idle, it parses that pile once with uLink; a message with id 1063 is decoded as Fix3, shown in
 * the FIX3 labels and optionally appended to a CSV file. The configuration controls mirror the
 * shared RegistersX.Registers.regTable: ULinkParamRead fills them from a bulk register read while
 * paramUpdateLocked is set, and each user edit updates the table and then sends those registers
 * back through ULinkRegWrite. Register traffic and AT commands both go through Tranfer, which
 * empties the port's input first and reuses rxBuffer, on the same UI thread as the timer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace IAPTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 lookup of a top-level window by class and/or title; a null class matches any
        /// class, so only the title decides.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Win32 call that queues a message for a window and returns without waiting for it to be
        /// handled.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Largest number of bytes taken from the port in one Read, and the size of rxBuffer and
        /// txBuffer; ulinkRxBuffer holds twice this.
        /// </summary>
        private const int BUFFER_SIZE = 1024;
        //==============
        private const byte REG_CMD_READ = 0x10;
        /// <summary>
        /// Message id the device answers a register read with; ULinkRegRead accepts a reply only
        /// when the parsed id equals this.
        /// </summary>
        private const byte REG_CMD_RACK = 0x11;
        /// <summary>
        /// Command byte handed to ulink.Packet for register writes; ULinkRegWrite waits for a reply
        /// whose id is REG_CMD_WACK.
        /// </summary>
        private const byte REG_CMD_WRITE = 0x20;
        private const byte REG_CMD_WACK = 0x21;
        private const byte REG_CMD_NONE = 0x00;
        //==============
        public const int WM_CLOSE = 0x10; //关闭对话框的消息值
        /// <summary>
        /// Shared scratch buffer: timer reads land here, Tranfer replies land here, and
        /// ULinkParamRead reuses it to pull string registers out of the table, so its contents only
        /// last until the next of those uses.
        /// </summary>
        private byte[] rxBuffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Holds the packet built by ulink.Packet just before Tranfer sends it.
        /// </summary>
        private byte[] txBuffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// One parser and packet builder shared by the timer's Fix3 parsing and the register
        /// read/write replies; ulink.msg holds whichever message was parsed last.
        /// </summary>
        private Protocol.uLink ulink = new Protocol.uLink();
        /// <summary>
        /// While true, the CheckedChanged and SelectedIndexChanged handlers skip their writes, so
        /// filling the controls from device values does not echo them back to the device.
        /// </summary>
        private bool paramUpdateLocked = false;
        /// <summary>
        /// Reused for every Fix3 message; decode refills fix3.msg, which the timer then formats.
        /// </summary>
        private GNSS.Fix3 fix3 = new GNSS.Fix3();
        /// <summary>
        /// Open CSV log while Fix3 recording is on, null otherwise; opened and closed by
        /// buttonFix3Save_Click, and also closed by SerialPortReset.
        /// </summary>
        private StreamWriter fix3SW = null;
        public Form1()
        {
            InitializeComponent();
            SerialPortInit();
            // 20 ms per tick; together with counter reaching 20, this rescans the port list about
            // every 400 ms while the port is closed.
            timer1.Interval = 20;
            timer1.Enabled = true;
        }
        //启动自动处理提示框的 Timer
        private void StartMessageBoxKiller()
        {
            // Each notice gets its own timer. It is created before MessageBox.Show blocks, and the
            // message box's modal loop keeps pumping, so this timer still ticks once the box is
            // up.
            var killer = new Timer { Interval = 500 }; // 延时一点以确保 MessageBox 已经显示
            killer.Tick += MessageBoxKillTimer_Tick;
            killer.Start();
        }
        // 检测并关闭提示框的 Timer 事件
        private void MessageBoxKillTimer_Tick(object sender, EventArgs e)
        {
            // Looks for any top-level window titled "提示", the caption MessageBoxShow uses. If the
            // user already closed the box within 500 ms, nothing is found and nothing is posted.
            IntPtr hWnd = FindWindow(null, "提示"); // "提示" 是你想要捕获的弹窗标题
            if (hWnd != IntPtr.Zero)
            {
                // Posting WM_CLOSE closes the box as if dismissed, so MessageBox.Show returns and
                // the caller carries on; the timer is then stopped after this single tick.
                PostMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero); // 发送关闭消息
            }
            ((Timer)sender).Stop();
        }

        //显示“提示”信息栏
        private void MessageBoxShow(string str)
        {
            // Order matters: the killer must start before MessageBox.Show, because Show does not
            // return until the box closes. Net effect is a notice that vanishes after about half a
            // second.
            StartMessageBoxKiller();
            MessageBox.Show(str, "提示");
        }
        /// <summary>
        /// Passes every message straight to the base form without changing anything.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// One request/reply exchange. Sends txn bytes of tx, waits a fixed delay in ms, then reads
        /// the reply into rx and returns the byte count. It returns 0 when nothing arrived within
        /// ReadTimeout, when the port is closed, or on any other exception. It blocks the UI thread
        /// for the whole delay, so no timer tick runs in between.
        /// </summary>
        private int Tranfer(byte[] tx, int txn, int delay, byte[] rx, int rxn)
        {
            try 
            {
                // Drops whatever the device streamed before the request, so the parsed reply is
                // not mixed with log data; those bytes never reach the receive boxes or
                // ulinkRxBuffer.
                serialPort.DiscardInBuffer();
                serialPort.Write(tx, 0, txn);
                // No reply framing is awaited; the reply must have arrived within this fixed delay
                // (50, 100 or 500 ms at the callers) to be read in full.
                System.Threading.Thread.Sleep(delay);
                // rxn is a floor, not a cap: with 300 requested and 420 waiting, rxn becomes 420
                // so the whole reply is taken in one Read.
                if(serialPort.BytesToRead > rxn)
                {
                    rxn = serialPort.BytesToRead;
                }
                // Read returns what is already buffered, up to rxn; with nothing buffered it waits
                // up to ReadTimeout (500 ms) and then throws, which the catch turns into 0.
                return serialPort.Read(rx, 0, rxn);
            } 
            catch 
            {
                // Callers treat 0 as "no reply" and try again or give up.
                return 0;
            }
        }
         /// <summary>
         /// Runs once from the constructor; later changes to the port list are picked up by
         /// SerialPortReset on the idle timer.
         /// </summary>
         public void SerialPortInit()
        {
            // 500 ms limits keep a stalled Read or Write in Tranfer or the send box from freezing
            // the UI thread for long.
            serialPort.ReadTimeout = 500;
            serialPort.WriteTimeout = 500;
            // 获取所有串口并添加到cbxSerialPort
            string[] portNames = SerialPort.GetPortNames();
            foreach (var port in portNames)
            {
                cbxSerialPort.Items.Add(port);
            }
            // 如果有可用串口，设置默认选择第一个
            if (cbxSerialPort.Items.Count > 0)
            {
                cbxSerialPort.SelectedIndex = 0;
            }
        }
        //串口复位
        public void SerialPortReset()
        {
            try
            {
                // The CSV log is closed before the port so a recording never outlives its
                // connection; the save button colour returns to its idle look.
                if(fix3SW != null)
                {
                    fix3SW.Close();
                    fix3SW = null;
                    buttonFix3Save.BackColor = System.Drawing.Color.Transparent;
                }
                serialPort.Close();
                buttonSerialControl.Text = "打开";
                buttonSerialControl.BackColor = System.Drawing.Color.DarkRed;
                //重新检测此时有哪些端口
                string currPortName = "";
                // Joins the shown and available port names into one string each, e.g. items COM3,
                // COM4 give "COM3COM4" against "COM3" after COM4 is unplugged. A differing string
                // means ports were added, removed or reordered.
                foreach (var item in cbxSerialPort.Items)
                {
                    currPortName += item.ToString();
                }
                string[] portNames = SerialPort.GetPortNames();
                string availPortName = "";
                foreach (var port in portNames)
                {
                    availPortName += port;
                }
                // Only rebuild when the set changed, so an unchanged list keeps the user's current
                // choice without flicker every 400 ms.
                if (currPortName != availPortName)
                {
                    //重新检测发现有串口添加或删除
                    string keepPortName = "";
                    if (cbxSerialPort.SelectedItem != null)
                    {
                        keepPortName = cbxSerialPort.SelectedItem.ToString();
                    }
                    // 清空并重新添加当前有效的串口
                    cbxSerialPort.Items.Clear();
                    // Cleared so that a selection not found in the new list leaves -1 for the
                    // fallback check below.
                    cbxSerialPort.SelectedIndex = -1;
                    for (int i = 0; i < portNames.Length; i++)
                    {
                        cbxSerialPort.Items.Add(portNames[i]);
                        if (portNames[i] == keepPortName)
                        {
                            cbxSerialPort.SelectedIndex = i;
                        }
                    }
                    // The previously chosen port vanished, e.g. it came back under another name
                    // after a power cycle, so the first available port is picked instead; with no
                    // ports at all the combo stays empty.
                    if ((portNames.Length != 0) && (cbxSerialPort.SelectedIndex == -1))
                    {
                        //还在使用的串口再插拨电源时变更端口
                        //序号自动变更到第一个 
                        cbxSerialPort.SelectedIndex = 0;//自动变为第1个端口
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Toggles the connection. Opening needs a selected port; closing goes through
        /// SerialPortReset, which also ends any CSV recording.
        /// </summary>
        private void buttonSerialControl_Click(object sender, EventArgs e)
        {
            //打开/关闭串口
            if (!serialPort.IsOpen)
            {
                try
                {
                    // With no port selected, SelectedItem is null and this throws, landing in the
                    // "打开失败" branch.
                    serialPort.PortName = cbxSerialPort.SelectedItem.ToString();
                    // Link settings are fixed at 115200 baud, 8 data bits, no parity, one stop
                    // bit; the baud combos on the CFG tab change device registers, not this link.
                    serialPort.BaudRate = 115200;
                    serialPort.DataBits = 8;
                    serialPort.Parity = System.IO.Ports.Parity.None;
                    serialPort.StopBits = System.IO.Ports.StopBits.One;

                    serialPort.Open();
                    buttonSerialControl.Text = "关闭";
                    buttonSerialControl.BackColor = System.Drawing.Color.Green;
                    // Tells the device the index of the tab now showing (0 to 6), same as a tab
                    // change does; the reply result is ignored.
                    ATCMD_Write("AT*DBGPORT=" + tabControl1.SelectedIndex + "\r\n", 50);
                }
                catch
                {
                    // Reset returns the button to its closed state and rescans ports before the
                    // error is shown.
                    SerialPortReset();
                    MessageBox.Show("打开失败");
                }
            }
            else
            {
                SerialPortReset();
            }
        }
        //打印改行数据
        private void PrintRxText(byte[] buffer, int length)
        {
            string str = "";
            // HEX shows each byte as two hex digits plus a space, e.g. bytes 0x4F 0x4B become "4F
            // 4B ". ASCII decoding turns any byte above 0x7F into '?'.
            if (radioButtonRxHEX.Checked)
            {
                // HEX转换
                for (int i = 0; i < length; i++)
                {
                    str += buffer[i].ToString("X2") + " ";
                }
            }
            else
            {
                // ASCII转换
                str += Encoding.ASCII.GetString(buffer, 0, length);
            }

            // Only tabs 0 to 4 have receive boxes; on the CFG or FIX3 tab the text is dropped,
            // though the bytes are still buffered for Fix3 parsing.
            if (tabControl1.SelectedIndex == 0)
            {
                // The break goes before each read chunk, not at line ends, so where breaks fall
                // depends on how the bytes were split across timer ticks.
                if (checkBoxNewLine.Checked)//自动换行
                {
                    richTextBoxRx0.AppendText("\n");
                }
                richTextBoxRx0.AppendText(str);
                richTextBoxRx0.ScrollToCaret();//文本框滚动到最新文字
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (checkBoxNewLine.Checked)//自动换行
                {
                    richTextBoxRx1.AppendText("\n");
                }
                richTextBoxRx1.AppendText(str);
                richTextBoxRx1.ScrollToCaret();//文本框滚动到最新文字
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (checkBoxNewLine.Checked)//自动换行
                {
                    richTextBoxRx2.AppendText("\n");
                }
                richTextBoxRx2.AppendText(str);
                richTextBoxRx2.ScrollToCaret();//文本框滚动到最新文字
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                if (checkBoxNewLine.Checked)//自动换行
                {
                    richTextBoxRx3.AppendText("\n");
                }
                richTextBoxRx3.AppendText(str);
                richTextBoxRx3.ScrollToCaret();//文本框滚动到最新文字
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                if (checkBoxNewLine.Checked)//自动换行
                {
                    richTextBoxRx4.AppendText("\n");
                }
                richTextBoxRx4.AppendText(str);
                richTextBoxRx4.ScrollToCaret();//文本框滚动到最新文字
            }
        }
        /// <summary>
        /// Counts ticks while the port is closed; at 20 it resets to 0 and a port rescan runs.
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Fill level of ulinkRxBuffer: bytes gathered since the last idle tick, which parses and
        /// then empties it.
        /// </summary>
        int ulinkRxBufferIndex = 0;
        byte[] ulinkRxBuffer = new byte[2 * BUFFER_SIZE];
        /// <summary>
        /// Every 20 ms: with the port closed it only rescans now and then. With the port open, a
        /// tick with bytes waiting drains and shows them. A tick with nothing waiting parses what
        /// was gathered since the last idle tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (serialPort.IsOpen == false)
            {
                // Pre-increment means the rescan fires on the 20th closed tick, about 400 ms at a
                // 20 ms interval.
                if (++counter == 20)
                {

                    counter = 0;
                    SerialPortReset();
                }
            }
            else
            {
                try
                {
                    // Idle means the burst is over, so the gathered bytes get one parse attempt. A
                    // frame still in transit when the port goes quiet is discarded with the rest
                    // below.
                    if (serialPort.BytesToRead == 0)
                    {//读光串口缓存之后，进行一些过程性操作
                     //======Fix3解析=====
                        if (ulink.Parse(ulinkRxBuffer, ulinkRxBufferIndex))
                        {
                            //======ulink : Fix3#=====
                            if (ulink.msg.id == 1063)
                            {
                                string textSave = null;
                                string text = null;
                                // Only id 1063 is treated as Fix3; any other parsed message is
                                // ignored here and the buffer is still emptied.
                                fix3.decode(ulink.msg.data);
                                {
                                    // GPS time arrives in microseconds since the Unix epoch; one
                                    // microsecond is ten 100 ns ticks, e.g. 1,000,000 µs gives
                                    // 10,000,000 ticks, that is 1970/01/01 00:00:01.0.
                                    DateTime timeOrigin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                    long ticks = (long)fix3.msg.gps_time_usec * 10L;
                                    timeOrigin = timeOrigin.AddTicks(ticks);
                                    // One decimal of seconds is kept; the '/' and ':' in the
                                    // format take the current culture's separators.
                                    text = timeOrigin.ToString("yyyy/MM/dd HH:mm:ss.f");
                                    labelFix3UTC.Text = "UTC : " + text;
                                    // The space in the format splits the stamp into date and time,
                                    // which become the first two CSV columns, utc(ymd) and
                                    // utc(hms).
                                    string[] wordsSave = text.Split(' ');
                                    textSave += wordsSave[0] + "," + wordsSave[1];
                                }
                                {
                                    // Stored as degrees times 1e8, e.g. 11634567890 becomes
                                    // 116.34567890; longitude goes into the CSV before latitude,
                                    // matching the header order.
                                    text = (fix3.msg.longitude_deg_1e8 / 1e8).ToString("f8");
                                    labelFix3Lon.Text = "Lon : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.latitude_deg_1e8 / 1e8).ToString("f8");
                                    labelFix3Lat.Text = "Lat : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    // Millimetres to metres with three decimals, e.g. 52345
                                    // becomes 52.345; the velocity and accuracy fields below use
                                    // the same /1000 scaling from mm or mm/s.
                                    text = (fix3.msg.height_msl_mm / 1000.0).ToString("f3");
                                    labelFix3Alt.Text = "Alt : " + text;
                                    textSave += "," + text;
                                }
                                //=======
                                {
                                    text = (fix3.msg.velN_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelN.Text = "VelN : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.velE_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelE.Text = "VelE : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.velD_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelD.Text = "VelD : " + text;
                                    textSave += "," + text;
                                }
                                //=======
                                {
                                    // Hundredths of a degree, e.g. 9050 becomes 90.50; heading
                                    // accuracy uses the same scale.
                                    text = (fix3.msg.heading_deg_100 / 100.0).ToString("f2");
                                    labelFix3Heading.Text = "Heading : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.heading_acc_deg_100 / 100.0).ToString("f2");
                                    labelFix3HdgAcc.Text = "HdgAcc : " + text;
                                    textSave += "," + text;
                                }
                                //=======
                                {
                                    text = (fix3.msg.posAccN_mm / 1000.0).ToString("f3");
                                    labelFix3PosAccN.Text = "PosAccN : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.posAccE_mm / 1000.0).ToString("f3");
                                    labelFix3PosAccE.Text = "PosAccE : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.posAccD_mm / 1000.0).ToString("f3");
                                    labelFix3PosAccD.Text = "PosAccD : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.velAccN_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelAccN.Text = "VelAccN : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.velAccE_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelAccE.Text = "VelAccE : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.velAccD_mm_s / 1000.0).ToString("f3");
                                    labelFix3VelAccD.Text = "VelAccD : " + text;
                                    textSave += "," + text;
                                }
                                //=======
                                {
                                    // DOP values come in tenths, e.g. 12 becomes 1.2.
                                    text = (fix3.msg.pdop / 10.0f).ToString("f1");
                                    labelFix3PDOP.Text = "PDOP : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.vdop / 10.0f).ToString("f1");
                                    labelFix3VDOP.Text = "VDOP : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = (fix3.msg.hdop / 10.0f).ToString("f1");
                                    labelFix3HDOP.Text = "HDOP : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = fix3.msg.sats_used.ToString();
                                    labelFix3SatNum.Text = "SatNum : " + text;
                                    textSave += "," + text;
                                }
                                {
                                    text = fix3.msg.fix_type.ToString();
                                    labelFix3FixType.Text = "FixType : " + text;
                                    textSave += "," + text;
                                }
                                // Appends one row in the same column order as the header written
                                // by buttonFix3Save_Click; a new field has to be added to both in
                                // the same position.
                                if (fix3SW != null)
                                {
                                    fix3SW.WriteLine(textSave);
                                }
                            }
                        }
                        // Emptied whether or not the parse succeeded, so each burst is parsed on
                        // its own.
                        ulinkRxBufferIndex = 0;
                    }
                    else
                    {//正常读取显示
                        // Loops until the port's buffer is empty, so a burst larger than one read
                        // is taken within the same tick.
                        while (serialPort.BytesToRead > 0)
                        {
                            int dataLen = serialPort.BytesToRead;
                            // Caps each read at the size of rxBuffer; e.g. 2500 waiting bytes are
                            // taken as 1024, 1024, then 452.
                            if (dataLen > BUFFER_SIZE)
                            {
                                dataLen = BUFFER_SIZE;
                            }
                            serialPort.Read(rxBuffer, 0, dataLen);
                            //暂存一份供解析和保存用
                            // A batch that would outgrow the buffer starts again with the newest bytes.
                            if (ulinkRxBufferIndex + dataLen > ulinkRxBuffer.Length)
                            {
                                ulinkRxBufferIndex = 0;
                            }
                            Buffer.BlockCopy(rxBuffer, 0, ulinkRxBuffer, ulinkRxBufferIndex, dataLen);
                            ulinkRxBufferIndex += dataLen;
                            // The same chunk goes both to the parse buffer and to the display of
                            // the active tab.
                            PrintRxText(rxBuffer, dataLen);
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Sends an AT command text and waits timeout ms per attempt for a reply that starts with
        /// "OK". It returns true on the first such reply, or false after three tries or on an
        /// exception.
        /// </summary>
        private bool ATCMD_Write(string cmd, int timeout)
        {
            try
            {
                // 转换字符串到字节数组
                byte[] bytes = System.Text.Encoding.Default.GetBytes(cmd);
                // Up to three attempts; each one discards pending input again, so streamed data
                // arriving meanwhile is lost.
                for (int i = 0; i < 3; ++i)
                {
                    int count = Tranfer(bytes, bytes.Length, timeout, rxBuffer, 300);
                    // Only the first two reply bytes are checked, so any reply beginning with "OK"
                    // counts, whatever follows.
                    if ((count > 0) && (rxBuffer[0] == 'O' && rxBuffer[1] == 'K'))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sends the new tab index to the device. With the port closed, Tranfer fails at once for
        /// all three tries, so no delay builds up.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ATCMD_Write("AT*DBGPORT=" + tabControl1.SelectedIndex + "\r\n", 50);
        }
        /// <summary>
        /// Sends len 16-bit registers starting at register addr. The payload comes from
        /// RegistersX.Registers.BytesRead, which is given the register address and len*2 bytes.
        /// Success means a reply whose id is REG_CMD_WACK within three tries of 100 ms.
        /// </summary>
        private bool ULinkRegWrite(UInt16 addr, UInt16 len)
        {
            try
            {
                // 1000 bytes leave room for up to 500 registers per write.
                byte[] data = new byte[1000];
                RegistersX.Registers.BytesRead(data, addr, (UInt16)(len * 2));
                // The packet carries byte offsets and byte counts, hence the doubling, e.g. addr
                // 3, len 2 is sent as offset 6, 4 bytes.
                int tx_cnt = ulink.Packet(txBuffer, REG_CMD_WRITE, (UInt16)(addr * 2), (UInt16)(len * 2), data);
                for (int i = 0; i < 3; ++i)
                {
                    // The reply is parsed from rxBuffer; a reply with another id counts as a
                    // failed try and the packet is sent again.
                    int rx_cnt = Tranfer(txBuffer, tx_cnt, 100, rxBuffer, 300);
                    if ((rx_cnt > 0) && ulink.Parse(rxBuffer, rx_cnt))
                    {
                        if (ulink.msg.id == REG_CMD_WACK)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Requests len registers from addr. On a reply with id REG_CMD_RACK, the payload is stored
        /// back into the register table at addr with len*2 bytes, and true is returned.
        /// </summary>
        private bool ULinkRegRead(UInt16 addr, UInt16 len)
        {
            try
            {
                // Same byte-offset scaling as the write path; the read request carries no payload.
                int tx_cnt = ulink.Packet(txBuffer, REG_CMD_READ, (UInt16)(addr * 2), (UInt16)(len * 2));
                for (int i = 0; i < 3; ++i)
                {
                    int rx_cnt = Tranfer(txBuffer, tx_cnt, 100, rxBuffer, 300);
                    if ((rx_cnt > 0) && ulink.Parse(rxBuffer, rx_cnt))
                    {
                        if (ulink.msg.id == REG_CMD_RACK)
                        {
                            //========================
                            RegistersX.Registers.BytesWrite(ulink.msg.data, addr, len * 2);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Fetches the whole parameter block, registers 0 to NVD_REG_NUMBER, then fills every CFG
        /// control from the table. If the read fails, the controls are left as they are and no
        /// notice is shown.
        /// </summary>
        private void ULinkParamRead()
        {
            try
            {
                // Lock first: setting Checked, Text or SelectedIndex below fires the same handlers
                // a user edit would, and unlocked they would write each value straight back.
                if (ULinkRegRead(0, RegistersX.Registers.NVD_REG_NUMBER))
                {
                    //开启临时锁定，避免刷新控件时触发写入
                    paramUpdateLocked = true;
                    //===========================
                    UInt16 cfg = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG];
                    // Each option is one bit of the CFG register: DEV_TYPE clear means rover,
                    // MSG_TYPE clear means default messages, and the three ON bits drive the three
                    // checkboxes.
                    if ((cfg & RegistersX.Registers.CFG_DEV_TYPE) == 0)
                    {
                        radioButtonDevTypeRover.Checked = true;
                    }
                    else
                    {
                        radioButtonDevTypeBase.Checked = true;
                    }
                    if ((cfg & RegistersX.Registers.CFG_MSG_TYPE) == 0)
                    {
                        radioButtonMsgTypeDefault.Checked = true;
                    }
                    else
                    {
                        radioButtonMsgTypeUser.Checked = true;
                    }
                    if ((cfg & RegistersX.Registers.CFG_FIX2_ON) != 0)
                    {
                        checkBoxMsgFIX2.Checked = true;
                    }
                    else
                    {
                        checkBoxMsgFIX2.Checked = false;
                    }
                    if ((cfg & RegistersX.Registers.CFG_HDG_ON) != 0)
                    {
                        checkBoxMsgHdg.Checked = true;
                    }
                    else
                    {
                        checkBoxMsgHdg.Checked = false;
                    }
                    if ((cfg & RegistersX.Registers.CFG_RPH_ON) != 0)
                    {
                        checkBoxMsgRPH.Checked = true;
                    }
                    else
                    {
                        checkBoxMsgRPH.Checked = false;
                    }
                    //==========
                    UInt16 odr = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR];
                    // The register holds the rate in Hz; 1, 2, 5, 10 and 20 map to the five list
                    // entries, and any other value leaves the combo as it was.
                    if (odr == 1)
                    {
                        comboBoxMsgODR.SelectedIndex = 0;
                    }
                    else if (odr == 2)
                    {
                        comboBoxMsgODR.SelectedIndex = 1;
                    }
                    else if (odr == 5)
                    {
                        comboBoxMsgODR.SelectedIndex = 2;
                    }
                    else if (odr == 10)
                    {
                        comboBoxMsgODR.SelectedIndex = 3;
                    }
                    else if (odr == 20)
                    {
                        comboBoxMsgODR.SelectedIndex = 4;
                    }
                    //===========
                    UInt16 offset = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_HDG_OFFSET];
                    // Stored in tenths, e.g. 905 shows as "90.5"; textBoxOffset_KeyPress
                    // multiplies by 10 on the way back.
                    textBoxOffset.Text = (offset / 10.0f).ToString("f1");
                    //===========
                    UInt16 can = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CAN_BPS];
                    // The "k" suffix is display only; textBoxCanBPS_KeyPress strips it before
                    // converting.
                    textBoxCanBPS.Text = can.ToString() + "k";
                    //===============
                    UInt16 uartUser = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_USER_BPS];
                    // These registers hold an index into the eight-entry baud list, not a rate,
                    // e.g. 4 selects "115200".
                    comboBoxUserBPS.SelectedIndex = uartUser;
                    //==========
                    UInt16 uartTelem = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_TELEM_BPS];
                    comboBoxTelemBPS.SelectedIndex = uartTelem;
                    //===================
                    UInt32 devSN = RegistersX.Registers.Reg32Read(RegistersX.Registers.REG_PARAM_DEV_SN);
                    // The 32-bit serial is shown as eight uppercase hex digits.
                    labelDevSN.Text = devSN.ToString("X8");
                    //====GPRS============
                    {
                        byte[] str;
                        // 域名NTRIP初始化
                        RegistersX.Registers.BytesRead(rxBuffer, RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN]);
                        // Each string sits in registers with a separate length register holding
                        // its byte count; exactly that many bytes are copied out of rxBuffer, so
                        // no terminator is needed.
                        str = new byte[RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN]];
                        Array.Copy(rxBuffer, 0, str, 0, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN]);
                        // Decoded as ASCII, so a stored byte above 0x7F shows as '?'.
                        textBoxNtripDomainName.Text = System.Text.Encoding.ASCII.GetString(str);
                        // ntrip挂载点
                        RegistersX.Registers.BytesRead(rxBuffer, RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN]);
                        str = new byte[RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN]];
                        Array.Copy(rxBuffer, 0, str, 0, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN]);
                        textBoxNtripMountName.Text = System.Text.Encoding.ASCII.GetString(str);
                        // ntrip认证账户
                        RegistersX.Registers.BytesRead(rxBuffer, RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN]);
                        str = new byte[RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN]];
                        Array.Copy(rxBuffer, 0, str, 0, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN]);
                        textBoxNtripAccountName.Text = System.Text.Encoding.ASCII.GetString(str);
                        // ntrip认证密码
                        RegistersX.Registers.BytesRead(rxBuffer, RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN]);
                        str = new byte[RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN]];
                        Array.Copy(rxBuffer, 0, str, 0, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN]);
                        textBoxNtripAccountPswd.Text = System.Text.Encoding.ASCII.GetString(str);
                        // NTRIP端口初始化
                        textBoxNtripPort.Text = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_PORT].ToString();
                        //-------------------
                        // 域名初始化
                        RegistersX.Registers.BytesRead(rxBuffer, RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN]);
                        str = new byte[RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN]];
                        Array.Copy(rxBuffer, 0, str, 0, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN]);
                        textBoxMqttDomainName.Text = System.Text.Encoding.ASCII.GetString(str);
                        //端口初始化
                        textBoxMqttPort.Text = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_PORT].ToString();
                    }
                    //解锁
                    //===========================
                    paramUpdateLocked = false;
                }
            }
            catch
            {
                // A value that no control takes, such as a baud index past its list, stops the
                // fill; the controls stay writable.
                paramUpdateLocked = false;
            }
        }

        /// <summary>
        /// Manual refresh of all CFG controls from the device.
        /// </summary>
        private void buttonParamRead_Click(object sender, EventArgs e)
        {
            ULinkParamRead();
        }
        /// <summary>
        /// Both radio buttons share this handler, so one click raises it twice. The new value
        /// depends only on whether Default is checked, and that changes once, so one click sends
        /// one write.
        /// </summary>
        private void radioButtonMsgType_CheckedChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                UInt16 cfg = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG];
                if (radioButtonMsgTypeDefault.Checked)
                {
                    cfg = (UInt16)(cfg & ~RegistersX.Registers.CFG_MSG_TYPE);
                }
                else
                {
                    cfg |= RegistersX.Registers.CFG_MSG_TYPE;
                }
                // A call that leaves the register unchanged sends nothing; this absorbs the second
                // event of the pair.
                if (cfg != RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG])
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG] = cfg;
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_CFG, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the message type: only the Rover button's state decides the DEV_TYPE
        /// bit, and unchanged values are not sent.
        /// </summary>
        private void radioButtonDevType_CheckedChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                UInt16 cfg = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG];
                if (radioButtonDevTypeRover.Checked)
                {
                    cfg = (UInt16)(cfg & ~RegistersX.Registers.CFG_DEV_TYPE);
                }
                else
                {
                    cfg |= RegistersX.Registers.CFG_DEV_TYPE;
                }
                if (cfg != RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG])
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG] = cfg;
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_CFG, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all three checkboxes. It rebuilds the three bits from the current box states,
        /// so whichever box fired, the register matches all three. There is no equality check, so
        /// every change is sent.
        /// </summary>
        private void checkBoxMsgCtrl_CheckedChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                UInt16 cfg = RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG];
                if (checkBoxMsgHdg.Checked)
                {
                    cfg |= RegistersX.Registers.CFG_HDG_ON;
                }
                else
                {
                    cfg = (UInt16)(cfg & ~RegistersX.Registers.CFG_HDG_ON);
                }
                if (checkBoxMsgFIX2.Checked)
                {
                    cfg |= RegistersX.Registers.CFG_FIX2_ON;
                }
                else
                {
                    cfg = (UInt16)(cfg & ~RegistersX.Registers.CFG_FIX2_ON);
                }
                if (checkBoxMsgRPH.Checked)
                {
                    cfg |= RegistersX.Registers.CFG_RPH_ON;
                }
                else
                {
                    cfg = (UInt16)(cfg & ~RegistersX.Registers.CFG_RPH_ON);
                }
                // The table is updated before sending, because ULinkRegWrite takes its payload
                // from the table.
                RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CFG] = cfg;
                if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_CFG, 1))
                {
                    MessageBoxShow("写入成功！");
                }
                else
                {
                    MessageBoxShow("写入失败！");
                }
            }
        }

        /// <summary>
        /// Writes on Enter only. A non-numeric entry, parsed with the current culture, shows
        /// "参数错误！" without touching the table.
        /// </summary>
        private void textBoxOffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    float f = Convert.ToSingle(textBoxOffset.Text);
                    // Scaled to tenths and truncated, e.g. "90.5" is stored as 905 and "90.57" as
                    // 905.
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_HDG_OFFSET] = (UInt16)(f * 10);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_HDG_OFFSET, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Accepts an integer with an optional lowercase k suffix, e.g. "500k" stores 500; "500K"
        /// or a value above 65535 fails conversion and shows "参数错误！".
        /// </summary>
        private void textBoxCanBPS_KeyPress(object sender, KeyPressEventArgs e)
        {//数据转换后写入
            if (e.KeyChar == '\r')
            {
                try
                {
                    string str = textBoxCanBPS.Text;
                    // Only a trailing lowercase 'k' is stripped, matching what ULinkParamRead
                    // displays.
                    if (str.EndsWith("k"))
                    {
                        str = str.Substring(0, str.Length - 1);//去除KB
                    }
                    UInt16 value = Convert.ToUInt16(str);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_CAN_BPS] = value;
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_CAN_BPS, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Sends the chosen list index, not the rate; the lock keeps ULinkParamRead's own selection
        /// from being sent back.
        /// </summary>
        private void comboBoxUserBPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                try
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_USER_BPS] = (UInt16)comboBoxUserBPS.SelectedIndex;
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_USER_BPS, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Same as the User rate: the list index is the register value.
        /// </summary>
        private void comboBoxTelemBPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                try
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_TELEM_BPS] = (UInt16)comboBoxTelemBPS.SelectedIndex;
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_TELEM_BPS, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Maps the list position back to Hz, the reverse of the table in ULinkParamRead, e.g.
        /// index 3 stores 10.
        /// </summary>
        private void comboBoxMsgODR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!paramUpdateLocked)
            {
                try
                {
                    if (comboBoxMsgODR.SelectedIndex == 0)
                    {
                        RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR] = 1;
                    }
                    else if (comboBoxMsgODR.SelectedIndex == 1)
                    {
                        RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR] = 2;
                    }
                    else if (comboBoxMsgODR.SelectedIndex == 2)
                    {
                        RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR] = 5;
                    }
                    else if (comboBoxMsgODR.SelectedIndex == 3)
                    {
                        RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR] = 10;
                    }
                    else if (comboBoxMsgODR.SelectedIndex == 4)
                    {
                        RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MSG_ODR] = 20;
                    }
                    // With no entry matched, the register keeps its old value and is still sent.
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_MSG_ODR, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Stores the text's byte count in the length register and the bytes after it. It then
        /// writes from the length register onward in one packet, so the device gets length and text
        /// together.
        /// </summary>
        private void textBoxNtripDomainName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Bytes come from the system default encoding, but ULinkParamRead decodes as
                    // ASCII, so only ASCII text reads back unchanged.
                    byte[] data = System.Text.Encoding.Default.GetBytes(textBoxNtripDomainName.Text);
                    // One register for the length plus the text rounded up to whole 16-bit
                    // registers, e.g. "AUTO" (4 bytes) gives 2+1 = 3 and a 5-byte name gives 3+1 =
                    // 4.
                    UInt16 len = (UInt16)((data.Length + 1) / 2 + 1);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN] = (UInt16)data.Length;
                    RegistersX.Registers.BytesWrite(data, RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME, data.Length);
                    // Starting at the length register reaches the text only because the text
                    // registers follow it directly; the count len covers both.
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN, len))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Same layout and register count as the NTRIP domain: length register, then the text.
        /// </summary>
        private void textBoxNtripMountName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(textBoxNtripMountName.Text);
                    UInt16 len = (UInt16)((data.Length + 1) / 2 + 1);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN] = (UInt16)data.Length;
                    RegistersX.Registers.BytesWrite(data, RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN]);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN, len))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Same length-plus-text write as the other string fields.
        /// </summary>
        private void textBoxNtripAccountName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(textBoxNtripAccountName.Text);
                    UInt16 len = (UInt16)((data.Length + 1) / 2 + 1);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN] = (UInt16)data.Length;
                    RegistersX.Registers.BytesWrite(data, RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN]);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN, len))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Same length-plus-text write; the password goes out as plain bytes in the register
        /// payload.
        /// </summary>
        private void textBoxNtripAccountPswd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(textBoxNtripAccountPswd.Text);
                    UInt16 len = (UInt16)((data.Length + 1) / 2 + 1);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN] = (UInt16)data.Length;
                    RegistersX.Registers.BytesWrite(data, RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD, RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN]);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN, len))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// A single 16-bit register; text that is not an integer from 0 to 65535 shows "参数错误！".
        /// </summary>
        private void textBoxNtripPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_NTRIP_PORT] = Convert.ToUInt16(textBoxNtripPort.Text);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_NTRIP_PORT, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Same length-plus-text layout as the NTRIP strings.
        /// </summary>
        private void textBoxMqttDomainName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(textBoxMqttDomainName.Text);
                    UInt16 len = (UInt16)((data.Length + 1) / 2 + 1);
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN] = (UInt16)data.Length;
                    RegistersX.Registers.BytesWrite(data, RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME, data.Length);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN, len))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// A single 16-bit register, converted like the NTRIP port.
        /// </summary>
        private void textBoxMqttPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    RegistersX.Registers.regTable[RegistersX.Registers.REG_PARAM_MQTT_PORT] = Convert.ToUInt16(textBoxMqttPort.Text);
                    if (ULinkRegWrite(RegistersX.Registers.REG_PARAM_MQTT_PORT, 1))
                    {
                        MessageBoxShow("写入成功！");
                    }
                    else
                    {
                        MessageBoxShow("写入失败！");
                    }
                }
                catch
                {
                    MessageBoxShow("参数错误！");
                }
            }
        }

        /// <summary>
        /// Sends the send box of the active tab over the raw serial link, as hex bytes or as text.
        /// Any failure, such as bad hex or a closed port, is swallowed and nothing is sent.
        /// </summary>
        private void richTextBoxTxSend()
        {
            try
            {
                string text = "";
                if (tabControl1.SelectedIndex == 0)
                {
                    text = richTextBoxTx0.Text;
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    text = richTextBoxTx1.Text;
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    text = richTextBoxTx2.Text;
                }
                else if (tabControl1.SelectedIndex == 3)
                {
                    text = richTextBoxTx3.Text;
                }
                else if (tabControl1.SelectedIndex == 4)
                {
                    text = richTextBoxTx4.Text;
                }

                // Tabs 5 and 6 have no send box, so text stays empty and nothing is sent.
                if (text == "")
                {
                    return;
                }
                else
                {
                    // Spaces are ignored and digits are taken in pairs, e.g. "4F 4B 0" gives bytes
                    // 0x4F 0x4B and the lone trailing digit is dropped.
                    if (radioButtonTxHEX.Checked)
                    {
                        //首先去掉空格
                        text = text.Replace(" ", "");
                        //然后按2位拆分，舍弃落单的最后一位
                        int n = text.Length / 2 * 2;
                        // n is already even, so n/2 bytes cover every full pair.
                        byte[] ttt = new byte[n / 2];
                        for (int i = 0; i < n; i += 2)
                        {
                            // A non-hex pair throws before anything is written, so a partly valid
                            // line sends nothing.
                            ttt[i / 2] = Convert.ToByte(text.Substring(i, 2), 16);
                        }
                        serialPort.Write(ttt, 0, ttt.Length);
                    }
                    else
                    {
                        // The box stores line breaks as "\n"; they go out as CR LF. Non-ASCII
                        // characters become '?'.
                        text = text.Replace("\n", "\r\n");
                        byte[] ttt = System.Text.Encoding.ASCII.GetBytes(text);
                        serialPort.Write(ttt, 0, ttt.Length);
                    }
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Shared by the five send buttons and by the tab strip's Click event; only a button as
        /// sender sends, so clicking a tab sends nothing.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (sender == button0Send || sender == button1Send || sender == button2Send || sender == button3Send || sender == button4Send)
            {
                richTextBoxTxSend();
            }
        }

        /// <summary>
        /// Resets the box font on every edit, so text keeps the Consolas face; the other four send
        /// boxes do the same.
        /// </summary>
        private void richTextBoxTx4_TextChanged(object sender, EventArgs e)
        {
            richTextBoxTx4.Font = new System.Drawing.Font("Consolas", 10.8F);
        }

        private void richTextBoxTx3_TextChanged(object sender, EventArgs e)
        {
            richTextBoxTx3.Font = new System.Drawing.Font("Consolas", 10.8F);
        }

        private void richTextBoxTx2_TextChanged(object sender, EventArgs e)
        {
            richTextBoxTx2.Font = new System.Drawing.Font("Consolas", 10.8F);
        }

        private void richTextBoxTx1_TextChanged(object sender, EventArgs e)
        {
            richTextBoxTx1.Font = new System.Drawing.Font("Consolas", 10.8F);
        }

        private void richTextBoxTx0_TextChanged(object sender, EventArgs e)
        {
            richTextBoxTx0.Font = new System.Drawing.Font("Consolas", 10.8F);
        }

        /// <summary>
        /// Asks the device to save its parameters. It waits 500 ms per try, for up to three tries,
        /// which blocks the UI for up to about 1.5 s on failure.
        /// </summary>
        private void buttonParamSave_Click(object sender, EventArgs e)
        {
            // Success needs a reply starting with "OK"; the notice closes itself after about half
            // a second.
            if (ATCMD_Write("AT*SAVE\r\n", 500))
            {
                MessageBoxShow("保存成功！");
            }
            else
            {
                MessageBoxShow("保存失败！");
            }
        }
        //====

        private void richTextBoxRx0_DoubleClick(object sender, EventArgs e)
        {
            // Double-click asks before clearing; the other receive boxes use the same pattern.
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show("是否清除显示", "确认信息", buttons);
            if (result == DialogResult.OK)
            {
                richTextBoxRx0.Clear();
            }
        }

        private void richTextBoxRx1_DoubleClick(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show("是否清除显示", "确认信息", buttons);
            if (result == DialogResult.OK)
            {
                richTextBoxRx1.Clear();
            }
        }

        private void richTextBoxRx2_DoubleClick(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show("是否清除显示", "确认信息", buttons);
            if (result == DialogResult.OK)
            {
                richTextBoxRx2.Clear();
            }
        }

        private void richTextBoxRx3_DoubleClick(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show("是否清除显示", "确认信息", buttons);
            if (result == DialogResult.OK)
            {
                richTextBoxRx3.Clear();
            }
        }

        private void richTextBoxRx4_DoubleClick(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show("是否清除显示", "确认信息", buttons);
            if (result == DialogResult.OK)
            {
                richTextBoxRx4.Clear();
            }
        }
        //====
        private void buttonFix3Save_Click(object sender, EventArgs e)
        {
            // One button starts or stops Fix3 recording; green means a file is open and each
            // decoded Fix3 row is being appended.
            if(fix3SW != null)
            {//->关闭
                fix3SW.Close();
                fix3SW = null;
                buttonFix3Save.BackColor = System.Drawing.Color.Transparent;
            }
            else 
            {//->打开
                // Recording needs an open port; closing the port later also ends the recording.
                if(!serialPort.IsOpen)
                {
                    MessageBox.Show("请先打开端口");
                    return;
                }
                // An open-file dialog, which by default only accepts a file that already exists;
                // that file is then emptied.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "CSV 文件 (*.csv)|*.csv|所有文件 (*.*)|*.*";
                openFileDialog.Title = "选择一个 CSV 文件"; 
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string selectedFile = openFileDialog.FileName;
                        textBoxFix3SavePath.Text = selectedFile;
                        //每次写入都是从头记录的
                        File.WriteAllText(selectedFile, string.Empty);
                        // An append writer on the now-empty file; rows are buffered and reach the
                        // disk when the buffer fills or the file is closed.
                        fix3SW = new StreamWriter(selectedFile, true);
                        // Column order must match the row built in timer1_Tick: date, time, lon,
                        // lat, alt, three velocities, heading pair, six accuracies, three DOPs,
                        // satellites, fix type.
                        fix3SW.WriteLine("utc(ymd),utc(hms),lon,lat,alt,velN,velE,velD,heading,hdgAcc,posAccN,posAccE,posAccD,velAccN,velAccE,velAccD,pdop,vdop,hdop,sats,type");
                        // Green marks an open log until the button, or a port reset, closes it.
                        buttonFix3Save.BackColor = System.Drawing.Color.Green;
                    }
                    catch
                    {
                        MessageBox.Show("文件打开失败");
                    }
                }
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IAPTool.Tests
{
    /// <summary>One test a job of the program, through Form1 against the device stand-in.</summary>
    public class JobTests
    {
        /// <summary>
        /// Two benches give two pty links at once, so the port list holds at least two names and
        /// one of them is not its first item; a third bench then adds a link while Form1 is shown.
        /// </summary>
        [Fact]
        public void J1_ListsPortsAndKeepsTheChosenOneWhenAPortAppears()
        {
            using (var a = new Bench())
            using (var b = new Bench())
            {
                a.Show();
                var ports = a.Get<ComboBox>("cbxSerialPort");
                Assert.Contains(a.PortName, ports.Items.Cast<string>());
                Assert.Contains(b.PortName, ports.Items.Cast<string>());
                // Not the first port, which the rescan falls back to when it loses the choice.
                string chosen = (string)ports.Items[0] == a.PortName ? b.PortName : a.PortName;
                ports.SelectedItem = chosen;
                using (var c = new Bench())
                {
                    // Waits at most 700 ms for the third link to enter the list; the selection
                    // must then still be the port chosen before.
                    Assert.True(Bench.Until(() => ports.Items.Contains(c.PortName), 700));
                    Assert.Equal(chosen, ports.SelectedItem);
                }
            }
        }

        [Fact]
        public void J2_OpensAt115200_8N1AndCloses()
        {
            using (var bench = new Bench())
            {
                bench.Show();
                // The open reports the chosen tab's index to the device, so choosing tab 2 first
                // is what makes the expected line AT*DBGPORT=2.
                bench.Get<TabControl>("tabControl1").SelectedIndex = 2;
                var button = bench.Get<Button>("buttonSerialControl");
                // Sets the port to 9600 baud, 7 data bits, parity and two stop bits before the
                // open, so the checks below pass only if opening sets each of these to 115200 8N1
                // itself.
                Stty("-F " + bench.PortName + " 9600 cs7 parenb cstopb");
                button.PerformClick();
                Assert.Equal("关闭", button.Text);
                Assert.Equal(Color.Green, button.BackColor);
                // Exactly one AT line: opening sends no other AT command.
                Assert.Equal(new[] { "AT*DBGPORT=2 -> OK" }, bench.Log("AT*"));
                // stty -a prints items such as "speed 115200 baud;" and "cs8", so splitting on
                // space, semicolon and newline leaves each setting as its own item, and a cleared
                // flag keeps its leading minus.
                string[] settings = Stty("-a -F " + bench.PortName).Split(' ', ';', '\n');
                Assert.Contains("115200", settings);
                Assert.Contains("cs8", settings);
                Assert.Contains("-parenb", settings);
                Assert.Contains("-cstopb", settings);

                button.PerformClick();
                Assert.Equal("打开", button.Text);
                Assert.Equal(Color.DarkRed, button.BackColor);
            }
        }

        [Fact]
        public void J3_ShowsReceivedBytesAsHexOrText()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                var rx = bench.Get<RichTextBox>("richTextBoxRx0");
                bench.Get<CheckBox>("checkBoxNewLine").Checked = true;
                bench.Get<RadioButton>("radioButtonRxHEX").Checked = true;
                bench.Get<RichTextBox>("richTextBoxTx0").Text = "AB";
                bench.Get<Button>("button0Send").PerformClick();
                // With the new-line box checked, each shown echo starts on a new line, and in Hex
                // each byte is two digits and a space: "AB" shows as 41 42.
                Assert.True(Bench.Until(() => rx.Text == "\n41 42 "), rx.Text);

                bench.Get<RadioButton>("radioButtonRxASCII").Checked = true;
                bench.Get<RichTextBox>("richTextBoxTx0").Text = "CD";
                bench.Get<Button>("button0Send").PerformClick();
                // Switching to ASCII leaves the Hex text as it is and appends the next echo as
                // plain text.
                Assert.True(Bench.Until(() => rx.Text == "\n41 42 \nCD"), rx.Text);

                // An echo longer than the 2048-byte parse buffer is shown whole.
                string big = new string('x', 2500) + "END";
                bench.Get<RichTextBox>("richTextBoxTx0").Text = big;
                bench.Get<Button>("button0Send").PerformClick();
                // Newlines are removed before the check, because the 2503-byte echo may arrive in
                // several pieces, each started on its own line.
                Assert.True(Bench.Until(() => rx.Text.Replace("\n", "").EndsWith("CD" + big)), rx.Text.Length.ToString());
            }
        }

        [Fact]
        public void J4_SendsTheOpenTabsTextAsAsciiOrHex()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 1;
                var tx = bench.Get<RichTextBox>("richTextBoxTx1");
                var send = bench.Get<Button>("button1Send");
                tx.Text = "a\nb";
                send.PerformClick();
                // Each send waits for its own echo line, so the device reads the sends apart and
                // logs one line for each.
                Assert.True(Bench.Until(() => bench.Log("ECHO").Length == 1));
                bench.Get<RadioButton>("radioButtonTxHEX").Checked = true;
                // In Hex, "41 42 434" must go out as 41 42 43: the digit left without a partner is
                // not sent.
                tx.Text = "41 42 434";
                send.PerformClick();
                Assert.True(Bench.Until(() => bench.Log("ECHO").Length == 2));
                tx.Text = "";
                send.PerformClick();
                // An empty text sends nothing, so no third echo may appear within 300 ms.
                Assert.False(Bench.Until(() => bench.Log("ECHO").Length > 2, 300));
                // The ASCII send turns the newline of "a\nb" into CR LF, giving 4 bytes.
                Assert.Equal(new[] { "ECHO 4 bytes: 61 0D 0A 62", "ECHO 3 bytes: 41 42 43" }, bench.Log("ECHO"));
            }
        }

        [Fact]
        public void J5_TabChoosesTheEchoedPort()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 4;
                // Opening on tab 0 reports port 0 and choosing tab 4 reports port 4; no other AT
                // line may appear.
                Assert.Equal(new[] { "AT*DBGPORT=0 -> OK", "AT*DBGPORT=4 -> OK" }, bench.Log("AT*"));
            }
        }

        [Fact]
        public void J6_DoubleClickClearsTheReceiveBoxOnlyOnOk()
        {
            using (var bench = new Bench())
            {
                bench.Show();
                var rx = bench.Get<RichTextBox>("richTextBoxRx0");
                rx.Text = "old";
                // A point 20 pixels into the box, in screen coordinates, as xdotool takes them.
                Point p = rx.PointToScreen(new Point(20, 20));
                // Cancel comes first, so the text is still "old" when OK is tried and the clear
                // can be seen.
                foreach (string button in new[] { "Cancel", "OK" })
                {
                    // The answering xdotool starts before the double-click, waits for the box with
                    // this button and exits once it has clicked it, so its exit marks that the box
                    // was answered.
                    var answer = bench.Click(button);
                    Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click --repeat 2 --delay 80 1");
                    Assert.True(Bench.Until(() => answer.HasExited, 5000));
                    Assert.Equal(button == "OK" ? "" : "old", rx.Text);
                }
            }
        }

        [Fact]
        public void J7_ParameterReadShowsTheDevicesTable()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 5;
                // One read fills every control from the device table: CFG is
                // 0x0001|0x0002|0x0004|0x0010 = 0x0017, so base, user-defined, FIX2 and RPH are on
                // and heading (0x0008) is off; offset 125 shows as 12.5, CAN 250 as 250k, user
                // index 4 as 115200 and telemetry index 2 as 38400.
                bench.Get<Button>("buttonParamRead").PerformClick();
                Assert.True(bench.Get<RadioButton>("radioButtonDevTypeBase").Checked);
                Assert.True(bench.Get<RadioButton>("radioButtonMsgTypeUser").Checked);
                Assert.True(bench.Get<CheckBox>("checkBoxMsgFIX2").Checked);
                Assert.False(bench.Get<CheckBox>("checkBoxMsgHdg").Checked);
                Assert.True(bench.Get<CheckBox>("checkBoxMsgRPH").Checked);
                Assert.Equal("1Hz", bench.Get<ComboBox>("comboBoxMsgODR").Text);
                Assert.Equal("12.5", bench.Get<TextBox>("textBoxOffset").Text);
                Assert.Equal("250k", bench.Get<TextBox>("textBoxCanBPS").Text);
                Assert.Equal("115200", bench.Get<ComboBox>("comboBoxUserBPS").Text);
                Assert.Equal("38400", bench.Get<ComboBox>("comboBoxTelemBPS").Text);
                // The serial number puts register 7 (0x1234) above register 6 (0x5678) and shows
                // it in hex as 12345678.
                Assert.Equal("12345678", bench.Get<Label>("labelDevSN").Text);
                Assert.Equal("ntrip.example.com", bench.Get<TextBox>("textBoxNtripDomainName").Text);
                Assert.Equal("RTCM32", bench.Get<TextBox>("textBoxNtripMountName").Text);
                Assert.Equal("rover1", bench.Get<TextBox>("textBoxNtripAccountName").Text);
                Assert.Equal("secret", bench.Get<TextBox>("textBoxNtripAccountPswd").Text);
                Assert.Equal("2101", bench.Get<TextBox>("textBoxNtripPort").Text);
                Assert.Equal("mqtt.example.com", bench.Get<TextBox>("textBoxMqttDomainName").Text);
                Assert.Equal("1883", bench.Get<TextBox>("textBoxMqttPort").Text);
                // The whole stored table comes in one request of addr 0 and len 254 bytes, logged
                // as register 0 and 127 registers; filling the controls writes nothing back.
                Assert.Equal(new[] { "READ reg 0 count 127" }, bench.Log("READ"));
                Assert.Empty(bench.Log("WRITE"));

                // User baud index 8, one past the list, written to the device from UART1 as Hex:
                // a read of it still leaves the controls writable.
                bench.Get<TabControl>("tabControl1").SelectedIndex = 0;
                bench.Get<RadioButton>("radioButtonTxHEX").Checked = true;
                // A write frame: id 0x0020, addr 8 bytes (register 4), len 2, n 2, data 08 00
                // (value 8), and sum 0x20+0x08+0x02+0x02+0x08 = 0x34.
                bench.Get<RichTextBox>("richTextBoxTx0").Text = "55 AA 20 00 08 00 02 00 02 00 08 00 34 00";
                bench.Get<Button>("button0Send").PerformClick();
                Assert.True(Bench.Until(() => bench.Log("WRITE reg 4").Length == 1));
                bench.Get<TabControl>("tabControl1").SelectedIndex = 5;
                bench.Get<Button>("buttonParamRead").PerformClick();
                bench.Get<CheckBox>("checkBoxMsgHdg").Checked = true;
                // Checking heading then writes only register 0, with 0x0017 | 0x0008 = 0x001F.
                Assert.Equal(new[] { "WRITE reg 0 count 1: 1F 00" }, bench.Log("WRITE reg 0"));
            }
        }

        [Fact]
        public void J8_ParameterWriteSendsOnlyTheChangedRegister()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 5;
                bench.Get<Button>("buttonParamRead").PerformClick();
                var clock = Stopwatch.StartNew();
                // 500k is stored as 500 = 0x01F4 and written alone to register 3 as F4 01.
                Bench.Enter(bench.Get<TextBox>("textBoxCanBPS"), "500k");
                // The 写入成功！ box stood for the killer's half second, then closed by itself.
                Assert.InRange(clock.ElapsedMilliseconds, 400, 3000);
                Bench.Enter(bench.Get<TextBox>("textBoxNtripMountName"), "MP1");
                // MP1 writes register 43 (length 3) and registers 44 and 45: 4D 50 is "MP", 31 is
                // "1", and the last byte 4D is the "M" of the old "RTCM32" that the odd length
                // left in the high half of register 45.
                Assert.Equal(new[] { "WRITE reg 3 count 1: F4 01", "WRITE reg 43 count 3: 03 00 4D 50 31 4D" }, bench.Log("WRITE"));
            }
        }

        [Fact]
        public void J9_ParameterSaveSendsAtSave()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 5;
                var clock = Stopwatch.StartNew();
                bench.Get<Button>("buttonParamSave").PerformClick();
                // As with the parameter write, the click returns only after 400 ms to 3 s.
                Assert.InRange(clock.ElapsedMilliseconds, 400, 3000);
                Assert.Equal(new[] { "AT*SAVE -> OK" }, bench.Log("AT*SAVE"));
            }
        }

        [Fact]
        public void J10_Fix3LabelsShowTheScaledMessage()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                // Tab 6 reports port 6, which starts the device's Fix3 messages.
                bench.Get<TabControl>("tabControl1").SelectedIndex = 6;
                long[] f = null;
                var lon = bench.Get<Label>("labelFix3Lon");
                // The device keeps sending, so the wait searches the logged messages for the one
                // whose longitude the label shows; the first message's 11639750000 + 585 =
                // 11639750585 shows as "Lon : 116.39750585".
                Assert.True(Bench.Until(() => (f = bench.Log("FIX3").Select(Fields).FirstOrDefault(m => lon.Text == "Lon : " + (m[1] / 1e8).ToString("f8"))) != null, 4000));
                // Each text scales that message's raw field: the time counts microseconds since
                // 1970, so ten times it in ticks gives the date to a tenth of a second; 48123 mm
                // shows as 48.123, heading 2657 as 26.57 and PDOP 12 as 1.2.
                var expected = new[]
                {
                    "UTC : " + new DateTime(1970, 1, 1).AddTicks(f[0] * 10).ToString("yyyy/MM/dd HH:mm:ss.f"),
                    "Lon : " + (f[1] / 1e8).ToString("f8"), "Lat : " + (f[2] / 1e8).ToString("f8"),
                    "Alt : " + (f[3] / 1000.0).ToString("f3"), "VelN : " + (f[4] / 1000.0).ToString("f3"),
                    "VelE : " + (f[5] / 1000.0).ToString("f3"), "VelD : " + (f[6] / 1000.0).ToString("f3"),
                    "Heading : " + (f[7] / 100.0).ToString("f2"), "HdgAcc : " + (f[8] / 100.0).ToString("f2"),
                    "PosAccN : " + (f[9] / 1000.0).ToString("f3"), "PosAccE : " + (f[10] / 1000.0).ToString("f3"),
                    "PosAccD : " + (f[11] / 1000.0).ToString("f3"), "VelAccN : " + (f[12] / 1000.0).ToString("f3"),
                    "VelAccE : " + (f[13] / 1000.0).ToString("f3"), "VelAccD : " + (f[14] / 1000.0).ToString("f3"),
                    "PDOP : " + (f[15] / 10.0).ToString("f1"), "VDOP : " + (f[16] / 10.0).ToString("f1"),
                    "HDOP : " + (f[17] / 10.0).ToString("f1"), "SatNum : " + f[18], "FixType : " + f[19],
                };
                var names = new[] { "UTC", "Lon", "Lat", "Alt", "VelN", "VelE", "VelD", "Heading", "HdgAcc", "PosAccN", "PosAccE", "PosAccD", "VelAccN", "VelAccE", "VelAccD", "PDOP", "VDOP", "HDOP", "SatNum", "FixType" };
                Assert.Equal(expected, names.Select(n => bench.Get<Label>("labelFix3" + n).Text));
            }
        }

        [Fact]
        public void J11_Fix3LogWritesTheHeaderAndOneRowAMessage()
        {
            using (var bench = new Bench())
            {
                // Shown but not opened: the first save click gets a message box, answered OK, and
                // the button does not turn green.
                bench.Show();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 6;
                var save = bench.Get<Button>("buttonFix3Save");
                var refused = bench.Click("OK");
                save.PerformClick();
                Assert.True(Bench.Until(() => refused.HasExited, 1000));
                Assert.NotEqual(Color.Green, save.BackColor);

                bench.Get<Button>("buttonSerialControl").PerformClick();
                string csv = Path.Combine(Path.GetTempPath(), "iapfix3" + Process.GetCurrentProcess().Id + ".csv");
                File.WriteAllText(csv, "");
                // The file dialog's name box takes the path, typed key by key, and Enter.
                string keys = string.Join(" ", csv.Select(c => c == '/' ? "slash" : c == '.' ? "period" : c.ToString()));
                // xdotool finds the top-level window whose name matches CSV, focuses it and types
                // the path; /tmp/a.csv, for example, becomes slash t m p slash a period c s v
                // before Return.
                bench.Answer("--maxdepth 1 --name CSV", "windowfocus --sync %1 key --delay 20 " + keys + " Return");
                save.PerformClick();
                // Right after the dialog closes the button is green.
                Assert.Equal(Color.Green, save.BackColor);
                int before = bench.Log("FIX3").Length;
                var lon = bench.Get<Label>("labelFix3Lon");
                // Two more messages sent, and the last one shown, so its row is written too.
                Assert.True(Bench.Until(() => bench.Log("FIX3").Length >= before + 2 && lon.Text == "Lon : " + (Fields(bench.Log("FIX3").Last())[1] / 1e8).ToString("f8"), 4000));
                save.PerformClick();
                int sent = bench.Log("FIX3").Length;
                string[] lines = File.ReadAllLines(csv);
                File.Delete(csv);
                Assert.Equal("utc(ymd),utc(hms),lon,lat,alt,velN,velE,velD,heading,hdgAcc,posAccN,posAccE,posAccD,velAccN,velAccE,velAccD,pdop,vdop,hdop,sats,type", lines[0]);
                // At least the two awaited rows, and at most one more than the messages logged
                // since the count, leaving room for one message logged just before the count but
                // received after logging began.
                Assert.InRange(lines.Length - 1, 2, sent - before + 1);
                var logged = bench.Log("FIX3").Select(Fields).ToArray();
                foreach (string row in lines.Skip(1))
                {
                    string[] cells = row.Split(',');
                    // The UTC takes two cells, date and time, so 20 fields make 21 cells; each row
                    // must match a logged message in longitude and fix type.
                    Assert.Equal(21, cells.Length);
                    Assert.Contains(logged, m => cells[2] == (m[1] / 1e8).ToString("f8") && cells[20] == m[19].ToString());
                }
            }
        }

        /// <summary>
        /// Runs stty and returns what it printed; the output is read to its end before waiting, so
        /// a full pipe cannot stall stty.
        /// </summary>
        static string Stty(string args)
        {
            var stty = Process.Start(new ProcessStartInfo("stty", args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string output = stty.StandardOutput.ReadToEnd();
            stty.WaitForExit();
            return output;
        }

        /// <summary>
        /// Turns a device line such as "FIX3 1 2 3" into {1, 2, 3}, dropping the tag.
        /// </summary>
        static long[] Fields(string fix3Line)
        {
            return fix3Line.Split(' ').Skip(1).Select(long.Parse).ToArray();
        }
    }
}

/*
 * Checks three things: how bytes pack into the 16-bit register table, how uLink builds and parses
 * serial frames, and how the main window reacts to bad input. The register tests write straight
 * into the static Registers.regTable and read back through the same helpers. The frame tests pair
 * each Packet call with Parse and inspect link.msg. The error tests drive the form through Bench
 * and look at its log.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Protocol;
using RegistersX;
using Xunit;

namespace IAPTool.Tests
{
    /// <summary>How register bytes are packed: the byte image that the register frames carry.</summary>
    public class RegisterPackingTests
    {
        [Fact]
        public void OddByteCountRoundTripsAndKeepsTheLastHighHalf()
        {
            // The high half is preset so the test can show that writing an odd count of 3 bytes
            // leaves it untouched.
            Registers.regTable[Registers.REG_PARAM_NTRIP_MOUNT_NAME + 1] = 0xAB00;
            Registers.BytesWrite(Encoding.ASCII.GetBytes("xyz"), Registers.REG_PARAM_NTRIP_MOUNT_NAME, 3);
            // Bytes pack low first, so 'x' lands in the low byte and 'y' in the high byte of the
            // first register.
            Assert.Equal(('y' << 8) | 'x', Registers.regTable[Registers.REG_PARAM_NTRIP_MOUNT_NAME]);
            Assert.Equal(0xAB00 | 'z', Registers.regTable[Registers.REG_PARAM_NTRIP_MOUNT_NAME + 1]);
            byte[] back = new byte[3];
            Registers.BytesRead(back, Registers.REG_PARAM_NTRIP_MOUNT_NAME, 3);
            Assert.Equal("xyz", Encoding.ASCII.GetString(back));
        }

        [Fact]
        public void Reg32ReadTakesTheLowWordFirst()
        {
            Registers.regTable[Registers.REG_PARAM_DEV_SN] = 0xBEEF;
            Registers.regTable[Registers.REG_PARAM_DEV_SN + 1] = 0xDEAD;
            // 0xBEEF at the lower address becomes the low word, giving 0xDEADBEEF.
            Assert.Equal(0xDEADBEEFu, Registers.Reg32Read(Registers.REG_PARAM_DEV_SN));
        }
    }

    /// <summary>Frames on the serial port: what Packet builds, Parse finds, and what it refuses.</summary>
    public class FrameTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own link and
        /// buffer.
        /// </summary>
        readonly uLink link = new uLink();
        readonly byte[] buf = new byte[64];

        [Fact]
        public void PacketParsesBackWithAndWithoutData()
        {
            // Only len bytes are sent, so the fourth data byte, 99, must not appear in msg.data.
            int n = link.Packet(buf, 0x20, 6, 3, new byte[] { 1, 2, 3, 99 });
            Assert.True(link.Parse(buf, n));
            Assert.Equal(new[] { 0x20, 6, 3 }, new int[] { link.msg.id, link.msg.addr, link.msg.len });
            Assert.Equal(new byte[] { 1, 2, 3 }, link.msg.data);

            // Without a data argument the frame still carries len 254 but no payload.
            n = link.Packet(buf, 0x10, 0, 254);
            Assert.True(link.Parse(buf, n));
            Assert.Equal(new[] { 0x10, 0, 254 }, new int[] { link.msg.id, link.msg.addr, link.msg.len });
            Assert.Empty(link.msg.data);
        }

        [Fact]
        public void ParseSkipsLeadingText()
        {
            // Echoed text, with a lone sync byte in it, before the frame.
            byte[] text = Encoding.ASCII.GetBytes("OK\r\n\x55");
            byte[] frame = new byte[32];
            // 1063 does not fit in a byte, so this also checks that ids above 255 survive the
            // round trip.
            int n = link.Packet(frame, 1063, 0, 0);
            Array.Copy(text, buf, text.Length);
            Array.Copy(frame, 0, buf, text.Length, n);
            Assert.True(link.Parse(buf, text.Length + n));
            Assert.Equal(1063, link.msg.id);
        }

        [Fact]
        public void WrongSumCutOffFrameAndNothingGiveFalse()
        {
            int n = link.Packet(buf, 0x21, 2, 2, new byte[] { 7, 8 });
            // A frame one byte short must be refused, as must an empty buffer.
            Assert.False(link.Parse(buf, n - 1));
            Assert.False(link.Parse(buf, 0));
            // Flipping one bit at index 11 must make the sum check fail.
            buf[11] ^= 1;
            Assert.False(link.Parse(buf, n));
        }
    }

    /// <summary>Mistakes the program catches.</summary>
    public class ErrorPathTests
    {
        [Fact]
        public void OpenWithNoPortChosenFails()
        {
            using (var bench = new Bench())
            {
                bench.Show();
                bench.Get<ComboBox>("cbxSerialPort").SelectedIndex = -1;
                // The helper that answers the dialog with OK is started before the click, so it is
                // already waiting when the dialog appears.
                var failed = bench.Click("OK");
                var button = bench.Get<Button>("buttonSerialControl");
                button.PerformClick();
                Assert.True(Bench.Until(() => failed.HasExited, 1000));
                // After the failed open the button still reads 打开 in dark red, and no AT* entry
                // may reach the log.
                Assert.Equal("打开", button.Text);
                Assert.Equal(Color.DarkRed, button.BackColor);
                Assert.Empty(bench.Log("AT*"));
            }
        }

        [Fact]
        public void CanRateThatDoesNotParseWritesNothing()
        {
            using (var bench = new Bench())
            {
                bench.Open();
                bench.Get<TabControl>("tabControl1").SelectedIndex = 5;
                Bench.Enter(bench.Get<TextBox>("textBoxCanBPS"), "fast");
                // Until waits up to 300 ms, and no WRITE entry in that time means the bad rate was
                // dropped without sending.
                Assert.False(Bench.Until(() => bench.Log("WRITE").Length > 0, 300));
            }
        }
    }
}

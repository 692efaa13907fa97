// Stand-in for the receiver board, which this machine lacks. It runs on one end of a
// pseudo-terminal pair (the other end is the program's serial port) and does what the program
// asks of the board: AT commands answered "OK", register reads and writes on its own register
// table, Fix3 messages while the FIX3 port (6) is chosen, and an echo of anything else. It
// prints a line for each thing it does.
using System;
using System.IO;
using System.Text;
using System.Threading;
using Protocol;
using RegistersX;

namespace Device
{
    static class Program
    {
        const UInt16 REG_CMD_READ = 0x10;
        const UInt16 REG_CMD_RACK = 0x11;
        const UInt16 REG_CMD_WRITE = 0x20;
        const UInt16 REG_CMD_WACK = 0x21;
        const UInt16 FIX3_ID = 1063;

        static FileStream port;
        static int dbgPort;

        static void Main(string[] args)
        {
            Registers.regTable[Registers.REG_PARAM_CFG] = Registers.CFG_DEV_TYPE | Registers.CFG_MSG_TYPE | Registers.CFG_FIX2_ON | Registers.CFG_RPH_ON;
            Registers.regTable[Registers.REG_PARAM_MSG_ODR] = 1;
            Registers.regTable[Registers.REG_PARAM_HDG_OFFSET] = 125;
            Registers.regTable[Registers.REG_PARAM_CAN_BPS] = 250;
            Registers.regTable[Registers.REG_PARAM_USER_BPS] = 4;
            Registers.regTable[Registers.REG_PARAM_TELEM_BPS] = 2;
            Registers.regTable[Registers.REG_PARAM_DEV_SN] = 0x5678;
            Registers.regTable[Registers.REG_PARAM_DEV_SN + 1] = 0x1234;
            Registers.regTable[Registers.REG_PARAM_NTRIP_PORT] = 2101;
            Registers.regTable[Registers.REG_PARAM_MQTT_PORT] = 1883;
            Text(Registers.REG_PARAM_NTRIP_DOMAIN_NAME_LEN, "ntrip.example.com");
            Text(Registers.REG_PARAM_NTRIP_MOUNT_NAME_LEN, "RTCM32");
            Text(Registers.REG_PARAM_NTRIP_ACCOUNT_NAME_LEN, "rover1");
            Text(Registers.REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN, "secret");
            Text(Registers.REG_PARAM_MQTT_DOMAIN_NAME_LEN, "mqtt.example.com");

            FileStream rx = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            port = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Fix3Loop) { IsBackground = true }.Start();
            byte[] buf = new byte[4096];
            int n;
            while ((n = rx.Read(buf, 0, buf.Length)) > 0)
            {
                Handle(buf, n);
            }
        }

        static void Text(UInt16 lenReg, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            Registers.regTable[lenReg] = (UInt16)data.Length;
            Registers.BytesWrite(data, (UInt16)(lenReg + 1), data.Length);
        }

        static void Handle(byte[] buf, int n)
        {
            string text = Encoding.ASCII.GetString(buf, 0, n);
            uLink link = new uLink();
            bool frame = link.Parse(buf, n);
            byte[] tx = new byte[4096];
            if (text.StartsWith("AT*DBGPORT=") && int.TryParse(text.Substring(11).Trim(), out dbgPort))
            {
                Send(Encoding.ASCII.GetBytes("OK\r\n"), 4);
                Log("AT*DBGPORT=" + dbgPort + " -> OK");
            }
            else if (text.StartsWith("AT*SAVE"))
            {
                Send(Encoding.ASCII.GetBytes("OK\r\n"), 4);
                Log("AT*SAVE -> OK");
            }
            else if (frame && link.msg.id == REG_CMD_READ)
            {
                byte[] data = new byte[link.msg.len];
                Registers.BytesRead(data, (UInt16)(link.msg.addr / 2), link.msg.len);
                Send(tx, link.Packet(tx, REG_CMD_RACK, link.msg.addr, link.msg.len, data));
                Log("READ reg " + link.msg.addr / 2 + " count " + link.msg.len / 2);
            }
            else if (frame && link.msg.id == REG_CMD_WRITE)
            {
                Registers.BytesWrite(link.msg.data, (UInt16)(link.msg.addr / 2), link.msg.len);
                Send(tx, link.Packet(tx, REG_CMD_WACK, link.msg.addr, link.msg.len));
                Log("WRITE reg " + link.msg.addr / 2 + " count " + link.msg.len / 2 + ": " + Hex(link.msg.data, link.msg.len));
            }
            else
            {
                Send(buf, n);
                Log("ECHO " + n + " bytes: " + Hex(buf, n));
            }
        }

        /// <summary>
        /// Sends a Fix3 message REG_PARAM_MSG_ODR times a second (once when it is 0) while port 6
        /// is chosen, from a position that moves north-east at about 1.1 m/s.
        /// </summary>
        static void Fix3Loop()
        {
            long lon = 11639750000, lat = 3990860000;
            byte[] tx = new byte[256];
            uLink link = new uLink();
            while (true)
            {
                int odr = Math.Max(1, (int)Registers.regTable[Registers.REG_PARAM_MSG_ODR]);
                Thread.Sleep(1000 / odr);
                if (dbgPort != 6)
                {
                    continue;
                }
                lat += 898 / odr;
                lon += 585 / odr;
                // Fix3's fields in its order, with their sizes in bytes.
                long[] fields = { (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks / 10,
                    lon, lat, 48123, 1000, 500, -20, 2657, 35, 8, 9, 15, 20, 21, 30, 12, 18, 9, 24, 4 };
                int[] sizes = { 8, 8, 8, 4, 4, 4, 4, 2, 2, 4, 4, 4, 4, 4, 4, 2, 2, 2, 1, 1 };
                MemoryStream record = new MemoryStream();
                for (int i = 0; i < fields.Length; i++)
                {
                    for (int b = 0; b < sizes[i]; b++)
                    {
                        record.WriteByte((byte)(fields[i] >> (8 * b)));
                    }
                }
                byte[] data = record.ToArray();
                Send(tx, link.Packet(tx, FIX3_ID, 0, (UInt16)data.Length, data));
                Log("FIX3 " + string.Join(" ", fields));
            }
        }

        static void Send(byte[] buf, int n)
        {
            lock (port)
            {
                port.Write(buf, 0, n);
                port.Flush();
            }
        }

        static void Log(string line)
        {
            Console.WriteLine(line);
            Console.Out.Flush();
        }

        static string Hex(byte[] buf, int n)
        {
            return BitConverter.ToString(buf, 0, n).Replace("-", " ");
        }
    }
}

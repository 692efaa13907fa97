using System;

namespace Protocol
{
    /// <summary>
    /// The frame protocol on the serial port. All numbers are little-endian:
    ///
    ///   0x55 0xAA | id (2) | addr (2) | len (2) | n (2) | data (n) | sum (2)
    ///
    /// addr and len are the byte offset and byte count of a register request (0 for others), n
    /// is how many data bytes follow (a read request carries len but no data), and sum is the
    /// 16-bit sum of every byte from id to the end of the data.
    /// </summary>
    public class uLink
    {
        private const int HEAD_SIZE = 10;
        private const int FRAME_SIZE = HEAD_SIZE + 2;

        public class Message
        {
            public UInt16 id;
            public UInt16 addr;
            public UInt16 len;
            public byte[] data;
        }

        public Message msg = new Message();

        public int Packet(byte[] buf, UInt16 id, UInt16 addr, UInt16 len)
        {
            return Frame(buf, id, addr, len, null, 0);
        }

        public int Packet(byte[] buf, UInt16 id, UInt16 addr, UInt16 len, byte[] data)
        {
            return Frame(buf, id, addr, len, data, len);
        }

        private static int Frame(byte[] buf, UInt16 id, UInt16 addr, UInt16 len, byte[] data, UInt16 n)
        {
            buf[0] = 0x55;
            buf[1] = 0xAA;
            Put(buf, 2, id);
            Put(buf, 4, addr);
            Put(buf, 6, len);
            Put(buf, 8, n);
            if (n > 0)
            {
                Array.Copy(data, 0, buf, HEAD_SIZE, n);
            }
            Put(buf, HEAD_SIZE + n, Sum(buf, 2, HEAD_SIZE + n));
            return FRAME_SIZE + n;
        }

        /// <summary>
        /// Finds the first whole frame with a right sum in the first count bytes, skipping what
        /// stands before it, and fills msg from it.
        /// </summary>
        public bool Parse(byte[] buf, int count)
        {
            for (int i = 0; i + FRAME_SIZE <= count; i++)
            {
                if (buf[i] != 0x55 || buf[i + 1] != 0xAA)
                {
                    continue;
                }
                int n = Get(buf, i + 8);
                int end = i + HEAD_SIZE + n;
                if (end + 2 > count || Get(buf, end) != Sum(buf, i + 2, end))
                {
                    continue;
                }
                msg.id = Get(buf, i + 2);
                msg.addr = Get(buf, i + 4);
                msg.len = Get(buf, i + 6);
                msg.data = new byte[n];
                Array.Copy(buf, i + HEAD_SIZE, msg.data, 0, n);
                return true;
            }
            return false;
        }

        private static UInt16 Sum(byte[] buf, int from, int to)
        {
            UInt16 sum = 0;
            for (int i = from; i < to; i++)
            {
                sum += buf[i];
            }
            return sum;
        }

        private static void Put(byte[] buf, int at, int value)
        {
            buf[at] = (byte)value;
            buf[at + 1] = (byte)(value >> 8);
        }

        private static UInt16 Get(byte[] buf, int at)
        {
            return (UInt16)(buf[at] | (buf[at + 1] << 8));
        }
    }
}

using System;
using System.IO;

namespace GNSS
{
    /// <summary>
    /// The Fix3 position message (id 1063). Its record is these fields, little-endian, in this
    /// order (76 bytes):
    ///
    ///   gps_time_usec u64, longitude_deg_1e8 i64, latitude_deg_1e8 i64, height_msl_mm i32,
    ///   velN_mm_s i32, velE_mm_s i32, velD_mm_s i32, heading_deg_100 u16, heading_acc_deg_100 u16,
    ///   posAccN_mm u32, posAccE_mm u32, posAccD_mm u32, velAccN_mm_s u32, velAccE_mm_s u32,
    ///   velAccD_mm_s u32, pdop u16, vdop u16, hdop u16, sats_used u8, fix_type u8
    /// </summary>
    public class Fix3
    {
        public class Message
        {
            public UInt64 gps_time_usec;
            public Int64 longitude_deg_1e8;
            public Int64 latitude_deg_1e8;
            public Int32 height_msl_mm;
            public Int32 velN_mm_s;
            public Int32 velE_mm_s;
            public Int32 velD_mm_s;
            public UInt16 heading_deg_100;
            public UInt16 heading_acc_deg_100;
            public UInt32 posAccN_mm;
            public UInt32 posAccE_mm;
            public UInt32 posAccD_mm;
            public UInt32 velAccN_mm_s;
            public UInt32 velAccE_mm_s;
            public UInt32 velAccD_mm_s;
            public UInt16 pdop;
            public UInt16 vdop;
            public UInt16 hdop;
            public byte sats_used;
            public byte fix_type;
        }

        public Message msg = new Message();

        public void decode(byte[] data)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(data));
            msg.gps_time_usec = r.ReadUInt64();
            msg.longitude_deg_1e8 = r.ReadInt64();
            msg.latitude_deg_1e8 = r.ReadInt64();
            msg.height_msl_mm = r.ReadInt32();
            msg.velN_mm_s = r.ReadInt32();
            msg.velE_mm_s = r.ReadInt32();
            msg.velD_mm_s = r.ReadInt32();
            msg.heading_deg_100 = r.ReadUInt16();
            msg.heading_acc_deg_100 = r.ReadUInt16();
            msg.posAccN_mm = r.ReadUInt32();
            msg.posAccE_mm = r.ReadUInt32();
            msg.posAccD_mm = r.ReadUInt32();
            msg.velAccN_mm_s = r.ReadUInt32();
            msg.velAccE_mm_s = r.ReadUInt32();
            msg.velAccD_mm_s = r.ReadUInt32();
            msg.pdop = r.ReadUInt16();
            msg.vdop = r.ReadUInt16();
            msg.hdop = r.ReadUInt16();
            msg.sats_used = r.ReadByte();
            msg.fix_type = r.ReadByte();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WelleNor.Tests
{
    // Builds .HLG byte images for the tests: header text, [DATA], CR LF, the 5-byte block header whose
    // byte 2 is the record length, the records with their XOR checksum, and the 6-byte $GPEND trailer.
    public static class Hlg
    {
        public static byte[] Record6F(byte status, double lat, double lon, double speed, double course, int? rpm = null, byte[] analog = null)
        {
            var r = new List<byte> { status };
            r.AddRange(BitConverter.GetBytes((int)Math.Round(lat * 1e6)));
            r.AddRange(BitConverter.GetBytes((int)Math.Round(lon * 1e6)));
            r.AddRange(BitConverter.GetBytes((ushort)Math.Round(speed * 100)));
            r.AddRange(BitConverter.GetBytes((ushort)Math.Round(course * 100)));
            if (rpm.HasValue) r.AddRange(BitConverter.GetBytes((ushort)rpm.Value));
            if (analog != null) r.AddRange(analog);
            return WithChecksum(r);
        }

        public static byte[] WithChecksum(List<byte> body)
        {
            byte x = 0;
            foreach (byte b in body) x ^= b;
            body.Add(x);
            return body.ToArray();
        }

        public static byte[] File(string header, IList<byte[]> records)
        {
            var f = new List<byte>(Encoding.ASCII.GetBytes(header + "[DATA]\r\n"));
            f.AddRange(new byte[] { 0, 0, (byte)records[0].Length, 0, 0 });
            foreach (var r in records) f.AddRange(r);
            f.AddRange(Encoding.ASCII.GetBytes("$GPEND"));
            return f.ToArray();
        }

        public static string Write(byte[] data, string name = "test.HLG")
        {
            string dir = Path.Combine(Path.GetTempPath(), "wn" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllBytes(path, data);
            return path;
        }
    }
}

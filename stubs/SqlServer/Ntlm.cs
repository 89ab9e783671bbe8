// Stand-in for SQL Server's Windows login: answers NTLM inside SPNEGO with a challenge and takes the user name from the reply (the response is not verified).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    static class Ntlm
    {
        static byte[] Der(byte tag, byte[] content)
        {
            var r = new List<byte> { tag };
            int n = content.Length;
            if (n < 128) r.Add((byte)n);
            else if (n < 256) { r.Add(0x81); r.Add((byte)n); }
            else { r.Add(0x82); r.Add((byte)(n >> 8)); r.Add((byte)n); }
            r.AddRange(content);
            return r.ToArray();
        }

        static byte[] Av(int id, byte[] v) => BitConverter.GetBytes((ushort)id).Concat(BitConverter.GetBytes((ushort)v.Length)).Concat(v).ToArray();

        // SPNEGO NegTokenResp (accept-incomplete, mech NTLMSSP) holding an NTLM CHALLENGE message.
        public static byte[] Challenge()
        {
            byte[] name = Encoding.Unicode.GetBytes("GARNODEX"), host = Encoding.Unicode.GetBytes("localhost");
            byte[] info = Av(2, name).Concat(Av(1, name)).Concat(Av(4, host)).Concat(Av(3, host))
                .Concat(Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc()))).Concat(Av(0, new byte[0])).ToArray();
            var m = new List<byte>();
            m.AddRange(Encoding.ASCII.GetBytes("NTLMSSP\0"));
            m.AddRange(BitConverter.GetBytes(2));
            m.AddRange(BitConverter.GetBytes((ushort)name.Length)); m.AddRange(BitConverter.GetBytes((ushort)name.Length)); m.AddRange(BitConverter.GetBytes(56));
            m.AddRange(BitConverter.GetBytes(0xE2898235u));
            byte[] challenge = new byte[8];
            new Random().NextBytes(challenge);
            m.AddRange(challenge);
            m.AddRange(new byte[8]);
            m.AddRange(BitConverter.GetBytes((ushort)info.Length)); m.AddRange(BitConverter.GetBytes((ushort)info.Length)); m.AddRange(BitConverter.GetBytes(56 + name.Length));
            m.AddRange(new byte[] { 0x0a, 0x00, 0x63, 0x45, 0x00, 0x00, 0x00, 0x0f });
            m.AddRange(name); m.AddRange(info);
            byte[] ntlmOid = { 0x06, 0x0a, 0x2b, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0a };
            byte[] seq = Der(0xa0, new byte[] { 0x0a, 0x01, 0x01 }).Concat(Der(0xa1, ntlmOid)).Concat(Der(0xa2, Der(0x04, m.ToArray()))).ToArray();
            return Der(0xa1, Der(0x30, seq));
        }

        // DOMAIN\user from the NTLM AUTHENTICATE message inside the client's SPNEGO token.
        public static string UserFromAuthenticate(byte[] token)
        {
            byte[] sig = Encoding.ASCII.GetBytes("NTLMSSP\0");
            // SQL Server hands the client's token to Windows for checking; here the raw bytes are
            // only scanned for the NTLMSSP signature followed by message type 3, the SPNEGO
            // wrapper is not parsed, and the domain and user are read from the field descriptors
            // at offsets 28 and 36.
            for (int i = 0; i + 64 < token.Length; i++)
            {
                if (!token.Skip(i).Take(8).SequenceEqual(sig) || BitConverter.ToInt32(token, i + 8) != 3) continue;
                Func<int, string> field = at => Encoding.Unicode.GetString(token, i + BitConverter.ToInt32(token, i + at + 4), BitConverter.ToUInt16(token, i + at));
                string domain = field(28), user = field(36);
                return domain == "" ? user : domain + "\\" + user;
            }
            return "";
        }
    }
}

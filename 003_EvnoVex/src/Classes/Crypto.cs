using System;
using System.IO;
using System.Text;

namespace EvnoVex.Classes
{
    /// <summary>
    /// Ascii85 text form used for the values kept in the registry and the database: an encoded
    /// value is written between "&lt;~" and "~&gt;", so the empty value is "&lt;~~&gt;".
    /// </summary>
    public class Crypto
    {
        public string GetEncoded(string strText)
        {
            return Encode(Encoding.UTF8.GetBytes(strText ?? ""));
        }

        public string GetDecoded(string strEncoded)
        {
            return Encoding.UTF8.GetString(Decode(strEncoded));
        }

        public string Encode(byte[] ba)
        {
            StringBuilder sb = new StringBuilder("<~");
            for (int i = 0; i < ba.Length; i += 4)
            {
                int count = Math.Min(4, ba.Length - i);
                uint tuple = 0;
                for (int j = 0; j < 4; j++)
                    tuple = (tuple << 8) | (j < count ? ba[i + j] : (byte)0);
                if (tuple == 0 && count == 4)
                {
                    sb.Append('z');
                    continue;
                }
                char[] block = new char[5];
                for (int j = 4; j >= 0; j--)
                {
                    block[j] = (char)(tuple % 85 + 33);
                    tuple /= 85;
                }
                sb.Append(block, 0, count + 1);
            }
            return sb.Append("~>").ToString();
        }

        public byte[] Decode(string s)
        {
            s = s.Trim();
            if (!s.StartsWith("<~") || !s.EndsWith("~>"))
                throw new FormatException("Kodlanmış değer <~ ile başlayıp ~> ile bitmeli.");
            MemoryStream ms = new MemoryStream();
            uint tuple = 0;
            int count = 0;
            for (int i = 2; i < s.Length - 2; i++)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                    continue;
                if (c == 'z' && count == 0)
                {
                    ms.Write(new byte[4], 0, 4);
                    continue;
                }
                if (c < '!' || c > 'u')
                    throw new FormatException("Geçersiz karakter: " + c);
                tuple = tuple * 85 + (uint)(c - 33);
                if (++count == 5)
                {
                    WriteTuple(ms, tuple, 4);
                    tuple = 0;
                    count = 0;
                }
            }
            if (count == 1)
                throw new FormatException("Eksik kodlanmış blok.");
            if (count > 1)
            {
                for (int j = count; j < 5; j++)
                    tuple = tuple * 85 + 84;
                WriteTuple(ms, tuple, count - 1);
            }
            return ms.ToArray();
        }

        private static void WriteTuple(Stream ms, uint tuple, int bytes)
        {
            for (int j = 0; j < bytes; j++)
                ms.WriteByte((byte)(tuple >> (24 - 8 * j)));
        }
    }
}

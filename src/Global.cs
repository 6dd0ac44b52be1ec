/*
 * Static helpers for framing and text conversion. Code wraps a payload in a frame with a leading
 * 0x80 control byte, an XOR check byte and FE escaping. The other methods convert between bytes,
 * uppercase hex text, integers and dotted IP strings, and count substrings; Hex_to_string is built
 * on ByteToString.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EtcConfig
{
    /// <summary>
    /// 公共函数：组帧、十六进制与字符串转换
    /// </summary>
    static class Global
    {
        /// <summary>
        /// 组帧：FF FF | RSCTL(0x80) | 数据 | BCC | FF，RSCTL 到 BCC 之间的 FF 转义为 FE 01，FE 转义为 FE 00
        /// </summary>
        public static byte[] Code(byte[] source, int len)
        {
            byte[] body = new byte[len + 2];
            body[0] = 0x80;
            Array.Copy(source, 0, body, 1, len);
            byte bcc = 0;
            // BCC is the XOR of the 0x80 byte and every data byte. Example: data 01 FE gives
            // 80^01^FE = 7F, so the frame is FF FF 80 01 FE 00 7F FF.
            for (int i = 0; i < len + 1; i++)
            {
                bcc ^= body[i];
            }
            body[len + 1] = bcc;

            List<byte> frame = new List<byte> { 0xFF, 0xFF };
            foreach (byte b in body)
            {
                if (b == 0xFF || b == 0xFE)
                {
                    frame.Add(0xFE);
                    // The low bit picks the escape suffix: FF becomes FE 01 and FE becomes FE 00.
                    // The start and end FF bytes are added outside this loop, so they stay
                    // unescaped.
                    frame.Add((byte)(b & 0x01));
                }
                else
                {
                    frame.Add(b);
                }
            }
            frame.Add(0xFF);
            return frame.ToArray();
        }

        /// <summary>
        /// 字节转十六进制字符串，每个字节后跟一个空格，如 "01 0A FF "
        /// </summary>
        public static string ByteToString(byte[] b, int start, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + len; i++)
            {
                sb.Append(b[i].ToString("X2")).Append(' ');
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字节转十六进制字符串，不带空格，如 "010AFF"
        /// </summary>
        public static string Hex_to_string(byte[] b, int len)
        {
            return ByteToString(b, 0, len).Replace(" ", "");
        }

        /// <summary>
        /// 十六进制字符串转 n 个字节，忽略空格
        /// </summary>
        public static byte[] String_to_hex(string hex, int n)
        {
            hex = hex.Replace(" ", "");
            byte[] result = new byte[n];
            for (int i = 0; i < n; i++)
            {
                // Needs at least 2n hex digits once spaces are removed. Fewer digits throw
                // ArgumentOutOfRangeException, and non-hex characters throw FormatException.
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// 整数转 8 位十六进制字符串
        /// </summary>
        public static string int_to_string(int v)
        {
            // Negative values print as two's complement, e.g. -1 gives FFFFFFFF.
            return v.ToString("X8");
        }

        /// <summary>
        /// 4 个字节转点分 IP 字符串
        /// </summary>
        public static string ByteToIP(byte[] b, int start)
        {
            return b[start] + "." + b[start + 1] + "." + b[start + 2] + "." + b[start + 3];
        }

        /// <summary>
        /// 子串在字符串中出现的次数
        /// </summary>
        public static int SubstringCount(string s, string sub)
        {
            int count = 0;
            int index = s.IndexOf(sub);
            while (index >= 0)
            {
                count++;
                // The search resumes past the whole match, so counts do not overlap: "aaaa"
                // contains "aa" twice.
                index = s.IndexOf(sub, index + sub.Length);
            }
            return count;
        }
    }
}

/*
 * Builds command frames for the antenna into a byte buffer the caller supplies. Each builder that
 * takes ref buf and ref len resets len to 0, writes a command byte and a sub-command byte, then
 * appends its payload, leaving len as the number of bytes written. The private helpers OneByte,
 * HexBytes and IPPort hold the shared layouts, and multi-byte numbers are written high byte first.
 * buf must already be large enough, because writes go straight to indices. The class also holds
 * helpers for the update progress bar, the IP search broadcast, local-time epoch seconds, and
 * parameter-check results in a ListView and a CSV file.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace EtcConfig
{
    /// <summary>
    /// 组织发送给天线的指令：buf[0] 为命令，buf[1] 为子命令，数据从 buf[2] 开始，长度由各函数自行设置
    /// </summary>
    static class DataGroup
    {
        #region 单字节参数设置
        /// <summary>
        /// 命令、子命令加一个字节的值
        /// </summary>
        static void OneByte(ref byte[] buf, ref int len, byte cmd, byte sub, int value)
        {
            // Resetting len makes each frame start again at index 0 and end with len at 3. For
            // example, UnitTradeMode with value 1 gives EA A1 01.
            len = 0;
            buf[len++] = cmd;
            buf[len++] = sub;
            // The cast keeps only the low 8 bits of value, so 256 would be sent as 00.
            buf[len++] = (byte)value;
        }

        // 集成扣费模式
        public static void UnitTradeMode(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xA1, value);
        }

        // Debug模式
        public static void DebugMode(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xA2, value);
        }

        // CheckMac2
        public static void CheckMac2(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xA3, value);
        }

        // CheckEsam
        public static void CheckEsam(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xA4, value);
        }

        // 交易控制模式：下拉框序号 0-3 对应控制模式 1-4
        public static void TransCrlMode(ref byte[] buf, ref int len, int value)
        {
            // Index 0 becomes 1 and index 3 becomes 4. An index of -1, from an empty selection,
            // would be sent as 0.
            OneByte(ref buf, ref len, 0xEA, 0xA5, value + 1);
        }

        // RSU工作模式
        public static void RSUWorkMode(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xA6, value);
        }

        // BeaconID是否改变
        public static void ChangeBID(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xDD, value);
        }

        // 发射功率等级
        public static void SetTransPower(ref byte[] buf, ref int len, int level)
        {
            OneByte(ref buf, ref len, 0xEA, 0xD5, level);
        }

        // 接收功率等级
        public static void SetRecPower(ref byte[] buf, ref int len, int level)
        {
            OneByte(ref buf, ref len, 0xEA, 0xD7, level);
        }

        // 信道号
        public static void SetChannel(ref byte[] buf, ref int len, int channel)
        {
            OneByte(ref buf, ref len, 0xEA, 0xD9, channel);
        }

        // 是否发送SetMMI
        public static void SetSetMMI(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xC7, value);
        }

        // 天线状态
        public static void SetAntState(ref byte[] buf, ref int len, int value)
        {
            OneByte(ref buf, ref len, 0xEA, 0xD3, value);
        }

        // 调制系数
        public static void SetModdepth(ref byte[] buf, ref int len, int depth)
        {
            // This is the only single-byte setting outside command 0xEA; it uses 0x51 with
            // sub-command 0x03.
            OneByte(ref buf, ref len, 0x51, 0x03, depth);
        }
        #endregion

        #region 其它参数设置
        // 不连续交易时间，4字节高位在前
        public static void SetTransTime(ref byte[] buf, ref int len, int time)
        {
            // Example: time 30 gives EA C5 00 00 00 1E, and len ends at 6.
            len = 0;
            buf[len++] = 0xEA;
            buf[len++] = 0xC5;
            buf[len++] = (byte)(time >> 24);
            buf[len++] = (byte)(time >> 16);
            buf[len++] = (byte)(time >> 8);
            buf[len++] = (byte)time;
        }

        /// <summary>
        /// 命令、子命令加十六进制字符串转换出的 n 个字节
        /// </summary>
        static void HexBytes(ref byte[] buf, ref int len, byte cmd, byte sub, string hex, int n)
        {
            // Array.Copy takes exactly n bytes from the converted array, so that array must hold
            // at least n bytes or Array.Copy throws.
            len = 0;
            buf[len++] = cmd;
            buf[len++] = sub;
            Array.Copy(Global.String_to_hex(hex, n), 0, buf, len, n);
            len += n;
        }

        // 天线MAC
        public static void SetRSUM(ref byte[] buf, ref int len, string mac)
        {
            // The MAC adds 6 bytes, so len ends at 8.
            HexBytes(ref buf, ref len, 0xEA, 0xC3, mac, 6);
        }

        // BeaconID
        public static void SetBeaconID(ref byte[] buf, ref int len, string id)
        {
            // The BeaconID adds 4 bytes, so len ends at 6.
            HexBytes(ref buf, ref len, 0xEA, 0xDB, id, 4);
        }

        // 4G激活/去激活
        public static void SetState4G(ref byte[] buf, ref int len, int state)
        {
            // The byte after 0xFC picks the operation: 0x00 sets the state here, and FindState4G
            // sends 0x01 with no value to query it.
            len = 0;
            buf[len++] = 0xEA;
            buf[len++] = 0xFC;
            buf[len++] = 0x00;
            buf[len++] = (byte)state;
        }

        // 查询4G激活状态
        public static void FindState4G(ref byte[] buf, ref int len)
        {
            len = 0;
            buf[len++] = 0xEA;
            buf[len++] = 0xFC;
            buf[len++] = 0x01;
        }

        /// <summary>
        /// IP 4字节加端口 2字节（高位在前）
        /// </summary>
        static int IPPort(byte[] buf, int len, string ip, string port)
        {
            // IPAddress.Parse throws FormatException on malformed text. Only 4 address bytes are
            // copied. The method returns the new index instead of using ref, so callers assign it
            // back to len.
            byte[] ipByte = IPAddress.Parse(ip).GetAddressBytes();
            int nPort = int.Parse(port);
            Array.Copy(ipByte, 0, buf, len, 4);
            len += 4;
            // Example: port 8080 is written as 1F 90.
            buf[len++] = (byte)(nPort >> 8);
            buf[len++] = (byte)nPort;
            return len;
        }

        // 接口IP、端口及接口名
        public static void SetTbx_Interface(ref byte[] buf, ref int len, string ip, string port, string name)
        {
            // The name goes after IP and port with a one-byte length prefix. For name "ab" the
            // frame ends 02 61 62, and len is 2 + 6 + 1 + 2 = 11.
            byte[] nameByte = Encoding.ASCII.GetBytes(name);
            len = 0;
            buf[len++] = 0xEA;
            buf[len++] = 0xBB;
            len = IPPort(buf, len, ip, port);
            buf[len++] = (byte)nameByte.Length;
            Array.Copy(nameByte, 0, buf, len, nameByte.Length);
            len += nameByte.Length;
        }

        // 服务器参数地址
        public static void SetAccountAddr(ref byte[] buf, ref int len, string ip, string port)
        {
            len = 0;
            // SetCloudAddr differs only in the sub-command (0x09 instead of 0x00). Both frames are
            // 8 bytes long.
            buf[len++] = 0x5B;
            buf[len++] = 0x00;
            len = IPPort(buf, len, ip, port);
        }

        // 云服务器地址
        public static void SetCloudAddr(ref byte[] buf, ref int len, string ip, string port)
        {
            len = 0;
            buf[len++] = 0x5B;
            buf[len++] = 0x09;
            len = IPPort(buf, len, ip, port);
        }

        // 4G端口号
        public static void Set4GPort(ref byte[] buf, ref int len, string port)
        {
            // int.Parse throws FormatException if the port text is not numeric.
            int nPort = int.Parse(port);
            len = 0;
            buf[len++] = 0x5A;
            buf[len++] = 0x43;
            buf[len++] = (byte)(nPort >> 8);
            buf[len++] = (byte)nPort;
        }

        // 4G域名
        public static void Set4GURL(ref byte[] buf, ref int len, string url)
        {
            // The URL is length-prefixed ASCII with one length byte.
            byte[] urlByte = Encoding.ASCII.GetBytes(url);
            len = 0;
            buf[len++] = 0x5A;
            buf[len++] = 0x44;
            buf[len++] = (byte)urlByte.Length;
            Array.Copy(urlByte, 0, buf, len, urlByte.Length);
            len += urlByte.Length;
        }

        // 油站参数：四个字段的长度，商圈、商户、站点编号，三个标识，站点名称，合作方标识
        public static void SetGas(ref byte[] buf, ref int len, string mergroupNo, string merchantNo, string siteNo, string sceneType, string inOutFlag, string plateIdentifyType, string siteName, string cooperationId)
        {
            // Encoding.Default follows the system code page, so the length bytes count encoded
            // bytes, not characters.
            byte[] a = Encoding.Default.GetBytes(mergroupNo);
            byte[] b = Encoding.Default.GetBytes(merchantNo);
            byte[] c = Encoding.Default.GetBytes(siteNo);
            byte[] d = Encoding.Default.GetBytes(siteName);
            len = 0;
            buf[len++] = 0x6D;
            buf[len++] = 0x01;
            // Only the four variable fields get length bytes, and those come before any data. The
            // three flags and cooperationId are cut to one character, and Substring(0, 1) throws
            // if any of them is empty.
            buf[len++] = (byte)a.Length;
            buf[len++] = (byte)b.Length;
            buf[len++] = (byte)c.Length;
            buf[len++] = (byte)d.Length;
            // Data order differs from the length order: a, b, c, the three flag characters, then
            // the site name d, then the cooperation character. A reader must therefore use the
            // fourth length byte for the field that follows the flags.
            foreach (byte[] field in new byte[][] { a, b, c, Encoding.Default.GetBytes(sceneType.Substring(0, 1)), Encoding.Default.GetBytes(inOutFlag.Substring(0, 1)), Encoding.Default.GetBytes(plateIdentifyType.Substring(0, 1)), d, Encoding.Default.GetBytes(cooperationId.Substring(0, 1)) })
            {
                Array.Copy(field, 0, buf, len, field.Length);
                len += field.Length;
            }
        }

        // 油站ID，6字节
        public static void SetGasBusinessId(ref byte[] buf, ref int len, string id)
        {
            len = 0;
            buf[len++] = 0x6D;
            buf[len++] = 0x03;
            // Exactly 6 bytes are copied, so an id that encodes to fewer than 6 bytes makes
            // Array.Copy throw.
            Array.Copy(Encoding.Default.GetBytes(id), 0, buf, len, 6);
            len += 6;
        }

        // 交调方案：停车场编号 2字节十六进制，车道号 4字节高位在前
        public static void SetTrafficSch(ref byte[] buf, ref int len, string lane, string park)
        {
            // Layout: park is 2 bytes from hex, then lane is 4 bytes high first. For example, lane
            // "3" gives 00 00 00 03, and len ends at 8.
            int nLane = int.Parse(lane);
            len = 0;
            buf[len++] = 0x77;
            buf[len++] = 0x01;
            Array.Copy(Global.String_to_hex(park, 2), 0, buf, len, 2);
            len += 2;
            buf[len++] = (byte)(nLane >> 24);
            buf[len++] = (byte)(nLane >> 16);
            buf[len++] = (byte)(nLane >> 8);
            buf[len++] = (byte)nLane;
        }
        #endregion

        #region 证书与天线编号
        // 上传证书名
        public static void UploadCert(ref byte[] buf, ref int len, int namelen, byte[] name)
        {
            len = 0;
            buf[len++] = 0xDE;
            buf[len++] = 0xA3;
            buf[len++] = 0x01;
            // namelen is passed apart from name, and only that many bytes of name are copied.
            buf[len++] = (byte)namelen;
            Array.Copy(name, 0, buf, len, namelen);
            len += namelen;
        }

        // 删除证书
        public static void DelCert(ref byte[] buf, ref int len)
        {
            len = 0;
            buf[len++] = 0xDE;
            buf[len++] = 0xA3;
            buf[len++] = 0x02;
        }

        // 天线编号，6字节十六进制
        public static void SetRSUNO(ref byte[] buf, ref int len, string no)
        {
            // The "03" text is converted together with no, so n is 7 rather than 6. This frame
            // shares DE A3 with UploadCert (0x01) and DelCert (0x02).
            HexBytes(ref buf, ref len, 0xDE, 0xA3, "03" + no, 7);
        }
        #endregion

        #region 程序更新
        // 请求更新
        public static void RequestUpdate(ref byte[] buf, ref int len)
        {
            // The four update frames use command 0xED with sub-commands D0, D1, D2 and D3.
            len = 0;
            buf[len++] = 0xED;
            buf[len++] = 0xD0;
        }

        // 开始更新帧：文件长度 4字节，块数 2字节
        public static void Data_sendframe(ref byte[] buf, ref int len, byte[] file, int fileLength, int totalBlock)
        {
            // Example: fileLength 1000 and totalBlock 4 give ED D1 00 00 03 E8 00 04.
            len = 0;
            buf[len++] = 0xED;
            buf[len++] = 0xD1;
            buf[len++] = (byte)(fileLength >> 24);
            buf[len++] = (byte)(fileLength >> 16);
            buf[len++] = (byte)(fileLength >> 8);
            buf[len++] = (byte)fileLength;
            buf[len++] = (byte)(totalBlock >> 8);
            buf[len++] = (byte)totalBlock;
        }

        // 数据帧：块序号 2字节，块数据（最后一块可能不足 blockSize）
        public static void UpdatePro(ref byte[] buf, ref int len, byte[] file, int fileLength, int blockSize, int blockIndex, int totalBlock)
        {
            // Example: blockSize 256 and fileLength 1000. Block 3 starts at 768 and copies
            // min(256, 232) = 232 bytes, so len is 236. An index past the last block gives a
            // negative count, and Array.Copy then throws.
            int start = blockIndex * blockSize;
            int count = Math.Min(blockSize, fileLength - start);
            len = 0;
            buf[len++] = 0xED;
            buf[len++] = 0xD2;
            buf[len++] = (byte)(blockIndex >> 8);
            buf[len++] = (byte)blockIndex;
            Array.Copy(file, start, buf, len, count);
            len += count;
        }

        // 更新完成
        public static void UpdateComplete(ref byte[] buf, ref int len)
        {
            len = 0;
            buf[len++] = 0xED;
            buf[len++] = 0xD3;
        }

        // 进度条前进 n，不超过最大值
        public static void UpdateProcessBarData(ProgressBar bar, int n)
        {
            // Capping at Maximum matters because a ProgressBar throws ArgumentOutOfRangeException
            // when Value exceeds Maximum.
            bar.Value = Math.Min(bar.Value + n, bar.Maximum);
        }
        #endregion

        // IP搜索广播帧
        public static byte[] UDPSendData()
        {
            // Unlike the builders, this returns a new array made by Global.Code from the two bytes
            // EA C2.
            return Global.Code(new byte[] { 0xEA, 0xC2 }, 2);
        }

        #region 时间转换
        // 本地时间 1970-01-01 起的秒数
        public static int ConvertDateTimeInt(DateTime time)
        {
            // Both time methods convert the epoch through the current time zone, so GetTime
            // inverts this. The int cast drops fractional seconds.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            return (int)(time - startTime).TotalSeconds;
        }

        // 秒数转本地时间
        public static DateTime GetTime(string timeStamp)
        {
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // long.Parse throws FormatException if timeStamp is not numeric.
            return startTime.AddSeconds(long.Parse(timeStamp));
        }
        #endregion

        #region 参数匹配结果
        // 把第 1 到 n-1 行结果填入 ListView
        public static void listViewSave(ListView lv, string[,] info, int n)
        {
            lv.Items.Clear();
            // Row 0 of info is skipped. For example, n = 3 adds rows 1 and 2, with column 0 as the
            // item text and column 1 as its subitem.
            for (int i = 1; i < n; i++)
            {
                ListViewItem item = new ListViewItem(info[i, 0]);
                item.SubItems.Add(info[i, 1]);
                lv.Items.Add(item);
            }
        }

        // 把 ListView 各行写成 CSV 文件，保存在工作目录
        public static bool ListViewItemToCsv(ListView lv)
        {
            // The file name is fixed, and append is false, so each call overwrites the previous
            // results in the current directory.
            string path = Path.Combine(Environment.CurrentDirectory, "参数匹配结果.csv");
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.Default))
            {
                foreach (ListViewItem item in lv.Items)
                {
                    // Each item needs SubItems[1], which listViewSave always adds. Commas inside
                    // fields are written as they are.
                    sw.WriteLine(item.Text + "," + item.SubItems[1].Text);
                }
            }
            // Returns true once writing finishes; any write failure comes out as an exception
            // instead.
            return true;
        }
        #endregion
    }
}

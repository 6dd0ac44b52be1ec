/*
 * Reads settings from an INI file and drives request–reply exchanges over DataSend: directory,
 * authentication, read and write commands for the 1280, a start/stop toggle for the update thread,
 * and chunked certificate transfer. Each exchange resets a wait handle, sends a frame, then blocks
 * on that handle with a timeout, so success depends on the handle being signalled when the reply
 * arrives. Reads enter DF01 and then EF01 before reading, while writes assume a file is already
 * entered. Fields such as g_Cur_BlockIndex and g_PEMPackIndex are instance fields written here.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace EtcConfig
{
    public partial class Form1 : CCWin.Skin_Color
    {
        #region ini文件读取
        /// <summary>
        /// 读取 ini 中某节某键的值（按 GB2312 读文件），键不存在时返回空串
        /// </summary>
        private string ReadValue(string section, string key, string filePath)
        {
            try
            {
                // Tracks whether the current line is inside the wanted section; each header line
                // recomputes it, so a later header with a different name ends the match.
                bool inSection = false;
                foreach (string line in File.ReadAllLines(filePath, Encoding.GetEncoding("gb2312")))
                {
                    string text = line.Trim();
                    if (text.StartsWith("[") && text.EndsWith("]"))
                    {
                        // Header names are trimmed and compared case-sensitively, so "[ Net ]"
                        // matches section "Net" but "[net]" does not.
                        inSection = text.Substring(1, text.Length - 2).Trim() == section;
                    }
                    else if (inSection && text.Contains("="))
                    {
                        // Splits at the first '=', so "Addr=a=b" gives key "Addr" and value "a=b".
                        // The first matching key in the section wins.
                        int idx = text.IndexOf('=');
                        if (text.Substring(0, idx).Trim() == key)
                        {
                            return text.Substring(idx + 1).Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing file or an unavailable encoding lands here and falls through to the
                // empty result, so callers see the same value as for an absent key.
                Log.WriteLogs("异常", ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// 读取下拉框序号，键不存在或为空时返回 -1
        /// </summary>
        private int ReadSelectValue(string section, string key, string filePath)
        {
            string value = ReadValue(section, key, filePath);
            if (value == "")
            {
                return -1;
            }
            // int.Parse is outside any try here, so a non-numeric value such as "abc" throws to
            // the caller.
            return int.Parse(value);
        }
        #endregion

        #region 1280操作
        /// <summary>
        /// 发送 E3 指令并等待 1280 回复（2秒）
        /// </summary>
        private bool PubSend(byte[] buf, int len)
        {
            // Reset before sending so a signal left from an earlier reply cannot satisfy this
            // wait.
            m_WaitPubEvent.Reset();
            if (!DataSend(buf, len, ""))
            {
                return false;
            }
            // Blocks the calling thread for up to 2000 ms; false means either the send failed or
            // no signal arrived in time.
            return m_WaitPubEvent.WaitOne(2000, true);
        }

        /// <summary>
        /// 1280进目录
        /// </summary>
        public bool PubEnterDir(byte a, byte b)
        {
            try
            {
                // The frame is E3 D2 followed by the two-byte file identifier, e.g. E3 D2 DF 01.
                return PubSend(new byte[] { 0xE3, 0xD2, a, b }, 4);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 1280外部认证
        /// </summary>
        public bool PubExterCert()
        {
            try
            {
                return PubSend(new byte[] { 0xE3, 0xD7 }, 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读 DF01/EF01 中 offset 起 len 字节
        /// </summary>
        public bool PubReadEFData(int offset, int len, ref byte[] data)
        {
            try
            {
                // Each enter is its own round trip, and the short-circuit || means EF01 is not
                // tried when DF01 fails.
                if (!PubEnterDir(0xDF, 0x01) || !PubEnterDir(0xEF, 0x01))
                {
                    return false;
                }
                // Offset is sent big-endian and length as one byte: offset 0x0123 with len 16
                // gives E3 D4 00 B0 01 23 10. A len above 255 keeps only its low byte.
                byte[] buf = new byte[] { 0xE3, 0xD4, 0x00, 0xB0, (byte)(offset >> 8), (byte)offset, (byte)len };
                if (!PubSend(buf, buf.Length))
                {
                    return false;
                }
                // Copies the first len bytes of g_FMRetNum into data, which must be at least len
                // long or the catch below returns false.
                Array.Copy(g_FMRetNum, 0, data, 0, len);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 向已进入的文件 offset 处写 len 字节
        /// </summary>
        public bool PubWriteData(int offset, int len, byte[] data)
        {
            try
            {
                // Seven header bytes, then the payload: offset 0x0010 with data {AA BB} gives E3
                // D4 00 D6 00 10 02 AA BB.
                byte[] buf = new byte[len + 7];
                buf[0] = 0xE3;
                buf[1] = 0xD4;
                buf[2] = 0x00;
                buf[3] = 0xD6;
                buf[4] = (byte)(offset >> 8);
                buf[5] = (byte)offset;
                buf[6] = (byte)len;
                Array.Copy(data, 0, buf, 7, len);
                return PubSend(buf, buf.Length);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            }
        }
        #endregion

        #region 程序更新
        /// <summary>
        /// 处理更新回复：0-出错重发，1-发送 g_Cur_BlockIndex 块，2-全部发完，3-更新成功
        /// </summary>
        private int RecvDataPro(byte[] buf, int len)
        {
            try
            {
                // The status byte is checked first, so even a D3 reply with a nonzero status
                // returns 0.
                if (buf[5] != 0)
                {
                    return 0;
                }
                if (buf[4] == 0xD3)
                {
                    return 3;
                }
                // The block index is big-endian in bytes 6 and 7 and is stored in the field as a
                // side effect: 0x01, 0x02 gives 258.
                g_Cur_BlockIndex = (buf[6] << 8) | buf[7];
                // Only D2 replies can end the transfer. Any other command byte with status 0,
                // apart from D3, returns 1.
                if (buf[4] == 0xD2 && g_Cur_BlockIndex >= g_total_block)
                {
                    return 2;
                }
                return 1;
            }
            catch (Exception ex)
            {
                // A reply too short for the bytes indexed above throws and lands here, giving 0
                // (resend).
                Log.WriteLogs("异常", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 更新/停止更新
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption doubles as the run state; a caption matching neither string
                // does nothing.
                if (Btn_Update.Text == "更新")
                {
                    Btn_Update.Text = "停止更新";
                    Btn_OpenFile.Enabled = false;
                    // Cleared before the thread starts so signals from a previous run cannot
                    // advance the new one.
                    m_CommRecvEvent.Reset();
                    m_RequestEvent.Reset();
                    m_FinishEvent.Reset();
                    TDUpdate = new Thread(UpdateThread);
                    TDUpdate.IsBackground = true;
                    TDUpdate.Start();
                }
                else if (Btn_Update.Text == "停止更新")
                {
                    // Aborts the worker at whatever step it is in, then restores the controls.
                    TDUpdate.Abort();
                    Btn_Update.Text = "更新";
                    Btn_OpenFile.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        #region 证书传输
        /// <summary>
        /// 网口透传证书：请求(subStart)、分包数据(subData)、结束(subEnd)，每步等待 3 秒，全部应答后置 m_WaitEvent
        /// </summary>
        private void PEMRevThread(int cmd, int packSize, int subStart, int subData, int subEnd)
        {
            try
            {
                // Sized for the largest data packet, which is 5 header bytes plus up to packSize
                // of payload. The request frame uses the same buffer, so g_pemnumelen must not
                // exceed packSize + 3.
                byte[] buf = new byte[packSize + 8];
                int len = 0;
                buf[len++] = (byte)cmd;
                buf[len++] = (byte)subStart;
                // Total length goes big-endian in two bytes, then one byte of file-name length
                // followed by the name.
                buf[len++] = (byte)(g_PEMLength >> 8);
                buf[len++] = (byte)g_PEMLength;
                buf[len++] = (byte)g_pemnumelen;
                Array.Copy(g_SPEMFilenameBuf, 0, buf, len, g_pemnumelen);
                len += g_pemnumelen;
                m_PRequestEvent.Reset();
                if (!DataSend(buf, len, "") || !m_PRequestEvent.WaitOne(3000, true))
                {
                    Accordtxt("证书传输请求无应答!");
                    return;
                }

                // The loop counter is the field g_PEMPackIndex. Example: length 450 with packSize
                // 200 sends packets 0, 1 and 2, carrying 200, 200 and 50 bytes.
                for (g_PEMPackIndex = 0; g_PEMPackIndex * packSize < g_PEMLength; g_PEMPackIndex++)
                {
                    int count = Math.Min(packSize, g_PEMLength - g_PEMPackIndex * packSize);
                    len = 0;
                    buf[len++] = (byte)cmd;
                    buf[len++] = (byte)subData;
                    buf[len++] = (byte)(g_PEMPackIndex >> 8);
                    buf[len++] = (byte)g_PEMPackIndex;
                    // Count is one byte, so packSize must stay at or below 255 for it to fit.
                    buf[len++] = (byte)count;
                    Array.Copy(g_SPEMFileBuf, g_PEMPackIndex * packSize, buf, len, count);
                    len += count;
                    m_PCommRecvEvent.Reset();
                    // Each packet resets its handle and then waits; the first unanswered packet
                    // stops the transfer and reports its 1-based number.
                    if (!DataSend(buf, len, "") || !m_PCommRecvEvent.WaitOne(3000, true))
                    {
                        Accordtxt("证书数据包" + (g_PEMPackIndex + 1).ToString() + "无应答!");
                        return;
                    }
                }

                m_PFinishEvent.Reset();
                if (!DataSend(new byte[] { (byte)cmd, (byte)subEnd }, 2, "") || !m_PFinishEvent.WaitOne(3000, true))
                {
                    Accordtxt("证书传输结束无应答!");
                    return;
                }
                // Set only after all three stages are answered. Every early return leaves it
                // unset, so anything waiting on it sees a failure only as a timeout.
                m_WaitEvent.Set();
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 连接/断开交易端口
        /// </summary>
        private void Btn_TradePortCon_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click starts a new background thread, and background threads do not keep
                // the process alive after the form closes.
                TradeThreadConnect = new Thread(ThreadToConnectTrade);
                TradeThreadConnect.IsBackground = true;
                TradeThreadConnect.Start();
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
    }
}

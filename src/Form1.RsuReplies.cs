/*
 * Turns frames received from the RSU into log text, form fields, shared counters and event
 * signals, and for the B-frame transaction messages it also builds and sends the C-frame replies.
 * Each Parse_ method takes the received bytes and their length, switches on one command byte
 * (buff[3] for B frames, buff[4] for the others) and reads values at fixed offsets, so every
 * offset assumes the frame layout the device sends. Code waiting elsewhere is released through Set
 * on the m_*Event handles. Fields such as g_CrcB5, g_RecvB2Time and the deal counters carry state
 * from one frame to the next, while g_CertRecFlag is only read and tradeState only cleared here,
 * so both must be set elsewhere. Each of the seven methods wraps its work in a try block that logs
 * any exception, so a frame too short for its offsets only produces a log entry.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using CCWin;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Timers;


namespace EtcConfig
{
    public partial class Form1 : CCWin.Skin_Color
    {
        #region B帧
        /// <summary>
        /// B帧信息接收分类
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_Bx(byte[] buff, int clen)
        {
            // B2 to B5 drive one transaction: a nonzero status byte buff[8] is answered with a C2
            // failure frame, and a zero one with a C1 or C6 frame. Every such reply echoes the
            // four OBU ID bytes buff[4..7]. Failures and a successful B5 signal m_DealCtrlEvent;
            // B0 and B8 only reply with the time or report. clen is read only by the B5 case.
            try
            {
                // SendBuf is a fresh 1024-byte buffer on each call, and nBufIndex counts the bytes
                // written, so the final nBufIndex is the length handed to the send methods; the
                // longest reply built here is 64 bytes.
                byte[] SendBuf = new byte[1024];
                byte[] fieldBuf = new byte[12];
                string temp = "";
                int nBufIndex = 0;
                switch (buff[3])
                {
                    // A B0 with buff[2] equal to 0x98 is answered with a 17-byte C0 frame carrying
                    // the current time; any other B0 is only reported as a successful
                    // initialization.
                    case 0xB0:
                        if (buff[2] == 0x98)
                        {
                            nBufIndex = 0;
                            // This is the local-clock reading of the Unix epoch, so subtracting it
                            // from the local time below gives a count of seconds from that epoch.
                            DateTime dtStartTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                            DateTime now = DateTime.Now;
                            // The default ToString format stops at whole seconds, so formatting
                            // now and parsing it back drops the fraction of a second. The same
                            // whole-second value then feeds both the timestamp and the 14-digit
                            // time.
                            DateTime nowTime = DateTime.Parse(now.ToString());
                            TimeSpan toNow = nowTime.Subtract(dtStartTime);
                            // TimeSpan ticks are 100 ns, so 10,000,000 make one second, and
                            // cutting the last seven digits divides by that. Example:
                            // 1,700,000,000 s is 17000000000000000 ticks, and dropping seven
                            // digits leaves 1700000000, which fits in Int32.
                            string timeStamp = toNow.Ticks.ToString();
                            timeStamp = timeStamp.Substring(0, timeStamp.Length - 7);
                            Int32 iTimestamp = System.Convert.ToInt32(timeStamp);
                            //添加时间戳
                            SendBuf[nBufIndex++] = 0xc0;
                            // The timestamp is written big-endian, high byte first: 1,700,000,000
                            // is 0x6553F100 and goes out as 65 53 F1 00 at bytes 1 to 4.
                            SendBuf[nBufIndex++] = (byte)(iTimestamp >> 24 & 0xff);
                            SendBuf[nBufIndex++] = (byte)(iTimestamp >> 16 & 0xff);
                            SendBuf[nBufIndex++] = (byte)(iTimestamp >> 8 & 0xff);
                            SendBuf[nBufIndex++] = (byte)(iTimestamp & 0xff);

                            //添加时间
                            byte[] buf = Global.String_to_hex(nowTime.ToString("yyyyMMddHHmmss"), 7);
                            // The 14-character yyyyMMddHHmmss string is given to
                            // Global.String_to_hex with a length of 7, and those seven bytes fill
                            // offsets 5 to 11 of the frame.
                            SendBuf[nBufIndex++] = buf[0];
                            SendBuf[nBufIndex++] = buf[1];
                            SendBuf[nBufIndex++] = buf[2];
                            SendBuf[nBufIndex++] = buf[3];
                            SendBuf[nBufIndex++] = buf[4];
                            SendBuf[nBufIndex++] = buf[5];
                            SendBuf[nBufIndex++] = buf[6];

                            // nSex is fixed at 1, so only the middle branch runs and byte 12 of
                            // the reply is always 0x04.
                            int nSex = 1;
                            if (nSex == 0)
                                SendBuf[nBufIndex++] = 0x03;
                            else if (nSex == 1)
                                SendBuf[nBufIndex++] = 0x04;
                            else
                                SendBuf[nBufIndex++] = 0x06;

                            // Four fixed bytes, 00 0B 00 01, end the frame. That makes 17 bytes: 1
                            // header, 4 timestamp, 7 time, 1 flag and 4 fixed.
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x0B;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x01;
                            // Within B0 the C0 reply always goes through DataSend, whatever
                            // Btn_TradePortCon shows, unlike the B2 heartbeat reply below.
                            DataSend(SendBuf, nBufIndex, "");
                        }
                        else
                        {
                            Accordtxt("初始化成功");
                        }
                        break;
                    // The OBU fields of a B2 are gathered into one text block first, but that text
                    // is shown only when the frame is not a heartbeat.
                    case 0xB2:
                        temp = "接收到B2车辆信息帧";

                        temp += "OBUID为：";
                        // fieldBuf is 12 bytes and reused for every field. Each copy overwrites
                        // only the first n bytes, and only those n are turned into text.
                        Array.Copy(buff, 4, fieldBuf, 0, 4);
                        temp += Global.Hex_to_string(fieldBuf, 4);

                        temp += "\r\nOBU状态字节：";
                        // The fields are not read in frame order. The two status bytes sit at
                        // 34..35, the issuer code at 9..16 and the application serial at 17..24.
                        Array.Copy(buff, 34, fieldBuf, 0, 2);
                        temp += Global.Hex_to_string(fieldBuf, 2);

                        temp += "\r\n发行商代码为：";
                        Array.Copy(buff, 9, fieldBuf, 0, 8);
                        temp += Global.Hex_to_string(fieldBuf, 8);

                        temp += "\r\n应用序列号为：";
                        Array.Copy(buff, 17, fieldBuf, 0, 8);
                        temp += Global.Hex_to_string(fieldBuf, 8);

                        temp += "\r\n车牌信息为：";
                        // The plate is decoded as UTF-8 from the 12 bytes at offset 48; any
                        // padding bytes in that range end up in the text as they are.
                        temp += System.Text.Encoding.GetEncoding("UTF-8").GetString(buff, 48, 12);
                        // g_CrcB5 is cleared on every B2, heartbeats included. The first B5 that
                        // follows is therefore always handled, even if its byte at clen - 2
                        // matches the one from the previous transaction.
                        g_CrcB5 = 0;
                        // A status of 0x80 marks a heartbeat. It is tested first because it is
                        // nonzero and would otherwise take the failure branch below.
                        if (buff[8] == 0x80)
                        {
                            //心跳测试帧
                            SendBuf[nBufIndex++] = 0xC2;
                            SendBuf[nBufIndex++] = buff[4];
                            SendBuf[nBufIndex++] = buff[5];
                            SendBuf[nBufIndex++] = buff[6];
                            SendBuf[nBufIndex++] = buff[7];
                            // The heartbeat reply is six bytes: C2, the four ID bytes and 0x80,
                            // echoing the heartbeat status.
                            SendBuf[nBufIndex++] = 0x80;
                            // The route depends on the caption of Btn_TradePortCon. When it reads
                            // 关闭 the frame goes to TradeRSUNetDataSend, otherwise to DataSend.
                            if (Btn_TradePortCon.Text == "关闭")
                            {
                                TradeRSUNetDataSend(SendBuf, nBufIndex);
                            }
                            else
                            {
                                DataSend(SendBuf, nBufIndex, "");
                            }
                            Accordtxt("接收到B2心跳帧");
                        }
                        else
                        {
                            Accordtxt(temp);
                            // Only non-heartbeat B2 frames are counted and timed, so heartbeats
                            // change neither g_TotalDealCnt nor the transaction time reported at
                            // B5.
                            g_TotalDealCnt++;            //交易开始到回复交易失败的交易总次数
                            // UTC ticks divided by 10,000 give milliseconds, so g_RecvB2Time and
                            // g_RecvB5Time share one unit and their difference is in ms.
                            g_RecvB2Time = DateTime.Now.ToUniversalTime().Ticks / 10000;
                            nBufIndex = 0;
                            // A nonzero status ends this transaction at B2. A six-byte C2 frame
                            // with 0x01 is sent, and m_DealCtrlEvent is signalled after the send.
                            if (buff[8] != 0)
                            {
                                // C2 failure layout: C2, the four ID bytes copied from buff[4..7],
                                // then 0x01.
                                SendBuf[nBufIndex++] = 0xC2;
                                SendBuf[nBufIndex++] = buff[4];
                                SendBuf[nBufIndex++] = buff[5];
                                SendBuf[nBufIndex++] = buff[6];
                                SendBuf[nBufIndex++] = buff[7];
                                SendBuf[nBufIndex++] = 0x01;
                                TradeRSUNetDataSend(SendBuf, nBufIndex);

                                m_DealCtrlEvent.Set();       //交易失败后直接继续下次交易
                                Accordtxt("交易失败：B2交易失败");
                            }
                            else
                            {
                                // On success a 13-byte C1 frame is sent: C1, the four ID bytes and
                                // eight zero bytes. m_DealCtrlEvent is not signalled on this path;
                                // only failures and a successful B5 signal it.
                                SendBuf[nBufIndex++] = 0xC1;
                                SendBuf[nBufIndex++] = buff[4];
                                SendBuf[nBufIndex++] = buff[5];
                                SendBuf[nBufIndex++] = buff[6];
                                SendBuf[nBufIndex++] = buff[7];
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;

                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                // Unlike the heartbeat, transaction replies always use
                                // TradeRSUNetDataSend, regardless of Btn_TradePortCon.
                                TradeRSUNetDataSend(SendBuf, nBufIndex);
                            }
                        }
                        break;
                    // B3 follows the same rule as B2 but logs no fields and changes no counters or
                    // times. A nonzero status gets a C2 with 0x01 and a deal signal; a zero status
                    // gets a 13-byte C1.
                    case 0xB3:
                        nBufIndex = 0;
                        if (buff[8] != 0)
                        {
                            SendBuf[nBufIndex++] = 0xC2;
                            SendBuf[nBufIndex++] = buff[4];
                            SendBuf[nBufIndex++] = buff[5];
                            SendBuf[nBufIndex++] = buff[6];
                            SendBuf[nBufIndex++] = buff[7];
                            SendBuf[nBufIndex++] = 0x01;
                            TradeRSUNetDataSend(SendBuf, nBufIndex);

                            m_DealCtrlEvent.Set();       //交易失败后直接继续下次交易
                            Accordtxt("交易失败：B3交易失败");
                        }
                        else
                        {
                            SendBuf[nBufIndex++] = 0xC1;
                            SendBuf[nBufIndex++] = buff[4];
                            SendBuf[nBufIndex++] = buff[5];
                            SendBuf[nBufIndex++] = buff[6];
                            SendBuf[nBufIndex++] = buff[7];
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;

                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            TradeRSUNetDataSend(SendBuf, nBufIndex);
                        }
                        break;
                    // B4 handles failure exactly as B3 does. On success it is answered with a C6
                    // frame built partly from the received bytes.
                    case 0xB4:
                        DateTime now1 = DateTime.Now;
                        // As in B0, the round trip through a string trims the current time to
                        // whole seconds before it goes into the C6 frame.
                        DateTime nowTime1 = DateTime.Parse(now1.ToString());
                        nBufIndex = 0;
                        if (buff[8] != 0)
                        {
                            SendBuf[nBufIndex++] = 0xC2;
                            SendBuf[nBufIndex++] = buff[4];
                            SendBuf[nBufIndex++] = buff[5];
                            SendBuf[nBufIndex++] = buff[6];
                            SendBuf[nBufIndex++] = buff[7];
                            SendBuf[nBufIndex++] = 0x01;
                            TradeRSUNetDataSend(SendBuf, nBufIndex);

                            m_DealCtrlEvent.Set();       //交易失败后直接继续下次交易
                            Accordtxt("交易失败：B4交易失败");
                        }
                        else
                        {
                            // The C6 frame is 64 bytes. Bytes 0-4 hold C6 and the ID, 5-12 hold
                            // buff[32..39], 13-20 are zeros, 21-27 hold the seven time bytes, and
                            // 28-63 hold buff[68..103].
                            SendBuf[nBufIndex++] = 0xC6;
                            SendBuf[nBufIndex++] = buff[4];
                            SendBuf[nBufIndex++] = buff[5];
                            SendBuf[nBufIndex++] = buff[6];
                            SendBuf[nBufIndex++] = buff[7];
                            SendBuf[nBufIndex++] = buff[32];
                            SendBuf[nBufIndex++] = buff[33];
                            SendBuf[nBufIndex++] = buff[34];
                            SendBuf[nBufIndex++] = buff[35];
                            SendBuf[nBufIndex++] = buff[36];
                            SendBuf[nBufIndex++] = buff[37];
                            SendBuf[nBufIndex++] = buff[38];
                            SendBuf[nBufIndex++] = buff[39];

                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;
                            SendBuf[nBufIndex++] = 0x00;

                            byte[] buf1 = Global.String_to_hex(nowTime1.ToString("yyyyMMddHHmmss"), 7);
                            SendBuf[nBufIndex++] = buf1[0];
                            SendBuf[nBufIndex++] = buf1[1];
                            SendBuf[nBufIndex++] = buf1[2];
                            SendBuf[nBufIndex++] = buf1[3];
                            SendBuf[nBufIndex++] = buf1[4];
                            SendBuf[nBufIndex++] = buf1[5];
                            SendBuf[nBufIndex++] = buf1[6];

                            // This copy reads up to buff[103]. A successful B4 shorter than 104
                            // bytes therefore throws IndexOutOfRangeException, the catch logs it,
                            // and no C6 reply is sent.
                            for (int cnt = 0; cnt < 36; cnt++)
                            {
                                SendBuf[nBufIndex++] = buff[68 + cnt];
                            }

                            TradeRSUNetDataSend(SendBuf, nBufIndex);
                        }
                        break;
                    // B5 closes the transaction. Whether it is acted on depends on buff[clen - 2],
                    // the second-to-last byte of the length given by clen.
                    case 0xB5:
                        nBufIndex = 0;
                        // A B5 is handled only if that byte differs from the last handled one or
                        // is zero; a repeat with the same nonzero byte gets no reply and no log
                        // text. Example: a B5 with 0x3A is handled and stored, another with 0x3A
                        // before the next B2 is dropped, and one with 0x00 is always handled.
                        if ((buff[clen - 2]) != g_CrcB5 || (buff[clen - 2] == 0))
                        {
                            // A failing B5 is answered like a failing B2 and does not raise
                            // g_TotalDealSuc.
                            if (buff[8] != 0)
                            {
                                SendBuf[nBufIndex++] = 0xC2;
                                SendBuf[nBufIndex++] = buff[4];
                                SendBuf[nBufIndex++] = buff[5];
                                SendBuf[nBufIndex++] = buff[6];
                                SendBuf[nBufIndex++] = buff[7];
                                SendBuf[nBufIndex++] = 0x01;
                                TradeRSUNetDataSend(SendBuf, nBufIndex);

                                m_DealCtrlEvent.Set();       //交易失败后直接继续下次交易
                                Accordtxt("交易失败：B5交易失败");
                            }
                            else
                            {
                                // A successful B5 gets the same 13-byte C1 frame as the earlier
                                // steps, and is then counted, signalled and timed.
                                SendBuf[nBufIndex++] = 0xC1;
                                SendBuf[nBufIndex++] = buff[4];
                                SendBuf[nBufIndex++] = buff[5];
                                SendBuf[nBufIndex++] = buff[6];
                                SendBuf[nBufIndex++] = buff[7];
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;

                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                SendBuf[nBufIndex++] = 0x00;
                                TradeRSUNetDataSend(SendBuf, nBufIndex);
                                // g_TotalDealSuc is raised only here. Set against g_TotalDealCnt
                                // from B2, the pair gives completed transactions against started
                                // ones.
                                g_TotalDealSuc++;
                                m_DealCtrlEvent.Set();       //交易成功后直接继续下次交易
                                g_RecvB5Time = DateTime.Now.ToUniversalTime().Ticks / 10000;
                                // The shown time is B5 arrival minus B2 arrival in milliseconds.
                                // For example, B2 at 1,000,000 and B5 at 1,000,350 prints 350.
                                Accordtxt("交易时间：" + (g_RecvB5Time - g_RecvB2Time).ToString());
                            }
                            // The byte is stored after both the success and the failure branch, so
                            // a repeated failing B5 is suppressed too.
                            g_CrcB5 = buff[clen - 2];
                        }
                        break;

                    // B8 is only reported, with no reply. buff[4] gives the OBU condition (0
                    // normal, 1 no card, anything else another fault), and the ID, card number and
                    // plate sit at offsets 9, 13 and 22.
                    case 0xB8:
                        temp = "接收到B8车辆信息帧";

                        if (buff[4] == 0x00)
                        {
                            temp += "OBU正常\r\n";
                        }
                        else if (buff[4] == 0x01)
                        {
                            temp += "OBU无卡\r\n";
                        }
                        else
                        {
                            temp += "OBU其它异常\r\n";
                        }
                        temp += "OBUID为：";
                        Array.Copy(buff, 9, fieldBuf, 0, 4);
                        temp += Global.Hex_to_string(fieldBuf, 4);

                        temp += "\r\nIC卡卡号为：";
                        Array.Copy(buff, 13, fieldBuf, 0, 8);
                        temp += Global.Hex_to_string(fieldBuf, 8);

                        temp += "\r\n车牌信息为：";
                        // The plate here is the 12 bytes from offset 22, decoded as UTF-8 just as
                        // in B2.
                        temp += System.Text.Encoding.GetEncoding("UTF-8").GetString(buff, 22, 12);

                        Accordtxt(temp);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception in this method is logged and swallowed, including an index error
                // from a frame shorter than the offsets used. A reply not yet sent at that point
                // is simply skipped.
                Log.WriteLogs("异常", e.ToString());
            }
        }

        #endregion

        #region EE帧
        /// <summary>
        /// EE帧设置成功与否
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_EE(byte[] buff, int clen)
        {
            // EE frames report the result of a request: buff[4] selects the request and buff[5]
            // carries the result. A0, A1 and A2 signal their own event only when buff[5] equals 0,
            // 1 and 2 respectively, and ignore any other value. For A3, g_CertRecFlag decides how
            // buff[5] is read. clen is used only for the antenna-number read.
            try
            {
                switch (buff[4])
                {
                    case 0xA0:
                        if (buff[5] == 0)
                        {
                            m_PRequestEvent.Set();

                        }
                        break;
                    case 0xA1:
                        if (buff[5] == 1)
                        {
                            m_PCommRecvEvent.Set();

                        }
                        break;
                    case 0xA2:
                        if (buff[5] == 2)
                        {
                            m_PFinishEvent.Set();

                        }
                        break;
                    case 0xA3:      //证书上传
                        // The flag values match the texts shown: 1 certificate-name upload, 2
                        // certificate-name delete, 3 antenna-number set, 4 antenna-number read, 5
                        // 4G initialization step. Any other value leaves the frame unhandled.
                        if (g_CertRecFlag == 1)
                        {
                            if (buff[5] == 0)
                            {
                                Accordtxt("证书名上传成功!");
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("证书名上传失败!");
                            }
                        }
                        else if (g_CertRecFlag == 2)
                        {
                            if (buff[5] == 0)
                            {
                                Accordtxt("证书名删除成功!");
                                // For a delete, m_SetEvent is signalled on failure as well as on
                                // success. Upload and antenna-number set signal it only on
                                // success.
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("证书名删除失败!");
                                m_SetEvent.Set();
                            }
                        }
                        else if (g_CertRecFlag == 3)
                        {
                            if (buff[5] == 0)
                            {
                                Accordtxt("天线编号设置成功!");
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("天线编号设置失败!");
                            }
                        }
                        else if (g_CertRecFlag == 4)
                        {
                            // The antenna number is the six bytes at buff[5..10], read only when
                            // clen exceeds 12. Neither this branch nor flag 5 signals any event.
                            if (clen > 12)
                            {
                                Accordtxt("天线编号为： " + Global.ByteToString(buff, 5, 6));

                            }
                        }
                        else if (g_CertRecFlag == 5)
                        {
                            // buff[5] is shown as a plain decimal step number.
                            Accordtxt("4G初始化步骤为： " + buff[5].ToString());
                        }
                        break;

                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }
        #endregion
        #region F3帧
        /// <summary>
        /// F3帧反馈
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_F3(byte[] buff, int clen)
        {
            // F3 frames answer operations named 1280 in the texts, selected by buff[4]. Most carry
            // a four-byte status at buff[5..8] that must be all zero, while D6 and D8 return data
            // without a status test. Every success signals m_WaitPubEvent, and data replies leave
            // their bytes in g_FMRetNum. A failure only logs text and signals nothing.
            try
            {
                switch (buff[4])
                {
                    case 0xD1:
                        // D1 reset, D2 directory entry, D5 flash write and D7 authentication all
                        // use this all-zero status test.
                        if (buff[5] == 0 && buff[6] == 0 && buff[7] == 0 && buff[8] == 0)
                        {
                            m_WaitPubEvent.Set();
                            Accordtxt("1280复位成功!");
                        }
                        else
                        {
                            Accordtxt("1280复位失败!");
                        }
                        break;
                    case 0xD2:
                        if (buff[5] == 0 && buff[6] == 0 && buff[7] == 0 && buff[8] == 0)
                        {
                            m_WaitPubEvent.Set();
                            Accordtxt("1280进目录成功!");
                        }
                        else
                        {
                            Accordtxt("1280进目录失败!");
                        }
                        break;
                    case 0xD4:
                        // In a D4 reply, buff[10] is the length n of the response data at
                        // buff[11..10+n]. The two bytes right after the data must be 90 00, the
                        // ISO 7816 success status word. Example: n = 4 puts the data at 11..14 and
                        // the status at 15 and 16.
                        byte len = buff[10];

                        if (buff[len + 11] == 0x90 && buff[len + 12] == 0x00)
                        {
                            // Only the n data bytes are copied, not the status word. g_FMRetNum
                            // must hold at least n bytes, and any entries past n keep their
                            // earlier contents.
                            Array.Copy(buff, 11, g_FMRetNum, 0, buff[10]);
                            m_WaitPubEvent.Set();
                            Accordtxt("1280常规操作接收成功!");
                        }
                        else
                        {
                            Accordtxt("1280常规操作失败!");
                        }
                        break;
                    case 0xD5:
                        if (buff[5] == 0 && buff[6] == 0 && buff[7] == 0 && buff[8] == 0)
                        {
                            m_WaitPubEvent.Set();
                            Accordtxt("1280发行写flash成功!");
                        }
                        else
                        {
                            Accordtxt("1280发行写flash失败!");
                        }
                        break;
                    case 0xD6:
                        // D6 copies 16 bytes from buff[5] into g_FMRetNum without testing any
                        // status; D8 below copies 8 the same way.
                        Array.Copy(buff, 5, g_FMRetNum, 0, 16);
                        m_WaitPubEvent.Set();
                        Accordtxt("读取1280flash成功!");
                        break;
                    case 0xD7:
                        if (buff[5] == 0 && buff[6] == 0 && buff[7] == 0 && buff[8] == 0)
                        {
                            m_WaitPubEvent.Set();
                            Accordtxt("1280认证成功!");
                        }
                        else
                        {
                            Accordtxt("1280认证失败!");
                        }
                        break;
                    case 0xD8:
                        Array.Copy(buff, 5, g_FMRetNum, 0, 8);
                        m_WaitPubEvent.Set();
                        Accordtxt("读取D8成功!");
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }
        #endregion
        #region F9帧
        /// <summary>
        /// F9帧反馈
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_F9(byte[] buff, int clen)
        {
            // F9 frames report PSAM work: D1 gives reset results for four card slots, and D2
            // reports directory selection. 0xFF 0xFF in buff[5..6] means the request was rejected,
            // and m_WaitE9Event then stays unsignalled.
            try
            {
                switch (buff[4])
                {
                    case 0xD1:
                        if (buff[5] == 0xFF && buff[6] == 0xFF)
                        {
                            Accordtxt("参数错误");
                        }
                        else
                        {
                            // The D1 reply holds four 5-byte records starting at buff[5], each a
                            // use flag followed by a four-byte status. Slot cnt has its flag at
                            // cnt*5+5; for example cnt 2 has its flag at 15 and its status at
                            // 16..19, and the last record ends at buff[24].
                            for (int cnt = 0; cnt < 4; cnt++)
                            {
                                if (buff[cnt * 5 + 5] == 0)
                                {
                                    Accordtxt("PSAM卡" + (cnt + 1).ToString() + "未使用");

                                }
                                else
                                {
                                    // The four status bytes are ORed together, so the result is
                                    // zero only when every one of them is zero.
                                    if ((buff[cnt * 5 + 6] | buff[cnt * 5 + 7] |
                                         buff[cnt * 5 + 8] | buff[cnt * 5 + 9]) == 0)
                                    {
                                        Accordtxt("PSAM卡" + (cnt + 1).ToString() + "复位成功!");
                                        // A successful slot sets g_PsamTNum[cnt] to 1. Unused or
                                        // failed slots leave their entry as it was rather than
                                        // clearing it.
                                        g_PsamTNum[cnt] = 1;
                                    }
                                    else
                                    {
                                        Accordtxt("PSAM卡" + (cnt + 1).ToString() + "复位失败!");

                                    }
                                }

                            }

                            // m_WaitE9Event is signalled once after all four slots are checked,
                            // even when every slot failed or was unused.
                            m_WaitE9Event.Set();
                        }
                        break;

                    case 0xD2:
                        if ((buff[5] == 0xFF && buff[6] == 0xFF))
                        {
                            Accordtxt("进目录错误");

                        }
                        else
                        {
                            m_WaitE9Event.Set();
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }
        #endregion
        #region FA帧
        /// <summary>
        /// FA发送帧信息
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_FA(byte[] buff, int clen)
        {
            // FA frames answer configuration set and query commands, selected by buff[4]. Set
            // commands report success as four zero bytes at buff[5..8]. Query replies carry their
            // value from buff[5] onward, which is logged and often copied into a form control.
            // Successful sets mostly signal m_SetEvent and many queries signal m_FindEvent, but
            // several commands signal neither.
            try
            {
                string temp;
                switch (buff[4])//命令
                {
                    case 0xA1:
                        // For A1 to A6, a nonzero status produces no text and no signal, so a
                        // failure shows only as m_SetEvent staying unsignalled.
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置集成扣费模式成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xA2:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置DebugMode成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xA3:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置CheckMac2成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xA4:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置CheckEsam成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xA5:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置控制模式成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xA6:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置控制器工作模式成功");
                            m_SetEvent.Set();
                        }
                        break;
                    // A7 returns the whole configuration and compares it with one required
                    // combination. This code only ever clears tradeState, so it remains true only
                    // if it was true before and every field matches.
                    case 0xA7:
                        {
                            temp = "";
                            // tradeState survives only with buff[10] 0x20, buff[6] 1, buff[7] 1,
                            // buff[8] 0, buff[11] 0, buff[9] 0x04 and buff[5] 0; any other value
                            // in any of these fields clears it. Example: buff[8] equal to 1
                            // reports ESAM checking and clears the flag.
                            if (buff[10] == 0x20)
                            {
                                temp += "\r\nRSU工作模式：非测试模式！\r\n";
                            }
                            else if (buff[10] == 0x22)
                            {
                                temp += "RSU工作模式：测试模式！\r\n";
                                tradeState = false;
                            }
                            else
                            {
                                temp += "RSU工作模式：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            if (buff[6] == 0)
                            {
                                temp += "Debug模式：非测试模式！\r\n";
                                tradeState = false;
                            }
                            else if (buff[6] == 1)
                            {
                                temp += "Debug模式：测试模式！\r\n";
                            }
                            else
                            {
                                temp += "Debug模式：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            if (buff[7] == 0)
                            {
                                temp += "CheckMAC2：不校验！\r\n";
                                tradeState = false;
                            }
                            else if (buff[7] == 1)
                            {

                                temp += "CheckMAC2：校验！\r\n";
                            }
                            else
                            {
                                temp += "CheckMAC2：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            if (buff[8] == 0)
                            {
                                temp += "CheckESAM：不校验！\r\n";
                            }
                            else if (buff[8] == 1)
                            {
                                temp += "CheckESAM：校验！\r\n";
                                tradeState = false;
                            }
                            else
                            {
                                temp += "CheckESAM：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            if (buff[11] == 0)
                            {
                                temp += "ChangeBID：不改变！\r\n";
                            }
                            else if (buff[11] == 1)
                            {
                                temp += "ChangeBID：改变！\r\n";
                                tradeState = false;
                            }
                            else
                            {
                                temp += "ChangeBID：未知错误！\r\n";
                                tradeState = false;
                            }
                            if (buff[9] == 0x01)
                            {
                                temp += "交易控制模式：串口PC主控！\r\n";
                                tradeState = false;
                            }
                            else if (buff[9] == 0x02)
                            {
                                temp += "交易控制模式：网口PC主控！\r\n";
                                tradeState = false;
                            }
                            else if (buff[9] == 0x03)
                            {
                                temp += "交易控制模式：串口控制器主控！\r\n";
                                tradeState = false;
                            }
                            else if (buff[9] == 0x04)
                            {
                                temp += "交易控制模式：网口控制器主控！\r\n";
                            }
                            else
                            {
                                temp += "交易控制模式：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            if (buff[5] == 0)
                            {
                                temp += "集成扣费模式：集成国标交易模式！\r\n";
                            }
                            else if (buff[5] == 1)
                            {
                                temp += "集成扣费模式：集成车牌识别模式！\r\n";
                                tradeState = false;
                            }
                            else
                            {
                                temp += "集成扣费模式：未知错误模式！\r\n";
                                tradeState = false;
                            }
                            Accordtxt(temp);
                            // m_FindEvent is signalled after the summary whether or not the
                            // configuration matched.
                            m_FindEvent.Set();

                            break;
                        }
                    case 0xAA:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("协议版本切换成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xAB:
                        // AB and AD use buff[5] directly as the combo-box index. A value outside
                        // the list makes SelectedIndex throw ArgumentOutOfRangeException, which
                        // the catch logs before any text is shown.
                        Cbx_Protocol.SelectedIndex = buff[5];
                        Accordtxt("天线协议版本为：  " + Cbx_Protocol.Text);
                        break;
                    case 0xAC:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("密钥类型切换成功");
                            m_SetEvent.Set();
                        }
                        break;
                    case 0xAD:
                        Cbx_SecretKey.SelectedIndex = buff[5];
                        Accordtxt("密钥类型为：  " + Cbx_SecretKey.Text);
                        break;
                    case 0xAE:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置时间同步成功");
                        }
                        break;
                    case 0xB1:
                        // Only B1 keeps its version in g_SoftVer; B2 and B3 show the hardware and
                        // Boot versions and store nothing.
                        g_SoftVer = Global.ByteToString(buff, 5, 4);
                        m_FindEvent.Set();

                        Accordtxt("查询软件版本为：  " + Global.ByteToString(buff, 5, 4));
                        break;
                    case 0xB2:
                        m_FindEvent.Set();
                        Accordtxt("查询硬件版本为：  " + Global.ByteToString(buff, 5, 4));
                        break;
                    case 0xB3:
                        m_FindEvent.Set();
                        Accordtxt("查询Boot版本为：  " + Global.ByteToString(buff, 5, 4));
                        break;
                    case 0xB4:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("软件复位成功!");
                        }
                        else
                        {
                            Accordtxt("软件复位失败!");
                        }
                        break;
                    case 0xB5:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("网络芯片复位成功!");
                        }
                        else
                        {
                            Accordtxt("网络芯片复位失败!");
                        }
                        break;
                    case 0xBC:
                        // BC carries an address starting at buff[5], a big-endian port at
                        // buff[9..10] and an ASCII name whose length is buff[11]. Example: 1F 90
                        // gives port 8080, and a length of 5 reads the name from buff[12..16].
                        Accordtxt("httpIP地址为: " + Global.ByteToIP(buff, 5));
                        Accordtxt("端口为: " + ((buff[9] << 8) | buff[10]).ToString());
                        Accordtxt("接口名为: " + Encoding.ASCII.GetString(buff, 12, buff[11]));
                        break;
                    case 0xC1:
                        // C1 is reported as a success without reading any status byte.
                        Accordtxt("设置IP成功");
                        break;
                    case 0xC2:
                        // C2 carries three addresses at offsets 5, 9 and 13. Each is both logged
                        // and written into the IP, subnet or gateway text box.
                        Accordtxt("RSUIP  地址:" + Global.ByteToIP(buff, 5));
                        Accordtxt("RSU子网掩码:" + Global.ByteToIP(buff, 9));
                        Accordtxt("RSU    网关:" + Global.ByteToIP(buff, 13));
                        Tbx_IPAddress.Text = Global.ByteToIP(buff, 5);
                        Tbx_SubNet.Text = Global.ByteToIP(buff, 9);
                        Tbx_Gate.Text = Global.ByteToIP(buff, 13);
                        break;
                    case 0xC3:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置天线MAC成功!");
                        }
                        else
                        {
                            Accordtxt("设置天线MAC失败!");
                        }
                        break;
                    case 0xC4:
                        // The MAC is the six bytes at buff[5..10]. It is shown and also copied
                        // into Tbx_RSUMAC.
                        Accordtxt("查询天线MAC为:" + Global.ByteToString(buff, 5, 6));
                        Tbx_RSUMAC.Text = Global.ByteToString(buff, 5, 6);
                        m_FindEvent.Set();
                        break;

                    case 0xC5:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置不连续交易时间成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("设置不连续交易时间失败!");
                        }
                        break;
                    case 0xC6:
                        {
                            // The C6 reply comes in two sizes. With clen below 9, buff[5] (at most
                            // 30) selects a list entry. With clen above 9, the bytes at buff[5..8]
                            // form a big-endian number shown as text, e.g. 00 00 01 2C gives 300.
                            // A clen of exactly 9, or a short reply above 30, changes nothing, yet
                            // m_FindEvent is still signalled.
                            if (buff[5] <= 30 && buff[5] >= 0 && clen < 9)
                            {
                                Cbx_TransTime.SelectedIndex = buff[5];
                                Accordtxt("查询不连续交易时间为:" + buff[5].ToString());
                            }
                            else if (clen > 9)
                            {
                                Cbx_TransTime.Text = ((buff[5] << 24) | (buff[6] << 16) | (buff[7] << 8) | (buff[8])).ToString();
                                Accordtxt("查询不连续交易时间为:" + Cbx_TransTime.Text);
                            }
                            m_FindEvent.Set();
                        }
                        break;
                    case 0xC7:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置发送SetMMI成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("设置发送SetMMI失败!");
                        }

                        break;
                    // Only 0 and 1 map to SetMMI list entries; any other value changes nothing and
                    // logs nothing.
                    case 0xC8:
                        if (buff[5] == 0)
                        {
                            Accordtxt("不发送SetMMI!");
                            Cbx_SetMMI.SelectedIndex = 0;
                        }
                        else if (buff[5] == 1)
                        {
                            Accordtxt("发送SetMMI!");
                            Cbx_SetMMI.SelectedIndex = 1;
                        }
                        break;
                    case 0xC9:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置温度补偿是否开启成功!");
                        }
                        else
                        {
                            Accordtxt("设置温度补偿是否开启失败!");
                        }
                        break;
                    case 0xCA:
                        if (buff[5] == 0)
                        {
                            Accordtxt("温度补偿不开启!");
                        }
                        else if (buff[5] == 1)
                        {
                            Accordtxt("温度补偿开启!");
                        }
                        break;
                    case 0xCD:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("RSU通讯方式设置成功!");
                        }
                        else
                        {
                            Accordtxt("RSU通讯方式设置失败!");
                        }
                        break;
                    case 0xCE:
                        // Values 0 to 3 select network, serial, Wiegand 26 or Wiegand 34 in the
                        // text; anything else is reported as unknown.
                        if (buff[5] == 0)
                        {
                            Accordtxt("RSU通信方式为----网口通信方式!");
                        }
                        else if (buff[5] == 1)
                        {
                            Accordtxt("RSU通信方式为----串口通信方式!");
                        }
                        else if (buff[5] == 2)
                        {
                            Accordtxt("RSU通信方式为----韦根26通信方式!");
                        }
                        else if (buff[5] == 3)
                        {
                            Accordtxt("RSU通信方式为----韦根34通信方式!");
                        }
                        else
                        {
                            Accordtxt("RSU通信方式为----未知通信方式!");
                        }
                        break;
                    case 0xD2:
                        // The device time arrives as a big-endian 32-bit value and is passed to
                        // DataGroup.GetTime as decimal text. A first byte of 0x80 or more makes
                        // the shifted int negative, so that text starts with a minus sign.
                        int nowTime = (buff[5] << 24) | (buff[6] << 16) | (buff[7] << 8) | buff[8];
                        Accordtxt("当前时间为：" + DataGroup.GetTime(nowTime.ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
                        break;
                    case 0xD3:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("更改天线状态成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("更改天线状态失败!");
                        }
                        break;
                    // Any nonzero buff[5] is treated as the antenna being open.
                    case 0xD4:
                        if (buff[5] == 0)
                        {
                            Accordtxt("天线关闭状态!");
                            Cbx_AntState.SelectedIndex = 0;
                        }
                        else
                        {
                            Accordtxt("天线打开状态!");
                            Cbx_AntState.SelectedIndex = 1;
                        }
                        break;
                    case 0xD5:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("RSU发射功率等级设置成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("RSU发射功率等级设置失败!");
                        }
                        break;
                    case 0xD6:
                        // Only levels 0 to 31 are accepted. D6 signals m_FindEvent in both
                        // branches, while D8 below signals only for an accepted level.
                        if (buff[5] < 0 || buff[5] > 31)
                        {
                            Accordtxt("查询RSU发射功率等级失败!");
                            m_FindEvent.Set();
                        }
                        else
                        {
                            Accordtxt("RSU发射功率等级为:" + buff[5].ToString());
                            if ((buff[5] <= 31) && (buff[5] >= 0))
                            {
                                Cbx_TransPowerL.SelectedIndex = buff[5];
                            }
                            m_FindEvent.Set();
                        }
                        break;
                    case 0xD7:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("RSU接收功率等级设置成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("RSU接收功率等级设置失败!");
                        }
                        break;
                    case 0xD8:
                        if (buff[5] < 0 || buff[5] > 31)
                        {
                            Accordtxt("查询RSU接收功率等级失败!");
                        }
                        else
                        {
                            Accordtxt("RSU接收功率等级为:" + buff[5].ToString());
                            if ((buff[5] <= 31) && (buff[5] >= 0))
                            {
                                Cbx_RecPower.SelectedIndex = buff[5];
                            }
                            m_FindEvent.Set();
                        }
                        break;
                    case 0xD9:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("RSU信道号设置成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("RSU信道号设置失败!");
                        }
                        break;
                    case 0xDA:
                        // Only channel 0 or 1 is accepted and used as the list index. Other values
                        // log an error and leave m_FindEvent unsignalled.
                        if (buff[5] == 0 || buff[5] == 1)
                        {
                            Accordtxt("RSU信道号为:" + buff[5].ToString());
                            Cbx_RSUChannel.SelectedIndex = buff[5];
                            m_FindEvent.Set();
                        }
                        else
                        {
                            Accordtxt("RSU信道号设置错误!");
                        }
                        break;
                    case 0xDB:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("BeaconID设置成功!");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("BeaconID设置失败!");
                        }
                        break;

                    case 0xDC:
                        // The BeaconID is the four bytes at buff[5..8]. It is shown and copied
                        // into Tbx_BeaconID, and no event is signalled.
                        Accordtxt("RSUBeaconID为:" + Global.ByteToString(buff, 5, 4));
                        Tbx_BeaconID.Text = Global.ByteToString(buff, 5, 4);
                        break;

                    case 0xDD:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("设置BeaconID是否改变成功");
                            m_SetEvent.Set();
                        }
                        else
                        {
                            Accordtxt("设置BeaconID是否改变失败!");
                        }
                        break;
                    case 0xDE:
                        if (buff[5] == 0)
                        {
                            Accordtxt("BeaconID固定!");
                        }
                        else if (buff[5] == 1)
                        {
                            Accordtxt("BeaconID改变!");
                        }
                        break;
                    case 0xF1:
                        {
                            if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                            {
                                Accordtxt("SN写入成功");
                            }
                            else
                            {
                                Accordtxt("SN写入失败");
                            }
                        }
                        break;
                    case 0xF2:
                        {
                            // The SN is the 16 ASCII bytes at buff[5..20]; any padding bytes in
                            // that range stay in the text.
                            Accordtxt("查询SN号为：  " + Encoding.ASCII.GetString(buff, 5, 16));
                            Tbx_SN.Text = Encoding.ASCII.GetString(buff, 5, 16);
                            m_FindEvent.Set();
                        }
                        break;
                    case 0xFA:
                        if ((buff[5] | buff[6] | buff[7] | buff[8]) == 0)
                        {
                            Accordtxt("清除复位信息成功!");
                        }
                        else
                        {
                            Accordtxt("清除复位信息失败");
                        }
                        break;
                    case 0xFC:
                        {
                            // buff[5] separates an activation reply (0, with its result in
                            // buff[9]) from a status query (nonzero, with the state in buff[6]).
                            // Only a successful activation signals m_SetEvent.
                            if (buff[5] == 0)
                            {
                                if (buff[9] == 0)
                                {
                                    Accordtxt("4G模块激活操作指令成功!");
                                    m_SetEvent.Set();
                                }
                                else
                                    Accordtxt("4G模块指令flash存储失败");
                            }
                            else
                            {
                                // States 0 (inactive) and 1 (active) update g_4GOKflag and signal
                                // m_FindEvent; any other value leaves the flag as it was.
                                // m_Find4GEvent is signalled for every query reply either way.
                                if (buff[6] == 0)
                                {
                                    g_4GOKflag = false;
                                    Accordtxt("4G模块未激活");
                                    m_FindEvent.Set();
                                }
                                else if (buff[6] == 1)
                                {
                                    g_4GOKflag = true;
                                    Accordtxt("4G模块已激活");
                                    m_FindEvent.Set();
                                }
                                m_Find4GEvent.Set();
                            }

                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }

        #endregion

        #region FC帧
        /// <summary>
        /// 上位机设置加热及开启时间回复
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="clen"></param>
        public void Parse_FC(byte[] buff, int clen)
        {
            // FC frames answer the heating command, and only command DF is handled. A zero buff[5]
            // means the command was accepted, and buff[6] then gives the heating state: 0 off, 1
            // on, any other value a plain success message. Nothing is signalled, so this reply
            // reaches only the log.
            try
            {
                switch (buff[4])
                {
                    case 0xDF://设置加热及开启时间指令回复
                        if (buff[5] == 0)
                        {
                            if (buff[6] == 0)
                            {
                                Accordtxt("当前状态为关加热");
                            }
                            else if (buff[6] == 1)
                            {
                                Accordtxt("当前状态为开加热");
                            }
                            else
                            {
                                Accordtxt("加热设置指令成功!");
                            }
                        }
                        else
                        {
                            Accordtxt("加热设置指令失败!");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }
        #endregion
        #region D0帧
        /// <summary>
        /// 反馈CTrl Interface指令
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        public void Parse_CtrlTest(byte[] buf, int len)
        {
            // Builds temp only for known commands, so any command byte other than D0 leaves it
            // empty and nothing is shown.
            try
            {
                string temp = "";

                switch (buf[4])
                {
                    case 0xD0:      //读取VST次数
                        // The VST count is the big-endian 32-bit value at buff[5..8]; for example
                        // 00 00 03 E8 gives 1000.
                        VSTNum = (buf[5] << 24) | (buf[6] << 16) | (buf[7] << 8) | buf[8];
                        temp += "收到VST数为：" + VSTNum.ToString();
                        break;
                }

                if (temp != "")
                {
                    Accordtxt(temp);

                }
            }
            catch (Exception e)
            {
                Log.WriteLogs("异常", e.ToString());
            }
        }
        #endregion
    }
}

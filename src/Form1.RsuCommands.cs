/*
 * Finds RSU devices on the local network and sends them configuration, query, test, erase and
 * firmware-update commands from the form's buttons. Discovery sends one UDP broadcast per local
 * IPv4 address to port 3001 and collects replies on port 19999 in a background thread, which drops
 * repeats and fills the result combo box. Most handlers build a short frame whose first two bytes
 * pick the command and pass it to DataSend, and some then block on m_FindEvent or m_SetEvent,
 * which these methods only reset and wait on. The update path needs Btn_OpenFile_Click to load the
 * file and count blocks before UpdateThread runs its request, start and per-reply block loop.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using CCWin;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EtcConfig;

namespace EtcConfig
{
    public partial class Form1 : CCWin.Skin_Color
    {
        // 获取本机IP
        public void GetLocalIpv4IP()
        {
            // Rebuilds the local address tables from index 0 on each call. g_LocalIpv4 and
            // g_LocalIpv4Segment are parallel arrays, and g_LocalIpv4Num counts how many slots are
            // in use.
            try
            {
                g_LocalIpv4Num = 0;
                string[] CurIP;

                // Every address from GetLocalIpv4 takes a slot and raises the count, even one that
                // gets no broadcast entry below.
                foreach (string lip in GetLocalIpv4())
                {
                    g_LocalIpv4[g_LocalIpv4Num] = lip;//保存初始IP

                    // Only a dotted address with exactly three dots gets a broadcast form. For any
                    // other string, that index's g_LocalIpv4Segment slot keeps whatever it held
                    // before.
                    int n = Global.SubstringCount(lip, ".");
                    if (n == 3)
                    {
                        //修改IP为广播模式
                        CurIP = System.Text.RegularExpressions.Regex.Split(lip, @"\.", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        g_LocalIpv4Segment[g_LocalIpv4Num] = CurIP[0] + "." + CurIP[1] + "." + CurIP[2] + "." + "255";
                    }

                    g_LocalIpv4Num++;
                }
            }
            catch (Exception ex)
            {
                // An exception, such as more addresses than the arrays can hold, stops the scan
                // and keeps the count reached so far.
                Log.WriteLogs("异常", ex.Message);
            }
        }

        // 独立UDP广播
        public static bool UDP_Send(string IP)
        {
            // Each call creates, uses and closes its own socket in the shared static sckUDP. It
            // sends the DataGroup.UDPSendData payload to port 3001 at the given address and
            // returns true once SendTo finishes. Any exception, including a bad address string in
            // IPAddress.Parse, is logged and gives false.
            try
            {

                IPAddress ipa = IPAddress.Parse(IP);
                IPEndPoint Ip_port = new IPEndPoint(ipa, 3001);
                sckUDP = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Without the Broadcast option the socket may not send to a .255 broadcast
                // address, so the discovery frame would not go out.
                sckUDP.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);//设置为广播类型 UDP

                byte[] buf = DataGroup.UDPSendData();

                sckUDP.SendTo(buf, Ip_port);
                sckUDP.Close();

                return true;
            }
            catch (Exception ex)
            {
                // The socket opened by this call is closed here too, so a failed send does not
                // leave sckUDP open.
                Log.WriteLogs("异常", ex.Message);
                // 发送失败也关闭本次的套接字
                if (sckUDP != null)
                {
                    sckUDP.Close();
                }
                return false;
            }
        }

        // IP搜索按钮
        private void Btn_IPFind_Click(object sender, EventArgs e)
        {
            // The steps run in a set order. Local broadcast addresses are refreshed first, then
            // the previous results are cleared, then the listener is started if needed, and only
            // then are the broadcasts sent.
            try
            {
                // 把网络的物理名称和UDP广播地址加入到集合中
                // 获取本地IPv4广播IP和IP
                GetLocalIpv4IP();

                Cbx_IPFindResult.Items.Clear();//清空下拉项
                Cbx_IPFindResult.Text = "";
                // Clearing g_SearchIP and zeroing g_SearchIPSum empties the duplicate filter, so
                // devices that answered an earlier search are listed again.
                Array.Clear(g_SearchIP, 0, g_SearchIP.Length);
                g_SearchIPSum = 0;

                #region 搜索更新IP
                // Only one listener thread runs. g_KeepSearchIP stays true until the listener
                // fails, so later clicks send new broadcasts to the thread that is already
                // running.
                if (g_KeepSearchIP == false)
                {
                    g_KeepSearchIP = true;
                    ThreadSeIP = new Thread(ThreadSearchIP);
                    ThreadSeIP.IsBackground = true;
                    ThreadSeIP.Start();
                    // The 50 ms pause gives the new thread time to bind port 19999 before the
                    // broadcasts go out. A reply that arrives before the bind would not be
                    // received.
                    Thread.Sleep(50);//等待socket开启
                }

                for (int i = 0; i < g_LocalIpv4Num; i++)
                {
                    // The return value is ignored, so a failed send on one interface does not stop
                    // the others.
                    UDP_Send(g_LocalIpv4Segment[i]);//发送单播广播帧，发送对象：广播IP
                    Thread.Sleep(50);
                }

                #endregion

            }
            catch (Exception ex)
            {
                // Clearing the flag lets the next click start a fresh listener thread.
                g_KeepSearchIP = false;
                Accordtxt("IP搜索失败!");
                Log.WriteLogs("异常", ex.Message);
            }
        }
        //搜索IP线程
        private void ThreadSearchIP()
        {
            try
            {
                // Listens for discovery replies until g_KeepSearchIP becomes false. Each accepted
                // reply is checked against the stored records, and a new one is logged, stored and
                // added to Cbx_IPFindResult.
                Socket m_SockListen = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);//新建一个UDP套节字

                IPEndPoint m_IpPort = new IPEndPoint(IPAddress.Any, 19999);//本地监听端口填19999
                // ReceiveFrom overwrites m_EptPeer with each sender's address, which the log text
                // below shows.
                EndPoint m_EptPeer = m_IpPort;
                m_SockListen.Bind(m_IpPort);//将套接字绑定到一个本地地址和端口

                byte[] buffer = new byte[256];//创建一个 Byte 型 UDP 套接字接收缓冲区
                byte[] macbuf = new byte[6];//接收MAC缓冲区
                // A reply is identified by the 34 bytes that start at offset 2 of the datagram.
                // These bytes are both the duplicate key and the row stored in g_SearchIP.
                int iplen = 34;            //收到IP数据包字节长度为34
                byte[] t_Buf = new byte[iplen];//缓冲区34字节
                bool differ = false;
                // The flag is only checked after ReceiveFrom returns, so clearing it elsewhere
                // stops the loop only after the next datagram arrives or the socket fails.
                while (g_KeepSearchIP)
                {
                    try
                    {
                        int length = m_SockListen.ReceiveFrom(buffer, ref m_EptPeer);
                        if (length > 0)
                        {
                            // Only a datagram for which Communicate.Check returns a positive
                            // length is processed. That length, not the raw datagram length,
                            // decides below whether an SN is present.
                            int len = Communicate.Check(buffer, length);
                            if (len > 0)
                            {
                                //只保存前34个字节数据   
                                Array.Copy(buffer, 2, t_Buf, 0, iplen);

                                #region 比较收到的数据，是否和已搜索到的相同
                                bool repeat = false;
                                // Each stored row is compared byte by byte with the new 34-byte
                                // key, so the cost grows with the number of devices already found.
                                for (int i = 0; i < g_SearchIPSum; i++)
                                {
                                    differ = false;
                                    for (int j = 0; j < iplen; j++)
                                    {
                                        // differ becomes true as soon as one byte differs. A stored
                                        // row where no byte differs marks the reply as a repeat.
                                        if (g_SearchIP[i, j] != t_Buf[j])
                                        {
                                            differ = true;
                                            break;
                                        }
                                    }
                                    if (differ == false)
                                    {
                                        // Once a row matches, the search stops and the reply is
                                        // treated as a repeat.
                                        differ = false;
                                        repeat = true;
                                        break;
                                    }
                                }
                                if (repeat)
                                {
                                    // 重启后的上线通知（不带SN）与上次相同也要通知等待升级的线程
                                    if (len <= 30)
                                    {
                                        // A short reply (len 30 or less) still sets m_WaitEvent
                                        // even when it is a repeat. This releases a waiter on a
                                        // device that came back online with the same record as
                                        // before.
                                        m_WaitEvent.Set();
                                    }
                                    continue;
                                }
                                #endregion

                                #region 添加数据
                                // The datagram layout used here is: IP at offset 2, subnet mask at
                                // 6, gateway at 10, 6 MAC bytes at 14 to 19, and, for long
                                // replies, a 16-byte SN at 20 to 35.
                                string sit = "\r\n接收到远端IP  " + m_EptPeer.ToString() + "  UDP数据: \r\n";
                                sit = sit + "  IP地址:" + Global.ByteToIP(buffer, 2) + "\r\n";
                                sit = sit + "    子网:" + Global.ByteToIP(buffer, 6) + "\r\n";
                                sit = sit + "    网关:" + Global.ByteToIP(buffer, 10) + "\r\n";
                                Array.Copy(buffer, 14, macbuf, 0, 6);
                                sit = sit + " MAC地址:" + Global.Hex_to_string(macbuf, 6) + "\r\n";

                                if (len > 30)
                                {
                                    // The SN is read as ASCII from bytes 20 to 35 only when the
                                    // checked length is over 30. Shorter replies instead set
                                    // m_WaitEvent.
                                    sit = sit + "    SN号:" + System.Text.Encoding.ASCII.GetString(buffer, 20, 16) + "";//转化为字符串
                                }
                                else
                                {
                                    m_WaitEvent.Set();
                                }

                                Accordtxt(sit);
                                for (int i = 0; i < iplen; i++)
                                {
                                    // The new key goes into row g_SearchIPSum, and the count is
                                    // raised only after the combo box is updated.
                                    g_SearchIP[g_SearchIPSum, i] = t_Buf[i];//保存数据
                                }
                                Cbx_IPFindResult.Items.Add(Global.ByteToIP(buffer, 2));
                                if (Cbx_IPFindResult.Items.Count > 0)
                                {
                                    // Selecting index 0 raises
                                    // Cbx_IPFindResult_SelectedIndexChanged, which copies the
                                    // first found address into Tbx_NetIp.
                                    Cbx_IPFindResult.SelectedIndex = 0;
                                }
                                g_SearchIPSum++;
                                #endregion
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A receive error stops the loop and closes the socket. If Shutdown or
                        // Close throws, the rethrow reaches the outer catch, which logs it.
                        g_KeepSearchIP = false;
                        Accordtxt("IP搜索接收异常!");
                        try
                        {
                            m_SockListen.Shutdown(SocketShutdown.Both);
                            m_SockListen.Close();
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                g_KeepSearchIP = false;
                Accordtxt("IP搜索socket异常!");
                Log.WriteLogs("异常", ex.Message);
            }
        }

        // 选择IP搜索结果
        private void Cbx_IPFindResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty selection changes nothing.
                if (Cbx_IPFindResult.Text != "")
                {
                    // A disabled Btn_RoadOpen means a connection is open. If the chosen address
                    // differs from the connected one, a notice is shown, but Tbx_NetIp is still
                    // updated, so the new address takes effect only after reconnecting.
                    if ((Btn_RoadOpen.Enabled == false) && (Tbx_NetIp.Text != Cbx_IPFindResult.Text))
                    {
                        Accordtxt("\r\n" + "当前连接: " + Tbx_NetIp.Text + "\r\n" + "未连接: " + Cbx_IPFindResult.Text + "\r\n" + "如需修改连接IP，请手动断开重连!");
                    }
                    Tbx_NetIp.Text = Cbx_IPFindResult.Text;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询RSU软件，硬件版本号
        private void Btn_AllVer_Click(object sender, EventArgs e)
        {
            // Queries three version values one after another: software (EA B1), Boot (EA B3) and
            // hardware (EA B2). Each waits up to 1 s on m_FindEvent, and the first timeout ends
            // the chain with a message naming the version that failed.
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;
                bool bFlag = false;
                // The event is reset before each send so that a signal left from an earlier
                // command is not taken as this reply.
                m_FindEvent.Reset();

                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xB1;

                // The first send's result is not checked. If it fails, the wait simply times out
                // and reports a software version failure.
                DataSend(Buf, m_sendLen, "");

                if (m_FindEvent.WaitOne(1000, true))
                {
                    m_FindEvent.Reset();
                    m_sendLen = 0;
                    Buf[m_sendLen++] = 0xEA;
                    Buf[m_sendLen++] = 0xB3;

                    bFlag = DataSend(Buf, m_sendLen, "");
                    // A failed send on a later step returns with no message.
                    if (!bFlag)
                    {
                        return;
                    }

                    if (m_FindEvent.WaitOne(1000, true))
                    {
                        m_FindEvent.Reset();
                        m_sendLen = 0;
                        Buf[m_sendLen++] = 0xEA;
                        Buf[m_sendLen++] = 0xB2;

                        bFlag = DataSend(Buf, m_sendLen, "");
                        if (!bFlag)
                        {
                            return;
                        }

                        if (m_FindEvent.WaitOne(1000, true))
                        {
                            Accordtxt("查询RSU版本成功");
                        }
                        else
                        {
                            Accordtxt("查询RSU 硬件版本失败");
                        }
                    }
                    else
                    {
                        Accordtxt("查询RSU Boot版本失败");
                    }
                }
                else
                {
                    Accordtxt("查询RSU软件版本失败");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询SN号
        private void Btn_FindSNNum_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // Sends EA F2 to query the SN and blocks the UI thread for up to 2 s. Neither
                // outcome of the wait changes anything in this method.
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xF2;
                DataSend(Buf, m_sendLen, "查询SN号");

                if (m_FindEvent.WaitOne(2000, true))
                {
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 关闭/打开天线
        private void Btn_AntState_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // The command byte C4 is followed by 01 when the button reads "关闭天线" and by 00
                // when it reads "打开天线". The button text is the only record of the antenna state.
                Buf[m_sendLen++] = 0xC4;
                if (Btn_AntState.Text == "关闭天线")
                {
                    Buf[m_sendLen++] = 0x01;
                    // The caption flips before the frame is sent, whether or not the send
                    // succeeds. If the caption matches neither string, a 1-byte frame holding only
                    // C4 is sent.
                    Btn_AntState.Text = "打开天线";
                }
                else if (Btn_AntState.Text == "打开天线")
                {
                    Buf[m_sendLen++] = 0x00;
                    Btn_AntState.Text = "关闭天线";
                }
                DataSend(Buf, m_sendLen, "设置天线状态");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // RSU软件复位
        private void Btn_SoftReset_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // EA B4 asks the RSU to reset in software.
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xB4;
                DataSend(Buf, m_sendLen, "软件复位");

                Accordtxt("请重新连接TCP!");
                // On the network path ("网口"), the reset drops the TCP link, so the open button is
                // enabled again and the close button disabled to match.
                if (Cbo_Road.Text == "网口")
                {
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 设置RSU发射功率等级
        private void Btn_SetTransPower_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // DataGroup.SetTransPower builds the frame from the selected level index. With
                // nothing selected, that index is -1 and is passed on as is.
                DataGroup.SetTransPower(ref Buf, ref m_sendLen, Cbx_TransPowerL.SelectedIndex);
                DataSend(Buf, m_sendLen, "设置RSU发射功率等级");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询RSU发射功率等级
        private void Btn_FindTransPower_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset comes before the EA D6 send so that only a signal raised after this
                // point ends the 2 s wait. The wait's outcome is not used here.
                m_FindEvent.Reset();

                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xD6;
                DataSend(Buf, m_sendLen, "查询RSU发射功率等级");

                if (m_FindEvent.WaitOne(2000, true))
                {
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 设置RSU接收功率等级
        private void Btn_SetRecPower_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                DataGroup.SetRecPower(ref Buf, ref m_sendLen, Cbx_RecPower.SelectedIndex);
                DataSend(Buf, m_sendLen, "设置RSU接收功率等级");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询RSU接收功率等级
        private void Btn_FindRecPower_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // EA D8 queries the receive power level. No reply is awaited here.
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xD8;
                DataSend(Buf, m_sendLen, "查询RSU接收功率等级");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 设置不连续交易时间
        private void Btn_SetTransTime_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // Int32.Parse throws on text that is not a number. The catch logs it, and nothing
                // is sent.
                DataGroup.SetTransTime(ref Buf, ref m_sendLen, Int32.Parse(Cbx_TransTime.Text));
                DataSend(Buf, m_sendLen, "设置不连续交易时间");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询不连续交易时间
        private void Btn_FindTransTime_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                Buf[m_sendLen++] = 0xEA;
                // EA C6 queries the discontinuous transaction time, and no reply is awaited.
                Buf[m_sendLen++] = 0xC6;
                DataSend(Buf, m_sendLen, "查询不连续交易时间");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 发送配置指令
        private void Btn_SetTransParam_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends seven settings in a fixed order: work mode, Debug mode, CheckMac2,
                // CheckEsam, ChangeBID, master control mode and unit trade mode. Each is built by
                // DataGroup from its combo box's selected index. After each of the first six, the
                // method waits up to 2 s on m_SetEvent.
                byte[] Buf = new byte[128];
                int m_sendLen = 0;
                // m_SetEvent is reset before the first send and again after every wait, so each
                // wait can only be ended by a signal that comes after its own send.
                m_SetEvent.Reset();

                /// RSU工作模式
                DataGroup.RSUWorkMode(ref Buf, ref m_sendLen, Cbx_RSUWorkMode.SelectedIndex);
                bool bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    // A failed send returns at once, so the settings after it are not sent.
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    // A timeout only adds a message. The next setting is still sent.
                    Accordtxt("设置RSU工作模式超时失败!");
                }

                /// Debug模式
                DataGroup.DebugMode(ref Buf, ref m_sendLen, Cbx_DebugMode.SelectedIndex);
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    Accordtxt("设置Debug模式超时失败!");
                }
                /// check mac2
                DataGroup.CheckMac2(ref Buf, ref m_sendLen, Cbx_CheckMac2.SelectedIndex);
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    Accordtxt("设置CheckMac2超时失败!");
                }

                /// check esam
                DataGroup.CheckEsam(ref Buf, ref m_sendLen, Cbx_CheckEsam.SelectedIndex);
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    Accordtxt("设置CheckEsam超时失败!");
                }

                /// change bid
                DataGroup.ChangeBID(ref Buf, ref m_sendLen, Cbx_ChangeBID.SelectedIndex);
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    Accordtxt("设置ChangeBID超时失败!");
                }

                /// 主控模式
                DataGroup.TransCrlMode(ref Buf, ref m_sendLen, Cbx_TransCrlMode.SelectedIndex);
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }
                if (m_SetEvent.WaitOne(2000, true))
                {
                    m_SetEvent.Reset();
                }
                else
                {
                    m_SetEvent.Reset();
                    Accordtxt("设置主控模式超时失败!");
                }
                /// 单元交易模式
                DataGroup.UnitTradeMode(ref Buf, ref m_sendLen, Cbx_UnitTradeMode.SelectedIndex);
                // The last setting, unit trade mode, is sent without waiting for an
                // acknowledgement.
                bFlag = DataSend(Buf, m_sendLen, "");
                if (!bFlag)
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询配置
        private void Btn_FindTransParam_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] Buf = new byte[128];
                int m_sendLen = 0;

                // EA A7 asks for the transaction parameters.
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xA7;
                DataSend(Buf, m_sendLen, "查询参数");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 查询测试结果
        private void Btn_ValueCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Result rows start at 1, and checknum moves on only when a test writes a result.
                // A query that times out is written as 不匹配, so every result keeps its own row.
                string[,] CheckInfo = new string[64,2];//保存测试结果
                // This list's order must match the order of the test regions below, because row i
                // gets tem[i-1] as its label and the i-th test writes its result into row i.
                string[] tem = new string[]
                { 
                    "MAC","SN","发射功率","接收功率","不连续交易时间","信道号","交易参数","4G端口","4G域名","4G激活状态"
                };
                for (int i = 1; i <= tem.Length; i++)
                {
                    CheckInfo[i, 0] = tem[i - 1];
                }
                
                int checknum = 1;
                byte[] Buf = new byte[128];
                int m_sendLen = 0;
                bool bFlag = false;

                #region 获取MAC匹配测试
                // EA C4 is sent to query the MAC. A timeout only reports an error, and the
                // comparison below goes ahead anyway.
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xC4;
                DataSend(Buf, m_sendLen, "查询RSU MAC地址");
                if (m_FindEvent.WaitOne(2000, true))
                {
                }
                else
                {
                    Accordtxt("MAC flash查询失败!");
                }

                byte[] DATA = new byte[6];
                // Reads 6 bytes with first argument 38 into DATA. If the read fails, DATA keeps
                // the zeros it was created with, and those are still compared below.
                bFlag = PubReadEFData(38, 6, ref DATA);
                if (bFlag)
                {
                    Accordtxt("读取1280中MAC为：" + Global.ByteToString(DATA, 0, 6));
                }
                else
                {
                    Accordtxt("MAC 1280查询失败!");
                }

                // The MAC check passes when the trimmed text of Tbx_RSUMAC equals the string made
                // from the 6 bytes read back.
                if (Tbx_RSUMAC.Text.Trim().CompareTo(Global.ByteToString(DATA, 0, 6).Trim()) == 0)
                {
                    CheckInfo[checknum++, 1] = "匹配";
                    Accordtxt("MAC匹配成功!");
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("MAC匹配失败!");
                }

                #endregion

                #region 获取SN匹配测试
                m_FindEvent.Reset();
                byte[] SN = new byte[16];
                // Reads 16 bytes with first argument 1 as the SN. This test does not send a query
                // frame and does not wait on m_FindEvent.
                bFlag = PubReadEFData(1, 16, ref SN);
                if (bFlag)
                {
                    Accordtxt("读取SN号为：" + System.Text.Encoding.ASCII.GetString(SN, 0, 16));
                }
                else
                {
                    Accordtxt("SN号 1280查询失败!");
                }

                string TemSN = "529";
                // An SN passes only if its first three ASCII bytes are "529" and bytes 10 to 15
                // are not all 0 or 0xFF. For example, "529" followed by six 0xFF bytes at
                // positions 10 to 15 gives n = 6, which is a mismatch.
                if (TemSN.CompareTo(System.Text.Encoding.ASCII.GetString(SN, 0, 3)) == 0)
                {
                    int n = 0;
                    for (int j = 10; j < 16; j++)
                    {
                        if ((SN[j] == 0) || (SN[j] == 0xFF))
                        {
                            n++;
                            if (n == 6)
                            {
                                // This message appears once, when the sixth blank byte is counted
                                // at j = 15. The result itself is written after the loop.
                                Accordtxt("SN号匹配失败!");
                            }
                        }
                    }
                    CheckInfo[checknum++, 1] = (n == 6) ? "不匹配" : "匹配";
                    if (n < 6)
                    {
                        Accordtxt("SN号匹配成功!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("SN号匹配失败!");
                }

                #endregion

                #region 获取发射功率匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xD6;
                DataSend(Buf, m_sendLen, "查询RSU发射功率等级");
                if (m_FindEvent.WaitOne(2000, true))
                {
                }

                byte[] DATA2 = new byte[1];
                // Reads the 1-byte calibrated transmit power with first argument 37.
                bFlag = PubReadEFData(37, 1, ref DATA2);
                if (bFlag)
                {
                    Accordtxt("读取出厂标定发射功率为：" + DATA2[0]);
                }

                // A match needs the calibrated value read back and equal to the level the query
                // put into the combo box.
                if (bFlag && DATA2[0] <= 0x1F && DATA2[0] == Cbx_TransPowerL.SelectedIndex)
                {
                    CheckInfo[checknum++, 1] = "匹配";
                    Accordtxt("发射功率匹配成功!");
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("发射功率匹配失败!");
                }

                #endregion

                #region 接收功率等级匹配测试

                //发送查询接收功率等级指令
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xD8;
                DataSend(Buf, m_sendLen, "查询RSU接收功率等级");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    // After a reply, the receive power check passes only when Cbx_RecPower is at
                    // index 31.
                    if (Cbx_RecPower.SelectedIndex == 31)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("接收功率等级匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("接收功率等级匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("接收功率等级查询失败!");
                }
                #endregion


                #region 不连续交易时间匹配测试

                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xC6;
                DataSend(Buf, m_sendLen, "查询不连续交易时间");

                if (m_FindEvent.WaitOne(2000, true))
                {

                    // After a reply, the discontinuous time check passes only when Cbx_TransTime
                    // is at index 0.
                    if (Cbx_TransTime.SelectedIndex == 0)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("不连续交易时间匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("不连续交易时间匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("不连续交易时间查询失败!");
                }

                #endregion

                #region 获取信道号匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                // EA DA queries the channel number. After a reply, the check passes only when
                // Cbx_RSUChannel is at index 1.
                Buf[m_sendLen++] = 0xDA;

                DataSend(Buf, m_sendLen, "查询RSU通信信道号");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    if (Cbx_RSUChannel.SelectedIndex == 1)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("通信信道号匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("通信信道号匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("通信信道号查询失败!");
                }
                #endregion

                #region 交易参数匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = 0xEA;
                Buf[m_sendLen++] = 0xA7;
                DataSend(Buf, m_sendLen, "查询交易参数");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    // After the EA A7 reply, the transaction parameter check passes if the
                    // tradeState flag is true.
                    if (tradeState)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("查询交易参数匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("查询交易参数匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("查询交易参数失败!");
                }
                #endregion

                #region 查询4G端口匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                // The 4G queries use the ASCII opcodes 'Z','K' for the port and 'Z','L' for the
                // domain, not the EA prefix.
                Buf[m_sendLen++] = (byte)'Z';
                Buf[m_sendLen++] = (byte)'K';

                DataSend(Buf, m_sendLen, "查询4G端口");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    // The port passes when g_4Gport, written as text, exactly equals the trimmed
                    // text in Tbx_4GPort.
                    if (g_4Gport.ToString().CompareTo(Tbx_4GPort.Text.Trim()) == 0)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("4G端口匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("4G端口匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("4G端口查询失败!");
                }
                #endregion

                #region 查询4G域名匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                Buf[m_sendLen++] = (byte)'Z';
                Buf[m_sendLen++] = (byte)'L';
                DataSend(Buf, m_sendLen, "查询4G域名");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    // The domain passes when g_4GUrl equals the trimmed text in Tbx_4GUrl.
                    if (g_4GUrl.CompareTo(Tbx_4GUrl.Text.Trim()) == 0)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("4G域名匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("4G域名匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("4G域名查询失败!");
                }
                #endregion

                #region 4G激活状态匹配测试
                m_FindEvent.Reset();
                m_sendLen = 0;
                DataGroup.FindState4G(ref Buf, ref m_sendLen);
                DataSend(Buf, m_sendLen, "4G查激活指令");
                if (m_FindEvent.WaitOne(2000, true))
                {
                    // This check expects the 4G link to be deactivated, so a false g_4GOKflag
                    // counts as a match.
                    if (false == g_4GOKflag)
                    {
                        CheckInfo[checknum++, 1] = "匹配";
                        Accordtxt("4G去激活匹配成功!");
                    }
                    else
                    {
                        CheckInfo[checknum++, 1] = "不匹配";
                        Accordtxt("4G去激活匹配失败!");
                    }
                }
                else
                {
                    CheckInfo[checknum++, 1] = "不匹配";
                    Accordtxt("4G查激活指令失败!");
                }

                #endregion

                Accordtxt("参数匹配测试结束，正在生成Excel...");

                // 把数据填入Listview
                DataGroup.listViewSave(CheckListView, CheckInfo, (tem.Length + 1));

                //然后把ListView数据生成Excel
                bool flag = DataGroup.ListViewItemToCsv(CheckListView);
                if (flag == true)
                {
                    Accordtxt("Excel生成完成！");
                }
                else
                {
                    Accordtxt("Excel生成失败！");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 擦除加密区1280数据
        private void Btn_Crash_Click(object sender, EventArgs e)
        {
            try
            {
                // The erase runs in a fixed order: enter DF01, do external authentication, enter
                // EF02 and zero 128 bytes, then enter EF03 and zero 240 bytes. A failed directory
                // entry or failed authentication stops it at that step.
                bool bFlag = PubEnterDir(0xDF, 0x01);
                if (!bFlag)
                {
                    Accordtxt("进DF01失败!");
                    return;
                }

                // A 10 ms pause separates each pair of consecutive commands sent to the 1280.
                Thread.Sleep(10);

                /// 对外认证
                bFlag = PubExterCert();
                if (!bFlag)
                {
                    Accordtxt("外部认证失败!");
                    return;
                }

                Thread.Sleep(10);

                bFlag = PubEnterDir(0xEF, 0x02);
                if (!bFlag)
                {
                    Accordtxt("进EF02失败");
                    return;
                }

                Thread.Sleep(10);
                /// 擦除 EF02
                byte[] buff = new byte[128];
                Array.Clear(buff,0, 128);
                // A failed EF02 write is only reported, and the erase still goes on to EF03.
                bFlag = PubWriteData(0, 128, buff);
                if (bFlag)
                {
                    Accordtxt("1280 EF02 擦除成功!");
                }
                else
                {
                    Accordtxt("1280 EF02 擦除失败!");
                }

                Thread.Sleep(10);

                bFlag = PubEnterDir(0xEF, 0x03);
                if (!bFlag)
                {
                    Accordtxt("进EF03失败");
                    return;
                }
                Thread.Sleep(10);
                //擦除EF03
                byte[] buffer = new byte[240];
                Array.Clear(buffer, 0, 240);
                // EF03 is cleared from offset 0 for 240 bytes, the size of this buffer.
                bFlag = PubWriteData(0, 240, buffer);
                if (bFlag)
                {
                    Accordtxt("1280 EF03 擦除成功!");
                }
                else
                {
                    Accordtxt("1280 EF03 擦除失败!");
                }

            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        // 打开升级文件
        private void Btn_OpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                String sfile;//文件路径
                // The filter lists .bin files first, and FilterIndex 1 selects that entry.
                String filter = "Bin File(*.bin)|*.bin; *.bin|All Files(*.*)|*.*||";

                //打开文件对话框
                OpenFileDialog fileDialog = new OpenFileDialog();

                fileDialog.InitialDirectory = g_FilePath;
                fileDialog.Filter = filter;
                fileDialog.RestoreDirectory = true;
                fileDialog.FilterIndex = 1;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    sfile = fileDialog.FileName;

                    // Only a path containing "WER-" is accepted. Any other choice shows a message
                    // and leaves the current file settings unchanged.
                    if (sfile.Contains("WER-"))
                    {
                        Tbx_FileRoad.Text = fileDialog.FileName;//路径显示在textbox
                    }
                    else
                    {
                        MessageBox.Show("读取文件与更新类型不符！");
                        return;
                    }
                    // The file's folder is stored and used as the dialog's starting location next
                    // time.
                    g_FilePath = Path.GetDirectoryName(sfile);
                }
                else
                {
                    return;
                }

                // The whole file is read into g_SFileBuf. This happens before the size check, so
                // an oversized file still replaces the buffer and length, but Btn_Update is not
                // enabled for it.
                g_SFileBuf = File.ReadAllBytes(sfile);
                g_fileLength = g_SFileBuf.Length;

                // FSIZE is the size limit, given as 128 KB in the message.
                if (g_fileLength > FSIZE)
                {
                    MessageBox.Show("文件大小超过128kb!");
                    {
                        return;//打开失败
                    }
                }
                // The block count rounds up. With a block size of 200, a file of 2500 bytes gives
                // 12 full blocks plus 1 partial block, 13 in all.
                g_total_block = g_fileLength / BLOCKSIZE;
                if ((g_fileLength % BLOCKSIZE) > 0)//全扇区计算
                    g_total_block++;

                // The progress bar goes from 0 to the block count and moves one step for each
                // block frame that UpdateThread sends.
                Prg_Update.Maximum = g_total_block;
                Prg_Update.Value = 0;
                Prg_Update.Step = 1;

                Btn_Update.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }


        /// <summary>
        /// 更新文件
        /// </summary>
        private void UpdateThread()
        {
            // Runs a firmware update in three phases. It repeats an update request until
            // m_RequestEvent is signalled, sends a start frame, and then reacts to each reply
            // through RecvDataPro. On a failed start or when it gives up, it jumps to the end
            // label to restore the buttons.
            try
            {
                // Sendbuf always holds the last frame sent, so a resend repeats exactly that
                // frame.
                byte[] Sendbuf = new byte[SIZE];  //发送数据长度缓冲区，即需要发送的数据帧
                int m_sendLen = 0;                //发送数据帧长度
                byte[] recvbuf = new byte[SIZE];  //接收数据长度缓冲区，即接收到的数据帧
                int resendbufNum = 0;             //发送数据超时计数
                int sendFailNum = 0;              //请求指令发送失败计数
                int requestNum = 0;               //请求指令发送次数
                int count = 0;                    //成功发送数据帧数
                string message = "";             //输出
                bool bFlag = false;               //发送数据标志

                while (true)//申请更新程序
                {
                    DataGroup.RequestUpdate(ref Sendbuf, ref m_sendLen);
                    bFlag = DataSend(Sendbuf, m_sendLen, "");
                    if(bFlag)
                    {
                        Accordtxt("更新程序请求指令发送成功!");
                    }
                    else
                    {
                        // After more than 10 failed sends the update gives up and restores the
                        // buttons.
                        sendFailNum++;
                        // sendFailNum counts every failed request send, not just failures in a
                        // row, so the 11th failure ends the update.
                        if (sendFailNum > 10)
                        {
                            goto end;
                        }
                    }

                    requestNum++;
                    // The wait for a request reply is 50 ms on the serial path ("串口") and 20 s
                    // otherwise.
                    if (Cbo_Road.Text == "串口")
                    {
                        if (m_RequestEvent.WaitOne(50, true))
                        {
                            m_RequestEvent.Reset();
                            break;
                        }
                    }
                    else
                    {
                        if (m_RequestEvent.WaitOne(20000, true))
                        {
                            m_RequestEvent.Reset();
                            break;
                        }
                    }

                    // After 1201 unanswered requests, the update gives up. On serial, that is
                    // about 1201 × 50 ms ≈ 60 s of waiting.
                    if (requestNum > 1200)
                    {
                        Accordtxt("控制器无响应，已断开连接，请重新开始更新!");
                        goto end;
                    }
                }

                // The start frame is built from the loaded file buffer, its length and the block
                // count set by Btn_OpenFile_Click.
                DataGroup.Data_sendframe(ref Sendbuf, ref m_sendLen, g_SFileBuf,g_fileLength,g_total_block);

                bFlag = DataSend(Sendbuf, m_sendLen, "");//发送开始更新控制器程序帧

                if (bFlag)
                {
                    message = "\r\n" + "发送开始更新控制器程序帧——TCP";
                    Accordtxt(message);
                    count++;
                }
                else
                {
                    Accordtxt("更新开始帧发送失败!");
                    goto end;
                }
                for (; ; )
                {
                    int resend_Length;
                    // Any reply within 3 s resets resendbufNum, so the give-up count below only
                    // counts timeouts in a row.
                    if (m_CommRecvEvent.WaitOne(3000, true))               //期间有数据返回，则重新计数
                    {
                        resendbufNum = 0;
                        resend_Length = g_updataRecvLen;                   //获取接收数据长度
                        Array.Copy(g_updataRecvBuf, recvbuf, resend_Length);
                        m_CommRecvEvent.Reset();
                    }
                    else                                                   //3s超时时间没有数据返回，则默认接收数据帧为空，进行重发帧
                    {
                        resend_Length = 0;
                    }

                    if (resend_Length > 0)                                   //接受到数据则处理数据帧
                    {
                        // RecvDataPro reads the shared g_updataRecvBuf and g_updataRecvLen
                        // directly, not the recvbuf copy. Its result picks the branch: 0 resend, 1
                        // next block, 2 finish frame, 3 success, and any other value ends the
                        // loop.
                        int m_state = RecvDataPro(g_updataRecvBuf, g_updataRecvLen);
                        if (m_state == 0)//升级数据帧错误
                        {
                            // After a bad reply, the method pauses 200 ms and then sends the
                            // previous frame again.
                            Thread.Sleep(200);
                            ResendPro(Sendbuf, m_sendLen);
                        }
                        else if (m_state == 1)//升级数据帧
                        {
                            m_CommRecvEvent.Reset();
                            // The block to send is taken from g_Cur_BlockIndex. This method only
                            // reads that value and never changes it.
                            DataGroup.UpdatePro(ref Sendbuf, ref m_sendLen, g_SFileBuf, g_fileLength, BLOCKSIZE, g_Cur_BlockIndex, g_total_block);
                            bFlag = DataSend(Sendbuf, m_sendLen, "");
                            if (bFlag == false)
                            {
                                Accordtxt("发送失败");
                            }
                            else
                            {
                                message = "发送更新控制器程序帧，更新数据包";
                                message += (g_Cur_BlockIndex + 1).ToString();
                                message += ":" + "\r\n";
                                Accordtxt(message);
                            }

                            // The progress bar moves one step even if the block send failed.
                            DataGroup.UpdateProcessBarData(Prg_Update, 1);

                        }
                        else if (m_state == 2)                             //发送完成更新帧
                        {
                            m_CommRecvEvent.Reset();
                            DataGroup.UpdateComplete(ref Sendbuf, ref m_sendLen);
                            bFlag = DataSend(Sendbuf, m_sendLen, "发送完成更新控制器程序帧——TCP:");
                        }
                        else if (m_state == 3)//升级成功处理
                        {
                            // On success, the UI is set back to its disconnected state, the
                            // progress bar goes back to 0, and m_WaitEvent is set to release
                            // anything waiting for the device.
                            Thread.Sleep(5);
                            m_FinishEvent.Reset();
                            Btn_RoadClose.Enabled = false;
                            Btn_RoadOpen.Enabled  = true;
                            Cbo_Road.Enabled = true;

                            message = "程序更新成功" + "\r\n";
                            Log.WriteLogs("", message);
                            Accordtxt(message);

                            Prg_Update.Value = 0;
                            m_WaitEvent.Set();
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else//重发帧
                    {
                        // On a timeout, the last frame is sent again. On the fourth timeout in a
                        // row, the method resends once more, waits 10 s and gives up, which takes
                        // about 4 × 3 s of waiting plus that 10 s.
                        Thread.Sleep(50);
                        ResendPro(Sendbuf, m_sendLen);

                        resendbufNum++;
                        if (resendbufNum < 4)
                        {
                            continue;
                        }

                        Thread.Sleep(10000);

                        Accordtxt("控制器无响应，已断开连接，请重新开始更新!");
                        break;
                    }

                } // while (true)


            // Both the goto exits and the normal end of the loop arrive here to restore the update
            // button's text and enable the open-file button again.
            end: Btn_Update.Text = "更新";
                Btn_OpenFile.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 接受到异常数据包，重新发送帧
        /// </summary>
        /// <param name="Sendbuf"></param>
        /// <param name="Sendlen"></param>
        private void ResendPro(byte[] Sendbuf, int Sendlen)
        {
            // The receive event is reset first so that a reply to an earlier frame cannot be taken
            // as the answer to this resend. The same bytes are then sent again.
            try
            {
                m_CommRecvEvent.Reset();
                Accordtxt("未收到回复，重新发送帧:");
                DataSend(Sendbuf, Sendlen, "重新发送帧");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }



    }


}

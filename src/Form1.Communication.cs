/*
 * Moves command frames between this configuration form and an RSU antenna over a serial port or
 * one of two TCP sockets, and shows the traffic in a log box. Outgoing data goes through DataSend,
 * which picks PortSend or RSUNetDataSend from the text of Cbo_Road. Each sender passes the bytes
 * through Global.Code before writing them and may echo them through Accordtxt. Incoming bytes from
 * the serial DataReceived handler and from the RSUNetRec and TradeRSUNetRec threads all enter
 * DataProcessing. That method rebuilds 0xFF-delimited frames in the shared g_RecvParseBuf and
 * hands every frame that Communicate.Check accepts to ProcFunc, which dispatches on the command
 * byte to Parse_ methods, wait events or status text.
 */
using CCWin;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace EtcConfig
{
        public partial class Form1 : CCWin.Skin_Color
        {
                #region 全局变量定义
                /// <summary>
                /// Gates the echo of sent and received frames to the log box and the log file.
                /// InitUI sets it to true only for login flags 0 and 1, so other logins see only
                /// status messages.
                /// </summary>
                bool g_ShowDataFlag = false;
                /// <summary>
                /// Accordtxt appends text only while this is true. Messages that arrive while it is
                /// false are dropped, not buffered.
                /// </summary>
                bool g_ShowRichBoxFlag = true;
                private byte[] g_Result_1280 = new byte[16];  // 获取车辆签名传出
                /// <summary>
                /// Holds both the state and the write index of the frame parser in DataProcessing.
                /// 0 means it is waiting for a leading 0xFF, 1 means one 0xFF has been seen, and 2
                /// means a second 0xFF has been stored. Any value of 3 or more means the body is
                /// being collected, and the value is the next free slot in g_RecvParseBuf.
                /// </summary>
                private int g_ReciveFlag = 0;
                /// <summary>
                /// Holds the frame being assembled across calls. DataProcessing also locks on it,
                /// so the serial handler and both TCP receive threads cannot interleave their bytes
                /// into one frame.
                /// </summary>
                private byte[] g_RecvParseBuf = new byte[4096];     //用于解析串口/网口接收的报文

                //网口连接参数
                Socket RSUsockClient = null;
                /// <summary>
                /// Keeps the RSUNetRec loop running. RSUNetClose clears it before shutting the
                /// socket down, so the zero-length receive caused by our own shutdown ends the loop
                /// quietly instead of being reported as a dropped link.
                /// </summary>
                bool RSUkeepRecvData = false;
                /// <summary>
                /// The background thread that runs RSUNetRec. RSUNetOpen creates a new one for
                /// every successful connect.
                /// </summary>
                Thread RSUthreadClient = null;
                /// <summary>
                /// A second TCP link to the same device IP on TradePORT. Its received bytes go
                /// through the same DataProcessing parser as the main link.
                /// </summary>
                Socket TradeRSUsockClient = null;
                /// <summary>
                /// Plays the same role for TradeRSUNetRec that RSUkeepRecvData plays for RSUNetRec.
                /// </summary>
                bool TradeRSUkeepRecvData = false;
                Thread TradeRSUthreadClient = null;

                //数据
                private byte[] g_FMRetNum = new byte[256];     // 车牌号查询请求响应内容
                private byte[] g_SIM = new byte[20];         // 当前该设备SIM号

                private int g_TotalDealCnt = 0;        //总交易
                private int g_TotalDealSuc = 0;        //总交易成功
                private int g_OpenAntCount = 0;        //开启电子围栏计数
                private byte g_CrcB5 = 0;              // 读7533卡序列号的返回序列号
                private long g_RecvB2Time = 0;         // B2返回计时
                private long g_RecvB5Time = 0;         // B5返回计时
                private int[] g_PsamTNum = new int[4];  // 每路psam待插入计数
                private int VSTNum = 0;                // 收到确认序列后的发送掉电等待计时器
                private string g_SoftVer = "";          // 用于存储固件版本号
                private bool tradeState = true;        // 天线的交易状态，用于过滤无效数据
                /// <summary>
                /// Counts every 0x32 reply that ProcFunc handles. The four counters below it count
                /// the replies in which the matching status byte, buff[4] to buff[7], equals 1.
                /// </summary>
                private int g_psamst = 0;
                private int g_psam1st = 0;
                private int g_psam2st = 0;
                private int g_psam3st = 0;
                private int g_psam4st = 0;

                //IP查找
                private bool g_KeepSearchIP = false;      //保持扫描天线
                private byte[,] g_SearchIP = new byte[128, 64];
                private int g_SearchIPSum = 0;         //一共找到的IP数量
                //local ipv4
                private string[] g_LocalIpv4 = new string[128];
                private int g_LocalIpv4Num = 0;
                public string[] g_LocalIpv4Segment = new string[128];

                private bool g_4GOKflag = false;
                // 4G升级
                byte[] g_SPEMFilenameBuf = new byte[128];    // 证书文件名称
                int g_pemnumelen = 0;      // 存储发送给天线的证书文件长度
                int g_PEMLength = 0;        // 证书文件的大小
                int g_CertRecFlag = 0;         // 记录证书升级的阶段，进入就设置为1，依次向前推进
                int g_4Gport = 0;          // 4G更新的端口号
                string g_4GUrl = "";            // 4G更新的URL地址
                int g_PEMPackIndex = 0;                  // 添加和验证4G证书、密钥、根、服务器时所发的包的包的计数器

                /// <summary>
                /// Default directory for file operations, set to the root of drive C.
                /// </summary>
                string g_FilePath = @"c:\";      //文件路径
                #endregion
                string g_ShowVer = "";
                string g_ShowFilePath = "";
                string g_ShowDebugMode = "";
                string g_ShowCheckMac2 = "";
                string g_ShowCheckEsam = "";
                string g_ShowRsuMode = "";
                string g_ShowChangeBID = "";
                string g_ShowTransMode = "";
                string g_ShowUnitTradeMode = "";
                string g_ShowTransLevel = "";
                string g_ShowRecLevel = "";
                string g_ShowTransTime = "";
                string g_ShowMAC = "";
                string g_ShowModdepth = "";
                string g_ShowAntState = "";
                string g_ShowBeaconID = "";
                string g_ShowChannel = "";
                string g_ShowSetMMI = "";
                string g_Show4GPort = "";
                string g_Show4GUrl = "";
                string g_ShowRSUNO = "";
                string g_Show4GCACert = "";
                string g_Show4GkeyCert = "";
                string g_Show4GCertCert = "";
                string g_Show4GState = "";
                string g_ShowMergroupNo = "";
                string g_ShowMerchantNo = "";
                string g_ShowSiteNo = "";
                string g_ShowSceneType = "";
                string g_ShowInOutFlag = "";
                string g_ShowPlateIdentifyType = "";
                string g_ShowSiteName = "";
                string g_ShowCooperationId = "";
                string g_ShowBusinessId = "";
                string g_ShowAccountIP = "";
                string g_ShowAccountPort = "";
                string g_ShowTrafficSchParkNO = "";
                string g_ShowTrafficSchLaneNO = "";
                string g_ShowInterfaceIP = "";
                string g_ShowInterfacePort = "";
                string g_ShowInterface = "";
                string[,] g_keynameANDvalue = new string[256, 32];
                int g_valuecntX = 0;
                int[] g_valuecntY = new int[31];
                string g_keynameANDvaluestr = "";

                /// <summary>
                /// Counters for the 0x0a/0x0b test reply in ProcFunc. They keep adding up across
                /// replies, so the totals shown cover everything received since the form was
                /// created.
                /// </summary>
                int g_TestTimes = 0;
                int g_SuccessTimes = 0;
                int g_FailTimes = 0;

                private AutoSizeFormClass asc = new AutoSizeFormClass();
                private System.ComponentModel.IContainer components = null;

                public Form1()
                {
                        // Turns off the check that would otherwise raise InvalidOperationException
                        // when the receive threads and the serial handler set control properties
                        // directly, for example when RSUNetRec sets Grp_Connect.Text or enables
                        // buttons.
                        Control.CheckForIllegalCrossThreadCalls = false;
                        // InitializeComponent must run first, because InitUI reads and sets
                        // controls that it creates.
                        InitializeComponent();
                        InitUI();
                }

                /// <summary>
                /// 初始化UI
                /// </summary>
                void InitUI()
                {
                        try
                        {
                                // Chooses the control layout by login level. Flag 0 shows the
                                // publish, 4G update and MQTT controls and turns on the frame
                                // echo. Flag 1 turns on only the echo. Flag 4 hides the IP search,
                                // antenna state and exchange groups and pre-fills the device IP.
                                // Any other value keeps the designer defaults and leaves the echo
                                // off.
                                if (Login.g_LoginFlag == 0)
                                {
                                        g_ShowDataFlag = true;
                                        Grp_Publish.Visible = true;
                                        Gpx_4GUpdate.Visible = true;
                                        Btn_FindMQTTPara.Visible = true;
                                }
                                else if (Login.g_LoginFlag == 1)
                                {
                                        g_ShowDataFlag = true;
                                }
                                else if (Login.g_LoginFlag == 4)
                                {
                                        Grp_IPFind.Visible = false;
                                        Btn_AntState.Visible = false;
                                        Grp_ExchangeInit.Visible = false;
                                        Tbx_NetIp.Text = "192.168.55.100";
                                }

                                // The path is built from the process's current directory, which
                                // need not be the folder that holds the executable.
                                string configPath = System.Environment.CurrentDirectory + "\\" + "天线一键配置参数.ini";
                                ReadConfig(configPath);

                                // Calls the drop-down handler directly so the port list is filled
                                // once at startup, before the user opens the box.
                                Cbo_Port_DropDown(Cbo_Port, new EventArgs());
                                // The text of the selected item later decides DataSend's
                                // transport. DataSend sends only when that text is exactly 网口 or
                                // 串口.
                                Cbo_Road.SelectedIndex = 1;      //网口0-天线，1-查找
                                Btn_RoadClose.Enabled = false;
                                Btn_OpenCert.Enabled = true;
                                Btn_SendCert.Enabled = false;
                                // This overrides the false set a few lines above, so the close
                                // button starts out enabled.
                                Btn_RoadClose.Enabled = true;
                                Btn_Update.Enabled = false;                  //4G模块都上电并且证书注入ok再开放升级按钮

                                // Each SelectedIndex is a position in that combo box's item list,
                                // not the protocol code, so it has to match the order of the
                                // list's items. An index past the end throws. The catch below then
                                // logs it, and every default after that point stays unset.
                                Cbx_Moddepth.SelectedIndex = 5;       // 解调方式           00-自动识别； 01-ASK/NRZ，02-ASK/Ring1，03-ASK/Dingring，；
                                Cbx_RSUWorkMode.SelectedIndex = 0;     // RSU脱机pos机模式   00-脱机模式； 01-联机模式，
                                Cbx_DebugMode.SelectedIndex = 1;     //  RSU调试模式       00-正常模式； 01-自动升级模式   ；
                                Cbx_CheckMac2.SelectedIndex = 1;       // 检查交易mac2       00-不检查交易mac2 ,01-检测交易mac2，
                                Cbx_CheckEsam.SelectedIndex = 0;      //  识读OBU esam码     00－识读esam码    ， 01-不识读esam码
                                Cbx_ChangeBID.SelectedIndex = 1;       // 是否修改BeaconID   01- 允许修改Beacon ID, 00－禁止修改Becon ID，
                                Cbx_TransCrlMode.SelectedIndex = 3;    // 交易模式            00-联机，   01-脱机，02-灰名单(脱机，信任度置0)    05-脱机OBU密钥异或方式
                                Cbx_UnitTradeMode.SelectedIndex = 0;   // 单笔交易模式         00-多笔交易； 01-单笔交易
                                Cbx_LaneModle.SelectedIndex = 1;       //  RSU车道方向        L-驶入; W-驶离;I-双向;P-收费；S-停车场；
                                Cbx_Channel.SelectedIndex = 0;         //  设置天线工作信道   00- 标准信道 ；01-用户设置信道
                                Cbx_WaitTime.SelectedIndex = 0;        //   发送等待时间          10—250ms；
                                Cbx_TransMode.SelectedIndex = 1;       // 发射和接收方式      00：双发双收；01：双发单收；
                                Cbx_TransPower.SelectedIndex = 11;      // 前向发送功率等级     10 - 36.5dBm;
                                Cbx_TransPowerL.SelectedIndex = 15;     // 后向发送功率等级     10 - 36.5dBm；
                                Cbx_RecPower.SelectedIndex = 31;        //接收功率等级          00 - 9.92dB
                                Cbx_RSUChannel.SelectedIndex = 0;        //天线工作频道   00-CHANL10, 01-CHANL2，02-CHANL3, 03-CHANL4,
                                Cbx_TransTime.SelectedIndex = 10;       // 单发送时间            10~1000ms
                                Cbx_SetMMI.SelectedIndex = 0;
                                Cbx_AntState.SelectedIndex = 1;         //  天线状态            00- 无限期开启；01-关闭;
                        }
                        catch (Exception ex)
                        {
                                // An exception anywhere above ends initialization at that step.
                                // Controls set earlier keep their new values.
                                Log.WriteLogs("异常", ex.ToString());
                        }
                }

                /// <summary>
                /// 刷新文本框
                /// </summary>
                /// <param name="str"></param>
                public void Accordtxt(string str)
                {
                        try
                        {
                                // A null message is ignored, so callers may pass the result of a
                                // formatting call without checking it.
                                if (str == null)
                                {
                                        return;
                                }
                                // 工作线程写日志框时转到界面线程：Mono 下在工作线程滚动日志框会与界面线程抢 X 事件而卡死
                                if (richTextBox.InvokeRequired)
                                {
                                        // BeginInvoke queues this same method on the UI thread and
                                        // returns at once, so the worker thread never waits for
                                        // the UI thread. In the queued call InvokeRequired is
                                        // false, so execution goes on to the append below.
                                        richTextBox.BeginInvoke(new Action<string>(Accordtxt), str);
                                        return;
                                }
                                // objrichbox serializes appends with any other code that locks on
                                // it while it touches the box.
                                lock (objrichbox)
                                {
                                        if (g_ShowRichBoxFlag == true)
                                        {
                                                // Each line gets a timestamp with milliseconds after
                                                // a colon, for example 2024-01-01 12:00:00:123
                                                // followed by two spaces.
                                                richTextBox.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + str + "\r\n");
                                                // When the box grows past 10000 lines it is cleared
                                                // completely instead of trimmed, so the visible
                                                // history starts again from empty.
                                                if (richTextBox.Lines.Length > 10000)
                                                {
                                                        richTextBox.Clear();
                                                }
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString() + str);
                        }
                }

                /// <summary>
                /// 显示刷新线程
                /// </summary>
                public void RichShowThread()
                {
                        try
                        {
                                string shownode = "";
                                // Loops for as long as the thread lives and leaves only through an
                                // exception. Each dequeued message goes to Accordtxt, which moves
                                // it onto the UI thread. When the queue is empty the thread sleeps
                                // 10 ms, so a new message can wait up to about that long before it
                                // is shown.
                                while (true)
                                {
                                        // The Count test is only a quick pre-check. TryDequeue
                                        // alone decides whether a message was taken, so a
                                        // concurrent consumer cannot cause a double read.
                                        if (RichShowQueue.Count > 0 && RichShowQueue.TryDequeue(out shownode))
                                        {
                                                Accordtxt(shownode);
                                        }
                                        else
                                        {
                                                Thread.Sleep(10);
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                        }
                }

                /// <summary>
                /// 端口下拉菜单进入
                /// </summary>
                /// <param name="sender"></param>
                /// <param name="e"></param>
                private void Cbo_Port_DropDown(object sender, EventArgs e)
                {
                        try
                        {
                                // The list is rebuilt each time it drops down, so ports plugged in
                                // since the last time appear and removed ones disappear.
                                Cbo_Port.Items.Clear();
                                Cbo_Port.Items.AddRange(SerialPort.GetPortNames());
                                if (Cbo_Port.Items.Count > 0)
                                {
                                        // The first port is selected when any exist. With no ports
                                        // the box stays empty, and a later open would use an empty
                                        // port name.
                                        Cbo_Port.SelectedIndex = 0;
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                        }
                }

                /// <summary>
                /// 故障接收处理
                /// </summary>
                /// <param name="sender"></param>
                /// <param name="e"></param>
                public void ErrorReceive(object sender, SerialErrorReceivedEventArgs e)
                {
                        try
                        {
                                // Acts only when the port reports itself closed. It then reopens
                                // the port by the name currently shown in Cbo_Port with fixed
                                // settings: 115200 baud, 8 data bits, no parity, one stop bit, and
                                // DTR and RTS raised.
                                if (serialPort.IsOpen == false)
                                {
                                        Thread.Sleep(100);
                                        serialPort.Close();
                                        Thread.Sleep(100);
                                        serialPort.PortName = Cbo_Port.Text;
                                        serialPort.BaudRate = 115200;
                                        serialPort.StopBits = StopBits.One;
                                        serialPort.DataBits = 8;
                                        serialPort.Parity = Parity.None;
                                        serialPort.DtrEnable = true;
                                        serialPort.RtsEnable = true;
                                        serialPort.Open();
                                        Accordtxt("串口重连");
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                // If reopening fails, the port object is disposed and the failure
                                // is reported in the log box.
                                serialPort.Dispose();
                                Accordtxt("串口重连打开失败!");
                        }
                }

                /// <summary>
                /// 串口收发
                /// </summary>
                /// <param name="sender"></param>
                /// <param name="e"></param>
                public void post_DataReceived(object sender, SerialDataReceivedEventArgs e)
                {
                        try
                        {
                                // The buffer is new on each event. One read can hold part of a
                                // frame or several frames, because DataProcessing keeps its parse
                                // state between calls and finishes split frames on later events.
                                byte[] revBuf = new byte[4096];
                                // Read returns as many bytes as are ready, up to 4096. It blocks
                                // only if none are buffered yet.
                                int recvLen = serialPort.Read(revBuf, 0, 4096);
                                if (recvLen > 0)
                                {
                                        DataProcessing(revBuf, recvLen);
                                }
                        }
                        catch (Exception ex)
                        {
                                // Only the exception message is logged here, not the stack trace.
                                // Any bytes read before the failure were already passed to the
                                // parser.
                                Log.WriteLogs("异常", "串口解析异常:" + ex.Message);
                                return;
                        }
                }

                /// <summary>
                /// 串口发送
                /// </summary>
                /// <param name="source"></param>
                /// <param name="len"></param>
                public bool PortSend(byte[] source, int len)
                {
                        try
                        {
                                // The frame is passed through Global.Code first. What goes on the
                                // wire, and what is echoed, is that result and not the bytes the
                                // caller passed.
                                byte[] buffer = Global.Code(source, len);
                                // objportsend keeps two threads from interleaving their frames on
                                // the port. Without it a reply sent from a receive thread could be
                                // cut into the middle of a frame the UI is writing.
                                lock (objportsend)
                                {
                                        serialPort.Write(buffer, 0, buffer.Length);
                                        // The echo is suppressed while the update button shows
                                        // 停止更新. This keeps the log box and log file quiet while
                                        // that caption is up.
                                        if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                        {
                                                string ShowStr = Global.ByteToString(buffer, 0, buffer.Length);
                                                Accordtxt("发送指令： " + ShowStr);
                                                Log.WriteLogs("", ShowStr);
                                        }
                                }
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Accordtxt("串口发送失败,请检查连接!");
                                return false;
                        }
                }

                /// <summary>
                /// 串口发送
                /// </summary>
                /// <param name="source"></param>
                /// <param name="len"></param>
                public bool PortSend(byte[] source, int len, string sendFormat)
                {
                        try
                        {
                                byte[] buffer = Global.Code(source, len);
                                lock (objportsend)
                                {
                                        // Instead of raw bytes, this overload writes the text that
                                        // Global.ByteToString makes of the frame, with spaces
                                        // removed, as ASCII. Each frame byte therefore becomes its
                                        // text characters on the wire.
                                        byte[] bufferAsc = Encoding.ASCII.GetBytes(Global.ByteToString(buffer, 0, buffer.Length).Replace(" ", ""));
                                        serialPort.Write(bufferAsc, 0, bufferAsc.Length);
                                        if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                        {
                                                // The echo shows the ASCII bytes that were actually
                                                // written, formatted again as text, not the frame
                                                // before conversion.
                                                Accordtxt("发送指令： " + Global.ByteToString(bufferAsc, 0, bufferAsc.Length));
                                        }
                                }
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Accordtxt("串口发送失败,请检查连接!");
                                return false;
                        }
                }

                /// <summary>
                /// 串口连接/网口连接
                /// </summary>
                /// <param name="IpOrCom"></param>
                /// <param name="PortOrBps"></param>
                /// <returns></returns>
                public bool RSUOpenDev(string IpOrCom, int PortOrBps)
                {
                        try
                        {
                                // This always opens the TCP link, taking the first argument as an
                                // IP address and the second as a TCP port.
                                return RSUNetOpen(IpOrCom, PortOrBps);
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                return false;
                        }
                }

                /// <summary>
                /// 串口断开
                /// </summary>
                /// <returns></returns>
                public bool RSUCloseDev()
                {
                        try
                        {
                                // This always closes the TCP link. The serial port is not touched
                                // here.
                                return RSUNetClose();
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                return false;
                        }
                }

                #region 网口操作
                /// <summary>
                /// 建立网口通信
                /// </summary>
                /// <param name="DevIp"></param>
                /// <param name="DevPort"></param>
                /// <returns></returns>
                bool RSUNetOpen(string DevIp, int DevPort)
                {
                        try
                        {
                                // IPAddress.Parse throws FormatException for text that is not an
                                // address. The outer catch logs it and returns false.
                                IPAddress ip = IPAddress.Parse(DevIp);
                                IPEndPoint point = new IPEndPoint(ip, DevPort);
                                // A new socket is created on every call, and it replaces whatever
                                // RSUsockClient held before.
                                RSUsockClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                try
                                {
                                        // Connect blocks the calling thread until it succeeds or
                                        // the operating system gives up. A refused or timed-out
                                        // connect lands in the inner catch.
                                        RSUsockClient.Connect(point);
                                        // Invoke runs the caption change on the UI thread and
                                        // waits for it. If called from the UI thread itself, it
                                        // runs at once.
                                        Invoke(new Action(() => Grp_Connect.Text = "通信    当前连接： " + DevIp));
                                }
                                catch (SocketException ex)
                                {
                                        Log.WriteLogs("异常", "设备ETC" + DevIp + "连接失败" + ex.Message);
                                        RSUsockClient.Close();
                                        Invoke(new Action(() => Grp_Connect.Text = "通信"));
                                        return false;
                                }
                                // The flag has to be true before the thread starts, or RSUNetRec
                                // would test it, find it false and return at once.
                                RSUkeepRecvData = true;
                                RSUthreadClient = new Thread(() =>
                                {
                                        RSUNetRec();
                                });
                                // As a background thread, the receive loop does not keep the
                                // process alive after the form closes.
                                RSUthreadClient.IsBackground = true;
                                RSUthreadClient.Start();
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Invoke(new Action(() => Grp_Connect.Text = "通信"));
                                return false;
                        }
                }

                /// <summary>
                /// 关闭网口通信
                /// </summary>
                bool RSUNetClose()
                {
                        try
                        {
                                // When the socket is missing or was already dropped, nothing is
                                // shut down and the result is false. A socket that still exists is
                                // closed anyway so its handle is released.
                                if (RSUsockClient == null || RSUsockClient.Connected == false)
                                {
                                        // 设备已先断开时也释放套接字
                                        if (RSUsockClient != null)
                                        {
                                                RSUsockClient.Close();
                                        }
                                        return false;
                                }
                                // Clearing the flag first means that when Shutdown makes the
                                // blocked Receive return 0, RSUNetRec treats it as our own close
                                // and exits without reporting a forced disconnect.
                                RSUkeepRecvData = false;
                                // Waits one second before shutting down. This blocks the caller,
                                // which is usually the UI thread, for that time.
                                Thread.Sleep(1000);
                                RSUsockClient.Shutdown(SocketShutdown.Both);
                                RSUsockClient.Close();
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                // On failure only the group caption is reset. The button states
                                // are left as they were.
                                Grp_Connect.Text = "通信";
                                return false;
                        }
                }

                /// <summary>
                /// 网口通信接收
                /// </summary>
                public void RSUNetRec()
                {
                        try
                        {
                                // One buffer is reused for every receive. This works because
                                // DataProcessing copies the bytes into g_RecvParseBuf before the
                                // next Receive can overwrite them.
                                byte[] revBuf = new byte[4096];
                                int recvLen = -1;

                                // The flag is tested only between receives. A close request
                                // therefore takes effect when the blocked Receive returns.
                                while (RSUkeepRecvData)
                                {
                                        try
                                        {
                                                // Receive blocks until data arrives, the peer
                                                // closes, or the socket is shut down or fails.
                                                recvLen = RSUsockClient.Receive(revBuf);
                                                // A return of 0 means the peer closed; it is handled
                                                // like a dropped link unless the close was our own.
                                                if (recvLen > 0)
                                                {
                                                        DataProcessing(revBuf, recvLen);
                                                }
                                                else if (RSUkeepRecvData)
                                                {
                                                        // Turns an unexpected zero-length read into the same
                                                        // SocketException path that a real reset takes, so
                                                        // both are cleaned up in one place.
                                                        throw new SocketException((int)SocketError.ConnectionReset);
                                                }
                                        }
                                        catch (SocketException ex)
                                        {
                                                Log.WriteLogs("异常", ex.ToString());
                                                // Puts the connect controls back into the
                                                // disconnected state so the user can reopen the
                                                // link. The assignments happen from this worker
                                                // thread.
                                                Cbo_Road.Enabled = true;
                                                Btn_RoadOpen.Enabled = true;
                                                Btn_RoadClose.Enabled = false;
                                                Accordtxt("TCP连接被迫断开!");
                                                Grp_Connect.Text = "通信";
                                                return;
                                        }

                                }
                        }
                        catch (Exception ex)
                        {
                                // Exceptions other than SocketException end up here, for example
                                // use of a socket that was closed and disposed while Receive was
                                // waiting. The thread then ends without resetting the buttons.
                                Log.WriteLogs("异常", ex.ToString());
                                Grp_Connect.Text = "通信";
                                return;
                        }
                }

                /// <summary>
                /// 网口发送
                /// </summary>
                /// <param name="sbuf"></param>
                /// <param name="slen"></param>
                /// <returns></returns>
                public bool RSUNetDataSend(byte[] sbuf, int slen)
                {
                        try
                        {
                                // There is no send lock here, unlike the serial path. Two threads
                                // sending at the same moment each make their own Send call.
                                byte[] buffer = Global.Code(sbuf, slen);
                                // Send on a blocking socket returns after the whole buffer is
                                // queued, or throws.
                                RSUsockClient.Send(buffer);
                                if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                {
                                        string ShowStr = Global.ByteToString(buffer, 0, buffer.Length);
                                        Accordtxt("发送指令： " + ShowStr);
                                        Log.WriteLogs("", ShowStr);
                                }
                                return true;
                        }
                        catch (SocketException ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Accordtxt("TCP发送数据失败,请检查连接!");
                                Grp_Connect.Text = "通信";
                                return false;
                        }
                }

                /// <summary>
                /// 网口发送
                /// </summary>
                /// <param name="sbuf"></param>
                /// <param name="slen"></param>
                /// <returns></returns>
                public bool RSUNetDataSend(byte[] sbuf, int slen, string sendFormat)
                {
                        try
                        {
                                byte[] buffer = Global.Code(sbuf, slen);
                                // Sends the spaced-out text of the encoded frame with the spaces
                                // removed, as ASCII, in the same way as the serial overload with
                                // the same signature.
                                byte[] bufferAsc = Encoding.ASCII.GetBytes(Global.ByteToString(buffer, 0, buffer.Length).Replace(" ", ""));
                                RSUsockClient.Send(bufferAsc);
                                if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                {
                                        // Unlike the raw overload, this one echoes to the log box
                                        // only and writes nothing to the log file.
                                        Accordtxt("发送指令： " + Global.ByteToString(bufferAsc, 0, bufferAsc.Length));
                                }
                                return true;
                        }
                        catch (SocketException ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Accordtxt("TCP发送数据失败,请检查连接!");
                                Grp_Connect.Text = "通信";
                                return false;
                        }
                }

                /// <summary>
                /// 建立网口通信
                /// </summary>
                /// <param name="DevIp"></param>
                /// <param name="DevPort"></param>
                /// <returns></returns>
                bool TradeRSUNetOpen(string DevIp, int DevPort)
                {
                        // Opens the second connection, which changes no caption. The button text
                        // is managed by ThreadToConnectTrade instead.
                        try
                        {
                                IPAddress ip = IPAddress.Parse(DevIp);
                                IPEndPoint point = new IPEndPoint(ip, DevPort);
                                // A new socket is created for every open, replacing any earlier
                                // TradeRSUsockClient.
                                TradeRSUsockClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                try
                                {
                                        TradeRSUsockClient.Connect(point);
                                }
                                catch (SocketException ex)
                                {
                                        Log.WriteLogs("异常", "设备ETC" + DevIp + "连接失败" + ex.Message);
                                        TradeRSUsockClient.Close();
                                        return false;
                                }
                                // Set before the thread starts so that TradeRSUNetRec's loop is
                                // entered.
                                TradeRSUkeepRecvData = true;
                                TradeRSUthreadClient = new Thread(() =>
                                {
                                        TradeRSUNetRec();
                                });
                                TradeRSUthreadClient.IsBackground = true;
                                TradeRSUthreadClient.Start();
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                return false;
                        }
                }

                /// <summary>
                /// 关闭网口通信
                /// </summary>
                bool TradeRSUNetClose()
                {
                        try
                        {
                                // Unlike RSUNetClose, an already-dropped trade socket is left as
                                // it is here, not closed.
                                if (TradeRSUsockClient == null || TradeRSUsockClient.Connected == false)
                                {
                                        return false;
                                }
                                // Cleared before Shutdown so that the zero-length read that
                                // follows is not reported as a forced disconnect, in case the
                                // receive thread is still running.
                                TradeRSUkeepRecvData = false;
                                Thread.Sleep(1000);
                                TradeRSUsockClient.Shutdown(SocketShutdown.Both);
                                TradeRSUsockClient.Close();
                                return true;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Btn_TradePortCon.Text = "连接";
                                return false;
                        }
                }

                /// <summary>
                /// 网口通信接收
                /// </summary>
                public void TradeRSUNetRec()
                {
                        try
                        {
                                byte[] revBuf = new byte[4096];
                                int recvLen = -1;

                                while (TradeRSUkeepRecvData)
                                {
                                        try
                                        {
                                                // Received bytes go into the same shared parser as
                                                // the main link. Frames from both connections are
                                                // dispatched through ProcFunc in the same way.
                                                recvLen = TradeRSUsockClient.Receive(revBuf);
                                                if (recvLen > 0)
                                                {
                                                        DataProcessing(revBuf, recvLen);
                                                }
                                                else if (TradeRSUkeepRecvData)
                                                {
                                                        // A peer close that was not requested is turned into
                                                        // a reset exception, as in RSUNetRec.
                                                        throw new SocketException((int)SocketError.ConnectionReset);
                                                }
                                        }
                                        catch (SocketException ex)
                                        {
                                                Log.WriteLogs("异常", ex.ToString());
                                                Accordtxt("TCP交易端口连接被迫断开!");
                                                // The caption goes back to 连接, which is the state
                                                // ThreadToConnectTrade tests to decide whether the
                                                // next press connects or disconnects.
                                                Btn_TradePortCon.Text = "连接";
                                                return;
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Btn_TradePortCon.Text = "连接";
                        }
                }

                /// <summary>
                /// 开线程连接交易TCP端口
                /// </summary>
                private void ThreadToConnectTrade()
                {
                        try
                        {
                                // The button caption is the connection state. 连接 means not
                                // connected, so the next action connects. Any other caption means
                                // the next action disconnects.
                                if (Btn_TradePortCon.Text == "连接")
                                {
                                        Accordtxt("TCP交易端口连接中，请稍等...！");
                                        string showip = Tbx_NetIp.Text.Trim();
                                        // Connects to TradePORT on the same IP as the main link.
                                        // The address text is trimmed, and a malformed address
                                        // simply makes the call return false.
                                        if (TradeRSUNetOpen(showip, TradePORT) == true)
                                        {
                                                Accordtxt("TCP连接成功！");
                                                Btn_TradePortCon.Text = "关闭";
                                        }
                                        else
                                        {
                                                Accordtxt("TCP连接失败！");
                                                Btn_TradePortCon.Text = "连接";
                                        }
                                }
                                else
                                {
                                        // The caption only reads 关闭 after a successful open, which
                                        // created this thread, so it exists here. It is aborted
                                        // before the socket is shut down. If Abort itself throws,
                                        // the catch below only resets the caption and the socket
                                        // stays open.
                                        TradeRSUthreadClient.Abort();
                                        if (TradeRSUNetClose() == true)
                                        {
                                                Accordtxt("TCP断开连接设备成功!");
                                        }
                                        else
                                        {
                                                Accordtxt("TCP断开连接设备失败!");
                                        }
                                        // The caption goes back to 连接 whether or not the close
                                        // succeeded.
                                        Btn_TradePortCon.Text = "连接";
                                }
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                Btn_TradePortCon.Text = "连接";
                        }
                }

                /// <summary>
                /// 网口发送 交易端口
                /// </summary>
                /// <param name="sbuf"></param>
                /// <param name="slen"></param>
                /// <returns></returns>
                public bool TradeRSUNetDataSend(byte[] sbuf, int slen)
                {
                        try
                        {
                                // Unlike RSUNetDataSend, every frame sent here is echoed and
                                // logged, whatever g_ShowDataFlag and the update button say.
                                string showstr = "";
                                byte[] buffer = Global.Code(sbuf, slen);
                                TradeRSUsockClient.Send(buffer);
                                showstr = Global.ByteToString(buffer, 0, buffer.Length);
                                Accordtxt("发送指令： " + showstr);
                                Log.WriteLogs("", showstr);
                                return true;
                        }
                        catch (SocketException ex)
                        {
                                // As in the main send path, only SocketException is handled. Other
                                // exceptions reach the caller.
                                Log.WriteLogs("异常", ex.ToString());
                                Accordtxt("TCP交易端口发送数据失败,请检查连接!");
                                return false;
                        }
                }
                #endregion



                /// <summary>
                /// 发送
                /// </summary>
                /// <param name="source"></param>
                /// <param name="len"></param>
                /// <param name="ShowString"></param>
                /// <returns></returns>
                public bool DataSend(byte[] source, int len, string ShowString)
                {
                        bool retflag = false;
                        try
                        {
                                // The transport is chosen by the exact text of Cbo_Road. With any
                                // other text nothing is sent, retflag stays false and no message
                                // is shown.
                                if (Cbo_Road.Text == "网口")
                                {
                                        retflag = RSUNetDataSend(source, len);
                                }
                                else if (Cbo_Road.Text == "串口")
                                {
                                        retflag = PortSend(source, len);
                                }
                                // A success line is written only when the caller gave a non-empty
                                // label. Internal replies, such as the time frame sent from
                                // ProcFunc, pass an empty string to stay silent.
                                if (retflag == true && ShowString != "")
                                {
                                        Accordtxt(ShowString + "发送成功!");
                                        if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                        {
                                                Log.WriteLogs("", ShowString + "发送成功!");
                                        }
                                }
                                return retflag;
                        }
                        catch (Exception ex)
                        {
                                // Any exception from the sender, for example a missing socket, is
                                // treated as a lost connection. The connect controls are reset so
                                // the user can reconnect.
                                Accordtxt("数据发送失败,请重新连接!");
                                Cbo_Road.Enabled = true;
                                Btn_RoadOpen.Enabled = true;
                                Btn_RoadClose.Enabled = false;
                                Log.WriteLogs("异常", ex.ToString());
                                return false;
                        }
                }

                /// <summary>
                /// 统一处理函数 处理帧格式
                /// </summary>
                /// <param name="sdata"></param>
                /// <param name="dlen"></param>
                /// <returns></returns>
                public int DataProcessing(byte[] sdata, int dlen)
                {
                        try
                        {
                                int i, retsave, retcheck;
                                // The whole parse, including Communicate.Check and ProcFunc, runs
                                // while this lock is held. A slow handler therefore delays bytes
                                // arriving from the other sources.
                                lock (g_RecvParseBuf)
                                {
                                        for (i = 0; i < dlen; i++)
                                        {
                                                // Parser state lives in fields, so a frame split across
                                                // two reads or two Receive calls is completed by the next
                                                // call. The serial handler and both TCP receive threads
                                                // share this one state, so each call holds the lock on
                                                // the buffer while it parses.
                                                if (g_ReciveFlag == 0)
                                                {
                                                        // Bytes before the first 0xFF are thrown away. This
                                                        // is how the parser resynchronizes after noise or a
                                                        // dropped frame.
                                                        if (sdata[i] == 0xff)
                                                        {
                                                                g_RecvParseBuf[0] = sdata[i];
                                                                g_ReciveFlag = 1;
                                                        }
                                                        else
                                                        {
                                                                g_ReciveFlag = 0;
                                                        }
                                                }
                                                else if (g_ReciveFlag == 1)
                                                {
                                                        // A single leading 0xFF is padded to two. FF 0A 0B
                                                        // FF and FF FF FF 0A 0B FF both become FF FF 0A 0B
                                                        // FF, five bytes, so handlers always find the first
                                                        // body byte at index 2 and the command byte at index
                                                        // 3.
                                                        if (sdata[i] != 0xff)
                                                        {
                                                                g_RecvParseBuf[g_ReciveFlag++] = 0xff;
                                                                g_RecvParseBuf[g_ReciveFlag++] = sdata[i];
                                                        }
                                                        else
                                                            g_RecvParseBuf[g_ReciveFlag++] = sdata[i];
                                                }
                                                else if (g_ReciveFlag == 2)
                                                {
                                                        // Further 0xFF bytes after the two stored ones are
                                                        // skipped, so a run of any length collapses into the
                                                        // two-byte start.
                                                        if (sdata[i] == 0xff)
                                                                continue;
                                                        g_RecvParseBuf[g_ReciveFlag++] = sdata[i];
                                                }
                                                else
                                                {
                                                        // In body state a 0xFF closes the frame. It is
                                                        // stored as the last byte and the length so far is
                                                        // passed to Communicate.Check. The shortest frame
                                                        // that reaches Check is four bytes: two 0xFF, one
                                                        // body byte and the end 0xFF.
                                                        if (sdata[i] == 0xff)
                                                        {
                                                                g_RecvParseBuf[g_ReciveFlag++] = sdata[i];
                                                                retsave = g_ReciveFlag;
                                                                retcheck = Communicate.Check(g_RecvParseBuf, retsave);
                                                                // A positive result from Check is used as the length
                                                                // given to ProcFunc. For any other result the frame
                                                                // is dropped. Either way the parser goes back to
                                                                // waiting for a start byte.
                                                                if (retcheck > 0)
                                                                {
                                                                        ProcFunc(g_RecvParseBuf, retcheck);
                                                                }
                                                                g_ReciveFlag = 0;
                                                        }
                                                        else
                                                        {
                                                                g_RecvParseBuf[g_ReciveFlag] = sdata[i];
                                                                g_ReciveFlag++;
                                                                // A body that fills the buffer without an end byte
                                                                // is thrown away whole. With 4095 as the last index,
                                                                // the byte written at index 4095 pushes the index to
                                                                // 4096, which resets the parser. The next 0xFF in
                                                                // the stream then counts as a new start, not as an
                                                                // end.
                                                                if (g_ReciveFlag > 4095)
                                                                {
                                                                        g_ReciveFlag = 0;
                                                                        Array.Clear(g_RecvParseBuf, 0, 4096);
                                                                }
                                                        }
                                                }
                                        }
                                }
                                // Returns 0 after a normal pass and 1 if an exception was caught.
                                // The callers in this file ignore the value.
                                return 0;
                        }
                        catch (Exception ex)
                        {
                                Log.WriteLogs("异常", ex.ToString());
                                return 1;
                        }
                }

                /// <summary>
                /// Dispatches a checked frame by its command byte at index 3, using index 4 or
                /// later as a sub-code or status. The tests run in order and the first match wins.
                /// When called from DataProcessing, buff is the shared 4096-byte parse buffer, so
                /// reading an index past len returns bytes left from earlier frames instead of
                /// throwing.
                /// </summary>
                public void ProcFunc(byte[] buff, int len)
                {
                        try
                        {
                                // Echoes the whole frame, including its 0xFF delimiters, unless
                                // echo is off or the update button reads 停止更新.
                                if (g_ShowDataFlag && Btn_Update.Text != "停止更新")
                                {
                                        string ShowStr = Global.ByteToString(buff, 0, len);
                                        Accordtxt("接收指令： " + ShowStr);
                                        Log.WriteLogs("", ShowStr);
                                }

                                // 收到握手模拟包
                                if (buff[3] == 0x10 && buff[4] == 0x01)
                                {
                                        // Signals the event so that a thread waiting on it can go
                                        // on. Sub-codes of 0x10 other than 0x01 and 0x02 fall
                                        // through to the later tests.
                                        m_RequestEvent.Set();
                                }
                                // 收到发送结束包
                                else if (buff[3] == 0x10 && buff[4] == 0x02)
                                {
                                        m_FinishEvent.Set();
                                }
                                // 收到升级所需计算的数据  
                                else if (buff[3] == 0xfd && (buff[4] == 0xd1 || buff[4] == 0xd2 || buff[4] == 0xd3))
                                {
                                        // Copies len bytes into g_updataRecvBuf, which therefore
                                        // has to be at least that long, and records the length
                                        // before setting the event. A waiter woken by the event
                                        // reads both.
                                        Array.Copy(buff, g_updataRecvBuf, len);
                                        g_updataRecvLen = len;
                                        m_CommRecvEvent.Set();
                                }
                                // 设置小区编码返回包：
                                else if (buff[3] == 0x11)
                                {
                                        // 设置小区编码返回包：
                                        if (buff[4] == 0x01)
                                        {
                                                // Only a status of 0 is reported. A non-zero status
                                                // is ignored silently.
                                                if (buff[5] == 0)
                                                {
                                                        Accordtxt("小区编码设置成功");
                                                }
                                        }
                                        else if (buff[4] == 0x1e)
                                        {
                                                if (buff[5] == 0)
                                                {
                                                        // The event is set only for a status of 0. A thread
                                                        // waiting on m_WaitEvent gets no signal when the
                                                        // lock setting fails.
                                                        m_WaitEvent.Set();
                                                        Accordtxt("锁OBU设置成功");
                                                }
                                        }
                                }
                                // 收4G消息
                                else if (buff[2] == 0x0d && buff[3] == 0x0a)
                                {
                                        //收到的4G的消息需要打印出来     4G消息00 0d 0a 61 70 70 20 72 65 71 2c 4f 4b 0d 0a
                                        Accordtxt("\r\n4G接收：" + System.Text.Encoding.ASCII.GetString(buff, 4, (len - 8)));
                                }
                                // 查看车辆协议信息指令返回包:
                                else if (buff[3] == 0xee)
                                {
                                        Parse_EE(buff, len);
                                }
                                // 读取车辆设置内容指令返回包
                                else if (buff[3] == 0x5a)
                                {
                                        Parse_5A(buff, len);
                                }
                                // 读取模块状态返回包
                                else if (buff[3] == 0x61)
                                {
                                        Parse_61(buff, len);
                                }
                                else if (buff[3] == 0x6b)
                                {
                                        Parse_6B(buff, len);
                                }
                                // 读取平台ip、端口回包
                                else if (buff[3] == 0x7d)
                                {
                                        Parse_7D(buff, len);
                                }
                                // ADC测试返回包处理
                                else if (buff[3] == 0x7e)
                                {
                                        // 成功响应包
                                        if (buff[5] == 0 && buff[6] == 0)
                                        {
                                                // Builds a 16-bit value with buff[7] as the high
                                                // byte and buff[8] as the low byte. The bytes 01 2C
                                                // give 300. The value is shown only when the status
                                                // bytes at 5 and 6 are both zero.
                                                ushort data16 = (ushort)((buff[8] & 0xff) + ((buff[7] & 0xff) << 8));
                                                Accordtxt("adc测试指令接收成功：" + data16.ToString());
                                        }
                                }
                                // psam测试返回包处理
                                else if (buff[3] == 0x32)
                                {
                                        // Counts every 0x32 reply, then counts success separately
                                        // for each of the four slots whose status byte at indexes
                                        // 4 to 7 equals 1. All five totals are printed again on
                                        // each reply.
                                        g_psamst++;
                                        if (buff[4] == 0x01)
                                        {
                                                g_psam1st++;
                                        }
                                        if (buff[5] == 0x01)
                                        {
                                                g_psam2st++;
                                        }
                                        if (buff[6] == 0x01)
                                        {
                                                g_psam3st++;
                                        }
                                        if (buff[7] == 0x01)
                                        {
                                                g_psam4st++;
                                        }
                                        Accordtxt("psam测试指令接收成功：总测试次数" + g_psamst.ToString());
                                        Accordtxt("psam1成功次数：" + g_psam1st.ToString());
                                        Accordtxt("psam2成功次数：" + g_psam2st.ToString());
                                        Accordtxt("psam3成功次数：" + g_psam3st.ToString());
                                        Accordtxt("psam4成功次数：" + g_psam4st.ToString());
                                }
                                // 查看当前蓝牙状态
                                else if (buff[3] == 0x87)
                                {
                                        Parse_87(buff, len);
                                }
                                // 4G模块上下电返回包
                                else if (buff[3] == 0x6a && buff[4] == 0x4f)
                                {
                                        if (buff[5] == 0)
                                        {
                                                Accordtxt("4G模块上下电指令成功");
                                        }
                                        else
                                        {
                                                Accordtxt("4G模块指令flash存储失败");
                                        }
                                }
                                // add4Gprocnfg 返回包
                                else if (buff[3] == 0x7b)
                                {
                                        // Status 0 wakes the thread waiting on m_Wait4GEvent and
                                        // reports OK. Status 2 only prints a message. Other
                                        // statuses produce no output.
                                        if (buff[5] == 0)
                                        {
                                                m_Wait4GEvent.Set();
                                                Accordtxt("4G OK");
                                        }
                                        // 4G更新
                                        else if (buff[5] == 2)
                                        {
                                                Accordtxt("4G更新完成");
                                        }
                                }
                                // flash升级准备返回阶段返回包
                                else if (buff[3] == 0x42)
                                {
                                        Parse_CtrlTest(buff, len);
                                }
                                // 获取到费通道命令返回包
                                else if (buff[3] == 0xf3)
                                {
                                        Parse_F3(buff, len);
                                }
                                // 获取天线信息
                                else if (buff[3] == 0xf9)
                                {
                                        Parse_F9(buff, len);
                                }
                                // 模块信息包
                                else if (buff[3] == 0xfa)
                                {
                                        Parse_FA(buff, len);
                                }
                                // 127-警告/故障/事件
                                else if (buff[3] == 0xfc)
                                {
                                        Parse_FC(buff, len);
                                }
                                // 读交易发送数据//读7533命令发送数
                                else if ((buff[3] == 0xb0) || (buff[3] == 0xb2 && g_tradestatic == false) || ((buff[3] == 0xb2 || buff[3] == 0xb3 || buff[3] == 0xb4 || buff[3] == 0xb5) && g_tradestatic == true))
                                {
                                        Parse_Bx(buff, len);
                                }
                                // http测试
                                else if (buff[2] == 0x0a && buff[3] == 0x0b)
                                {
                                        g_TestTimes++;
                                        // Builds a 32-bit value with buff[5] as the most
                                        // significant byte and buff[8] as the least. The bytes 00
                                        // 00 01 F4 give 500. If buff[5] is 0x80 or more, the int
                                        // becomes negative.
                                        int time = ((buff[5] & 0xff) << 24)+ ((buff[6] & 0xff) << 16)+ ((buff[7] & 0xff) << 8)+ (buff[8] & 0xff);
                                        // 请求处理OK4G
                                        if (buff[4] == 0x00)
                                        {
                                                g_SuccessTimes++;
                                                Accordtxt("本次http耗时： " + time.ToString());
                                                Accordtxt("总测试次数：" + g_TestTimes.ToString() + "  成功次数：" + g_SuccessTimes.ToString() + "  失败次数：" + g_FailTimes.ToString());
                                                Log.WriteLogs("testlog","  "+time.ToString());
                                        }
                                        // 请求处理ERR4G
                                        else if (buff[4] == 0x01)
                                        {
                                                g_FailTimes++;
                                                Accordtxt("总测试次数：" + g_TestTimes.ToString() + "  成功次数：" + g_SuccessTimes.ToString() + "  失败次数：" + g_FailTimes.ToString());
                                        }
                                }
                                else if (buff[3] == 0x9d)
                                {
                                        // Answers a 0x9d/0x9d request with a six-byte frame. The
                                        // frame starts with 0xc9, then a zero byte, then the four
                                        // bytes that Global.String_to_hex makes from the current
                                        // value of DataGroup.ConvertDateTimeInt. It is sent from
                                        // inside DataProcessing's lock on the receiving thread,
                                        // over whichever transport Cbo_Road selects.
                                        if (buff[4] == 0x9d)
                                        {
                                                byte[] midBuf = new byte[6] { 0xc9, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                                byte[] time = Global.String_to_hex(Global.int_to_string(DataGroup.ConvertDateTimeInt(DateTime.Now)), 4);
                                                midBuf[2] = time[0];
                                                midBuf[3] = time[1];
                                                midBuf[4] = time[2];
                                                midBuf[5] = time[3];
                                                // The empty label keeps DataSend from writing a
                                                // success line for this automatic reply.
                                                DataSend(midBuf, 6, "");
                                        }
                                }
                                else
                                {
                                        // Shows the frame without its first two and last two
                                        // bytes, as ASCII. For the shortest four-byte frame this
                                        // prints an empty string.
                                        Accordtxt("未知接收：" + System.Text.Encoding.ASCII.GetString(buff, 2, (len - 4)));
                                }
                        }
                        catch (Exception ex)
                        {
                                // Errors in dispatch, including those raised by the Parse_
                                // methods, are logged and the frame is dropped. The parser has
                                // already been reset and continues with the next frame.
                                Log.WriteLogs("异常", ex.ToString());
                                return;
                        }
                }
        }
}

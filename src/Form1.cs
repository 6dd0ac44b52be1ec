/*
 * Declares the state of a configuration window built on the CCWin.Skin_Color skinned form. It
 * holds thread handles for connection, trade, IP search and upgrade work, the port constants those
 * listeners use, and counters for a block-wise upgrade. It also holds a serial port, a static UDP
 * socket and every control field the form's handlers read and write. Native entry points complete
 * it: three Windows INI profile readers and two functions from SM4.dll. Nothing here runs on its
 * own; the fields are state for the form's methods to create, start and consult. Static members
 * are one copy per type, shared by all Form1 instances and threads, while controls belong to one
 * form and the UI thread that built it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using System.Timers;
using Timer = System.Windows.Forms.Timer;
using System.Data.SqlTypes;
namespace EtcConfig
{
    public partial class Form1 : CCWin.Skin_Color
    {
        #region  网口连接线程及参数
        /// <summary>
        /// A const is compiled into every place that uses it, so a different port needs a rebuild
        /// rather than a settings change. It differs from TradePORT, so both listeners can be bound
        /// at once; binding the same port twice would fail with a SocketException.
        /// </summary>
        const int PORT = 3002;                                  //连接设备命令监听端口号
        /// <summary>
        /// Null until a thread is created. A System.Threading.Thread runs only once, and Start on a
        /// finished one throws ThreadStateException, so each new connection attempt has to assign a
        /// fresh instance here. A foreground thread keeps the process alive after the window closes
        /// unless IsBackground is set.
        /// </summary>
        private Thread ThreadConnect;                           //连接网口线程
        #endregion
        #region 交易线程及参数
        /// <summary>
        /// Like PORT this is a compile-time value, so the tentative number in the trailing note can
        /// only change through a rebuild.
        /// </summary>
        const int TradePORT = 3003;                             //交易命令监听端口，暂定为3003
        /// <summary>
        /// Separate from ThreadTrade: one waits for trade commands, the other runs a trade. Each
        /// Thread object has its own lifetime, which other code can check through IsAlive or
        /// ThreadState.
        /// </summary>
        private Thread TradeThreadConnect;                      //等待正反交易命令线程
        private Thread ThreadTrade;                             //交易线程
        /// <summary>
        /// ThreadSeIP follows the same single-use rule as the other Thread fields: once it has
        /// ended it cannot be restarted, only replaced by a new instance.
        /// </summary>
        private Thread ThreadSeIP;                              //查找IP线程
        #endregion

        //增加透传线程
        private Thread PEMRev; //网口透传数据接收

        #region Update        
        /*定义串口升级的宏*/
        const int FSIZE = 131072;
        /// <summary>
        /// CMDTYPE and SUB_CMDTYPE are declared as int but hold one-byte values, so casting them to
        /// byte when building a frame loses nothing.
        /// </summary>
        const int CMDTYPE = 0x03;
        const int SUB_CMDTYPE = 0x04;
        /// <summary>
        /// UPDATESTATUS and UPDATEBLOCK are distinct and below 256, so like CMDTYPE they survive a
        /// cast to byte unchanged and cannot be confused with each other.
        /// </summary>
        const int UPDATESTATUS = 5;
        const int UPDATEBLOCK = 6;
        /// <summary>
        /// For scale, FSIZE (131072 bytes) split into SIZE-byte data fields needs 88 packets: 87
        /// full ones carry 130500 bytes and a last one carries the remaining 572.
        /// </summary>
        const int SIZE = 1500;                                    //一个命令包的发送数据域长度
        /// <summary>
        /// By the same arithmetic, FSIZE spans 656 BLOCKSIZE-sized blocks: 655 full ones and one of
        /// 72 bytes. A ceiling division such as (len + BLOCKSIZE - 1) / BLOCKSIZE gives that count,
        /// while plain integer division gives 655 and drops the partial block.
        /// </summary>
        const int BLOCKSIZE = 200;                                //一个块的长度
        /// <summary>
        /// 升级文件的长度
        /// </summary>
        static int g_fileLength;
        /// <summary>
        /// 文件长度包含的块数
        /// </summary>
        static int g_total_block;
        /// <summary>
        /// 当前的块数据
        /// </summary>
        static int g_Cur_BlockIndex;
        /// <summary>
        /// 实际需要判断升级程序是否要自己处理，还是放在接收函数中处理
        /// </summary>
        private Thread TDUpdate;
        /// <summary>
        /// g_fileLength, g_total_block, g_Cur_BlockIndex and g_updataRecvLen are all static ints.
        /// Each starts at zero, exists once for the whole type and keeps its value between upgrades
        /// in the same run until something assigns it again.
        /// </summary>
        static int g_updataRecvLen;
        /// <summary>
        /// Unlike the static counters, g_pronum belongs to one instance, so two Form1 windows would
        /// each keep their own value. The explicit zero matches the default an int field gets
        /// anyway.
        /// </summary>
        private int g_pronum = 0;
        #endregion
        #region 微信平台
        /// <summary>
        /// Public and static, so any class can reach it as Form1.sckUDP without a form reference.
        /// It is null until a socket is assigned, and that one socket is shared by every form and
        /// thread.
        /// </summary>
        public static Socket sckUDP;   //UDP套接字
        #endregion
        #region  控件声明

        /// <summary>
        /// The control fields from here on stay null until the form's components are built. A
        /// WinForms control may only be touched from the thread that created it, so worker threads
        /// such as ThreadTrade or TDUpdate have to go through Invoke or BeginInvoke to read or
        /// change them.
        /// </summary>
        private System.Windows.Forms.GroupBox Grp_Config;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem RichTextBox_Clear;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread. When it was created on the UI
        /// thread, it raises ProgressChanged and RunWorkerCompleted there, so only those two events
        /// may update controls directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem 保存日志ToolStripMenuItem;
        private CCWin.SkinToolTip skinToolTip1;


        private System.Windows.Forms.GroupBox Grp_Connect;
        private CCWin.SkinControl.SkinButton Btn_RoadOpen;
        private System.Windows.Forms.Label Lbl_Port;
        private System.Windows.Forms.Label Lbl_Road;
        private System.Windows.Forms.TextBox Tbx_NetIp;
        private System.Windows.Forms.Label Lbl_IP;
        private CCWin.SkinControl.SkinButton Btn_RoadClose;

        /// <summary>
        /// Log text appended from worker threads still counts as control access and has to be
        /// marshalled to the UI thread. AppendText keeps every earlier line, so the content grows
        /// until the box is cleared.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and SelectedItem null when nothing is chosen, so
        /// code reading Cbo_Road or Cbo_Port has to handle that case before using the choice.
        /// </summary>
        private System.Windows.Forms.ComboBox Cbo_Road;
        private System.Windows.Forms.ComboBox Cbo_Port;
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, not the UI thread. Open throws
        /// when the named port does not exist or is already held by another handle, so both opening
        /// and reading need handling apart from direct control updates.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can select, add or remove
        /// tab pages through it.
        /// </summary>
        public System.Windows.Forms.TabControl Page_Form1;
        private System.Windows.Forms.TabPage Page_Config;
        private System.Windows.Forms.GroupBox Grp_ReSet;
        private CCWin.SkinControl.SkinButton Btn_NetReset;
        private CCWin.SkinControl.SkinButton Btn_FindReset;
        private CCWin.SkinControl.SkinButton Btn_CleanReset;
        private System.Windows.Forms.GroupBox Grp_ExInit;
        private System.Windows.Forms.TextBox Tbx_RTCTime;
        private System.Windows.Forms.TextBox Tbx_BeaconID;
        private CCWin.SkinControl.SkinButton Btn_FindRTCTime;
        private CCWin.SkinControl.SkinButton Btn_SetRTCTime;
        private CCWin.SkinControl.SkinButton Btn_FindBeaconID;
        private CCWin.SkinControl.SkinButton Btn_SetBeaconID;
        private CCWin.SkinControl.SkinButton Btn_FindSetMMI;
        private CCWin.SkinControl.SkinButton Btn_SetSetMMI;
        private CCWin.SkinControl.SkinButton Btn_FindChannel;
        private CCWin.SkinControl.SkinButton Btn_SetChannel;
        private System.Windows.Forms.Label Lbl_RTCTime;
        private System.Windows.Forms.ComboBox Cbx_SetMMI;
        private System.Windows.Forms.Label Lbl_SetMMI;
        private System.Windows.Forms.Label Lbl_BeaconID;
        private System.Windows.Forms.Label Lbl_RSUChannel;
        private System.Windows.Forms.ComboBox Cbx_RSUChannel;
        private System.Windows.Forms.TabPage Page_UseConfig;
        private System.Windows.Forms.GroupBox Grp_4GCert;
        /// <summary>
        /// Text assigned from code is not cut by MaxLength, whose default of 32767 characters only
        /// limits what the user types.
        /// </summary>
        private System.Windows.Forms.TextBox Tbx_Cert;
        private CCWin.SkinControl.SkinButton Btn_SendCert;
        private CCWin.SkinControl.SkinButton Btn_OpenCert;
        private CCWin.SkinControl.SkinButton Btn_Find4GInitStep;
        private CCWin.SkinControl.SkinButton Btn_DelCert;
        private CCWin.SkinControl.SkinButton Btn_FindRSUNO;
        private CCWin.SkinControl.SkinButton Btn_SetRSUNO;
        private System.Windows.Forms.Label Lbl_RSUNO;
        private System.Windows.Forms.TextBox Tbx_RSUNO;
        private CCWin.SkinControl.SkinButton Btn_UploadCert;
        private System.Windows.Forms.GroupBox Grp_4GFind;
        private CCWin.SkinControl.SkinButton Btn_Find4GVer;
        private CCWin.SkinControl.SkinButton Btn_FindSIM;
        private CCWin.SkinControl.SkinButton Btn_FindCSQ;
        private CCWin.SkinControl.SkinButton Btn_FindCreg;
        private CCWin.SkinControl.SkinButton Btn_FindCops;
        private System.Windows.Forms.GroupBox Grp_4GOpera;
        private System.Windows.Forms.TextBox Tbx_4GAddress;
        private CCWin.SkinControl.SkinButton Btn_Update4G;
        private CCWin.SkinControl.SkinButton Btn_4GReset;
        private CCWin.SkinControl.SkinButton Btn_4GNoState;
        private CCWin.SkinControl.SkinButton Btn_4GPowerDown;
        private CCWin.SkinControl.SkinButton Btn_4GFindState;
        private CCWin.SkinControl.SkinButton Btn_4GSetState;
        private CCWin.SkinControl.SkinButton Btn_4GPowerOn;
        private System.Windows.Forms.GroupBox Grp_4GConfig;
        private CCWin.SkinControl.SkinButton Btn_Find4GTimeout;
        private CCWin.SkinControl.SkinButton Btn_Set4GTimeout;
        private CCWin.SkinControl.SkinButton Btn_Find4GUrl;
        private CCWin.SkinControl.SkinButton Btn_Set4GUrl;
        private CCWin.SkinControl.SkinButton Btn_Find4GPort;
        private CCWin.SkinControl.SkinButton Btn_Set4GPort;
        private System.Windows.Forms.Label Lbl_4GTimeout;
        /// <summary>
        /// The timeout arrives as text: int.Parse throws FormatException on an empty or non-numeric
        /// box, while int.TryParse returns false and yields 0.
        /// </summary>
        private System.Windows.Forms.TextBox Tbx_4GTimeout;
        private System.Windows.Forms.Label Lbl_4GUrl;
        private System.Windows.Forms.TextBox Tbx_4GUrl;
        private System.Windows.Forms.Label Lbl_4GPort;
        /// <summary>
        /// A port typed here is a string until parsed, and a TCP port must lie in 0..65535; socket
        /// classes throw ArgumentOutOfRangeException for values outside that range.
        /// </summary>
        private System.Windows.Forms.TextBox Tbx_4GPort;
        private System.Windows.Forms.TabPage Page_GasConfig;
        private System.Windows.Forms.GroupBox Gbx_GasConfigID;
        private CCWin.SkinControl.SkinButton Btn_FindGasBusinessId;
        private CCWin.SkinControl.SkinButton Btn_SetGasBusinessId;
        private System.Windows.Forms.Label Lbl_BusinessId;
        private System.Windows.Forms.TextBox Tbx_BusinessId;
        private System.Windows.Forms.GroupBox Gbx_GasConfig;
        private CCWin.SkinControl.SkinButton Btn_FindGas;
        private CCWin.SkinControl.SkinButton Btn_SetGas;
        private System.Windows.Forms.TextBox Tbx_SiteName;
        private System.Windows.Forms.Label Lbl_CooperationId;
        private System.Windows.Forms.TextBox Tbx_CooperationId;
        private System.Windows.Forms.Label Lbl_SiteName;
        private System.Windows.Forms.Label Lbl_PlateIdentifyType;
        private System.Windows.Forms.TextBox Tbx_PlateIdentifyType;
        private System.Windows.Forms.Label Lbl_InOutFlag;
        private System.Windows.Forms.TextBox Tbx_InOutFlag;
        private System.Windows.Forms.TextBox Tbx_SiteNo;
        private System.Windows.Forms.Label Lbl_SceneType;
        private System.Windows.Forms.TextBox Tbx_SceneType;
        private System.Windows.Forms.Label Lbl_SiteNo;
        private System.Windows.Forms.Label Lbl_MerchantNo;
        private System.Windows.Forms.TextBox Tbx_MerchantNo;
        private System.Windows.Forms.Label Lbl_MergroupNo;
        private System.Windows.Forms.TextBox Tbx_MergroupNo;
        private System.Windows.Forms.GroupBox Grp_ExchangeInit;
        private CCWin.SkinControl.SkinButton Btn_ReadPower;
        private CCWin.SkinControl.SkinButton Btn_TransInit;
        private System.Windows.Forms.Label Lbl_TransMode;
        private System.Windows.Forms.ComboBox Cbx_TransMode;
        private System.Windows.Forms.Label Lbl_LaneModle;
        private System.Windows.Forms.ComboBox Cbx_LaneModle;
        private System.Windows.Forms.Label Lbl_WaitTime;
        private System.Windows.Forms.ComboBox Cbx_WaitTime;
        private System.Windows.Forms.ComboBox Cbx_TransPower;
        private System.Windows.Forms.Label Lbl_TransPower;
        private System.Windows.Forms.Label Lbl_Channel;
        private System.Windows.Forms.ComboBox Cbx_Channel;
        /// <summary>
        /// Public like Page_Form1, so this page can be reached from outside the form.
        /// </summary>
        public System.Windows.Forms.TabPage Page_FourG;
        private CCWin.SkinControl.SkinButton Btn_AllVer;
        private System.Windows.Forms.GroupBox Grp_IPFind;
        private System.Windows.Forms.Label Lbl_IPFindResult;
        private System.Windows.Forms.ComboBox Cbx_IPFindResult;
        private CCWin.SkinControl.SkinButton Btn_IPFind;
        private System.Windows.Forms.GroupBox Grp_Set;
        private System.Windows.Forms.GroupBox Grp_Update;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum, or setting it throws
        /// ArgumentOutOfRangeException. With the default range 0..100, a value such as
        /// g_Cur_BlockIndex * 100 / g_total_block gives 50 for block 328 of 656. It stays in range
        /// only while the index does not exceed the total and the total is not zero.
        /// </summary>
        private System.Windows.Forms.ProgressBar Prg_Update;
        private System.Windows.Forms.TextBox Tbx_FileRoad;
        private CCWin.SkinControl.SkinButton Btn_Update;
        private CCWin.SkinControl.SkinButton Btn_OpenFile;
        private System.Windows.Forms.GroupBox Grp_RSUIP;
        private CCWin.SkinControl.SkinButton Btn_FindIP;
        private CCWin.SkinControl.SkinButton Btn_SetIP;
        private System.Windows.Forms.Label Lbl_Gate;
        private System.Windows.Forms.TextBox Tbx_Gate;
        private System.Windows.Forms.Label Lbl_SubNet;
        private System.Windows.Forms.TextBox Tbx_SubNet;
        private System.Windows.Forms.Label Lbl_IPAddress;
        private System.Windows.Forms.TextBox Tbx_IPAddress;
        private System.Windows.Forms.GroupBox Grp_ExParamSet;
        private CCWin.SkinControl.SkinButton Btn_FindRecPower;
        private CCWin.SkinControl.SkinButton Btn_SetRecPower;
        private CCWin.SkinControl.SkinButton Btn_FindTransPower;
        private CCWin.SkinControl.SkinButton Btn_SetTransPower;
        private System.Windows.Forms.ComboBox Cbx_TransPowerL;
        private System.Windows.Forms.Label Lbl_TransPowerL;
        private System.Windows.Forms.Label Lbl_RecPower;
        private System.Windows.Forms.ComboBox Cbx_RecPower;
        private CCWin.SkinControl.SkinButton Btn_FindTransParam;
        private System.Windows.Forms.ComboBox Cbx_UnitTradeMode;
        private System.Windows.Forms.Label Lbl_UnitTradeMode;
        private System.Windows.Forms.ComboBox Cbx_TransCrlMode;
        private System.Windows.Forms.ComboBox Cbx_ChangeBID;
        private System.Windows.Forms.ComboBox Cbx_CheckEsam;
        private System.Windows.Forms.ComboBox Cbx_CheckMac2;
        private System.Windows.Forms.ComboBox Cbx_DebugMode;
        private System.Windows.Forms.ComboBox Cbx_RSUWorkMode;
        private System.Windows.Forms.Label Lbl_TransCrlMode;
        private System.Windows.Forms.Label Lbl_ChangeBID;
        private System.Windows.Forms.Label Lbl_CheckEsam;
        private System.Windows.Forms.Label Lbl_CheckMac2;
        private System.Windows.Forms.Label Lbl_DebugMode;
        private System.Windows.Forms.Label Lbl_RSUWorkMode;
        private CCWin.SkinControl.SkinButton Btn_SetTransParam;
        private System.Windows.Forms.TextBox Tbx_SN;
        private CCWin.SkinControl.SkinButton Btn_FindSN;
        private System.Windows.Forms.Label Lbl_SN;
        private CCWin.SkinControl.SkinButton Btn_SetSN;
        private CCWin.SkinControl.SkinButton Btn_SoftReset;
        private CCWin.SkinControl.SkinButton Btn_AntState;
        private CCWin.SkinControl.SkinButton Btn_FindAntState;
        private CCWin.SkinControl.SkinButton Btn_SetAntState;
        private System.Windows.Forms.Label Lbl_AntState;
        private System.Windows.Forms.ComboBox Cbx_AntState;
        /// <summary>
        /// Written fully qualified because System.Timers is also imported and its Timer would
        /// clash; the alias in the usings settles the short name the same way. A WinForms Timer
        /// raises Tick on the UI thread, so its handler may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private CCWin.SkinControl.SkinButton Btn_FindSNNum;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CCWin.SkinControl.SkinButton Btn_FindRSUMAC;
        private CCWin.SkinControl.SkinButton Btn_SetRSUMAC;
        private System.Windows.Forms.TextBox Tbx_RSUMAC;
        private System.Windows.Forms.Label Lbl_RSUMAC;
        private CCWin.SkinControl.SkinButton Btn_Findmoddepth;
        private CCWin.SkinControl.SkinButton Btn_SetModdepth;
        private System.Windows.Forms.Label Lbl_Moddepth;
        private System.Windows.Forms.ComboBox Cbx_Moddepth;
        private System.Windows.Forms.GroupBox Gbx_TrafficSch;
        private CCWin.SkinControl.SkinButton Btn_FindTrafficSch;
        private CCWin.SkinControl.SkinButton Btn_SetTrafficSch;
        private System.Windows.Forms.Label Lbl_TrafficSchParkNO;
        private System.Windows.Forms.TextBox Tbx_TrafficSchParkNO;
        private System.Windows.Forms.Label Lbl_TrafficSchLaneNO;
        private System.Windows.Forms.TextBox Tbx_TrafficSchLaneNO;
        private System.Windows.Forms.GroupBox Gbx_Heat;
        private CCWin.SkinControl.SkinButton Btn_FindHeat;
        private CCWin.SkinControl.SkinButton Btn_SetHeat;
        private System.Windows.Forms.GroupBox Grp_RSUWork;
        private System.Windows.Forms.GroupBox Gpx_RSUFind;
        private CCWin.SkinControl.SkinButton Btn_FindTransTime;
        private CCWin.SkinControl.SkinButton Btn_SetTransTime;
        private System.Windows.Forms.ComboBox Cbx_TransTime;
        private System.Windows.Forms.Label Lbl_TransTime;
        private CCWin.SkinControl.SkinButton Btn_SoftReset2;
        private System.Windows.Forms.Label Lbl_Cert;
        private System.Windows.Forms.GroupBox Gpx_4GUpdate;
        private System.Windows.Forms.Label Lbl_4GUpdateAddress;
        /// <summary>
        /// Without ThreeState, Checked is a plain bool. With ThreeState enabled, CheckState can
        /// also be Indeterminate while Checked still reads true.
        /// </summary>
        private System.Windows.Forms.CheckBox Chk_MAC;
        private System.Windows.Forms.CheckBox Chk_SIM;
        private System.Windows.Forms.CheckBox Chk_SN;
        private CCWin.SkinControl.SkinButton Btn_FindPub;
        private CCWin.SkinControl.SkinButton Btn_DecodePub;
        private CCWin.SkinControl.SkinButton Btn_Publish;
        private System.Windows.Forms.GroupBox Grp_Publish;
        private CCWin.SkinControl.SkinButton Btn_PublishSave;
        private System.Windows.Forms.TabPage Page_OneKeyConfig;
        private System.Windows.Forms.GroupBox Grp_OneKeyConfig;
        private CCWin.SkinControl.SkinButton Btn_OneKeyConfig;
        private CCWin.SkinControl.SkinButton Btn_Import;
        private System.Windows.Forms.TabPage Page_529MConfig;
        private System.Windows.Forms.GroupBox Grp_529MConfig;
        private System.Windows.Forms.GroupBox Grp_529MConfigShow;
        private System.Windows.Forms.RichTextBox RBox_529MConfigShow;
        private CCWin.SkinControl.SkinButton Btn_529MConfigRead;
        private CCWin.SkinControl.SkinButton Btn_529MImport;
        private CCWin.SkinControl.SkinButton Btn_529MConfigWrite;
        private CCWin.SkinControl.SkinButton Btn_ValueCheck;
        private CCWin.SkinControl.SkinButton Btn_Crash;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// A ListView row carries its columns as SubItems. In Details view only columns added to
        /// Columns are shown, so a SubItem without a matching column stays invisible.
        /// </summary>
        private System.Windows.Forms.ListView CheckListView;
        private System.Windows.Forms.GroupBox Grp_ConfigRSUShow;
        private CCWin.SkinControl.SkinButton Btn_OneKeyFind;
        private System.Windows.Forms.GroupBox Grp_ConfigBusinessShow;
        private System.Windows.Forms.Label LblOneTrafficSchLaneNO;
        private System.Windows.Forms.TextBox Tbx_OneTrafficSchLaneNO;
        private System.Windows.Forms.Label LblOneTrafficSchParkNO;
        private System.Windows.Forms.TextBox Tbx_OneTrafficSchParkNO;
        private System.Windows.Forms.Label LblOneAccountIPPort;
        private System.Windows.Forms.Label LblOneBusinessId;
        private System.Windows.Forms.TextBox Tbx_OneBusinessId;
        private System.Windows.Forms.TextBox Tbx_OneSiteName;
        private System.Windows.Forms.Label LblOneCooperationId;
        private System.Windows.Forms.TextBox Tbx_OneCooperationId;
        private System.Windows.Forms.Label LblOneSiteName;
        private System.Windows.Forms.Label LblOnePlateIdentifyType;
        private System.Windows.Forms.TextBox Tbx_OnePlateIdentifyType;
        private System.Windows.Forms.Label LblOneInOutFlag;
        private System.Windows.Forms.TextBox Tbx_OneInOutFlag;
        private System.Windows.Forms.TextBox Tbx_OneSiteNo;
        private System.Windows.Forms.Label LblOneSceneType;
        private System.Windows.Forms.TextBox Tbx_OneSceneType;
        private System.Windows.Forms.Label LblOneSiteNo;
        private System.Windows.Forms.Label LblOneMerchantNo;
        private System.Windows.Forms.TextBox Tbx_OneMerchantNo;
        private System.Windows.Forms.Label LblOneMergroupNo;
        private System.Windows.Forms.TextBox Tbx_OneMergroupNo;
        private System.Windows.Forms.Label LblOneModdepth;
        private System.Windows.Forms.ComboBox Cbx_OneModdepth;
        private System.Windows.Forms.Label LblOneAntState;
        private System.Windows.Forms.ComboBox Cbx_OneAntState;
        private System.Windows.Forms.TextBox Tbx_OneBeaconID;
        private System.Windows.Forms.ComboBox Cbx_OneSetMMI;
        private System.Windows.Forms.Label LblOneSetMMI;
        private System.Windows.Forms.Label LblOneBeaconID;
        private System.Windows.Forms.Label LblOneRSUChannel;
        private System.Windows.Forms.ComboBox Cbx_OneRSUChannel;
        private System.Windows.Forms.ComboBox Cbx_Time;
        private System.Windows.Forms.Label LblTime;
        private System.Windows.Forms.ComboBox Cbx_TransPow;
        private System.Windows.Forms.Label LblTransPow;
        private System.Windows.Forms.Label LblRecPow;
        private System.Windows.Forms.ComboBox Cbx_RecPow;
        private System.Windows.Forms.ComboBox Cbx_OneUnitTradeMode;
        private System.Windows.Forms.Label LblOneUnitTradeMode;
        private System.Windows.Forms.ComboBox Cbx_OneTransCrlMode;
        private System.Windows.Forms.ComboBox Cbx_OneChangeBID;
        private System.Windows.Forms.ComboBox Cbx_OneCheckEsam;
        private System.Windows.Forms.ComboBox Cbx_OneCheckMac2;
        private System.Windows.Forms.ComboBox Cbx_OneDebugMode;
        private System.Windows.Forms.ComboBox Cbx_OneRSUWorkMode;
        private System.Windows.Forms.Label LblOneTransCrlMode;
        private System.Windows.Forms.Label LblOneChangeBID;
        private System.Windows.Forms.Label LblOneCheckEsam;
        private System.Windows.Forms.Label LblOneCheckMac2;
        private System.Windows.Forms.Label LblOneDebugMode;
        private System.Windows.Forms.Label LblOneRSUWorkMode;
        private System.Windows.Forms.Label LblSoftVer;
        private System.Windows.Forms.TextBox Tbx_SoftVer;
        private System.Windows.Forms.Label LblUpdateFileRoad;
        private System.Windows.Forms.TextBox Tbx_UpdateFileRoad;
        private System.Windows.Forms.TextBox Tbx_IP;
        private System.Windows.Forms.Label LblIP;
        private System.Windows.Forms.GroupBox Grp_Config4GShow;
        private System.Windows.Forms.Label Lbl4GSetState;
        private System.Windows.Forms.ComboBox Cbx_4GSetState;
        private System.Windows.Forms.Label LblCertCert;
        private System.Windows.Forms.TextBox Tbx_CertCert;
        private System.Windows.Forms.Label LblKeyCert;
        private System.Windows.Forms.TextBox Tbx_KeyCert;
        private System.Windows.Forms.Label LblCACert;
        private System.Windows.Forms.TextBox Tbx_CACert;
        private System.Windows.Forms.Label LblRSUNumber;
        private System.Windows.Forms.TextBox Tbx_RSUNumber;
        private System.Windows.Forms.Label LblUrlPort4G;
        private System.Windows.Forms.TextBox Tbx_Url4G;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Tbx_Port4G;
        private System.Windows.Forms.TextBox Tbx_OneAccountIP;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox Tbx_OneAccountPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Lbl_529MPublic;
        private System.Windows.Forms.TextBox Tbx_529MPublicFile;
        private CCWin.SkinControl.SkinButton Btn_529MSendpublic;
        private CCWin.SkinControl.SkinButton Btn_529MOpenpublic;
        private System.Windows.Forms.Label Lbl_529MKey;
        private System.Windows.Forms.TextBox Tbx_529MKeyFile;
        private CCWin.SkinControl.SkinButton Btn_529MSendKey;
        private CCWin.SkinControl.SkinButton Btn_529MOpenKey;
        private CCWin.SkinControl.SkinButton Btn_Creat;
        private System.Windows.Forms.Label Lbl_P12Name;
        private System.Windows.Forms.TextBox Tbx_P12Name;
        private CCWin.SkinControl.SkinButton Btn_P12Open;
        private System.Windows.Forms.Label Lbl_Password;
        private System.Windows.Forms.TextBox Tbx_P12Password;
        private System.Windows.Forms.GroupBox Grp_Interface;
        private System.Windows.Forms.Label Lbl_Interface;
        private System.Windows.Forms.TextBox Tbx_Interface;
        private System.Windows.Forms.Label Lbl_InterfacePort;
        private System.Windows.Forms.TextBox Tbx_InterfacePort;
        private CCWin.SkinControl.SkinButton Btn_FindInterface;
        private CCWin.SkinControl.SkinButton Btn_SetInterface;
        private System.Windows.Forms.Label Lbl_InterfaceIP;
        private System.Windows.Forms.TextBox Tbx_InterfaceIP;
        private System.Windows.Forms.GroupBox Grp_Oneurl;
        private System.Windows.Forms.TextBox Tbx_OneInterfaceIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Tbx_OneInterfacePort;
        private System.Windows.Forms.Label Lbl_OneInterfaceIPPOrt;
        private System.Windows.Forms.Label Lbl_OneInterface;
        private System.Windows.Forms.TextBox Tbx_OneInterface;
        private System.Windows.Forms.TabPage Page_ReadMsg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Tbx_ReadW5500_Result;
        private System.Windows.Forms.Label Lbl_ReadW5500_Result;
        private System.Windows.Forms.ComboBox Cbx_ReadW5500_Reg;
        private System.Windows.Forms.ComboBox Cbx_ReadW5500_Port;
        private CCWin.SkinControl.SkinButton Btn_ReadW5500;
        private System.Windows.Forms.Label Lbl_ReadW5500_Reg;
        private System.Windows.Forms.Label Lbl_ReadW5500_Port;
        private System.Windows.Forms.GroupBox groupBox4;
        private CCWin.SkinControl.SkinButton Btn_ReadFile;
        private System.Windows.Forms.Label Lbl_ReadFile;
        private System.Windows.Forms.TextBox Tbx_ReadPath;
        private System.Windows.Forms.TextBox Tbx_ReadFile;
        private System.Windows.Forms.Label Lbl_ReadPath;
        private CCWin.SkinControl.SkinButton Btn_ReadPath;
        private System.Windows.Forms.GroupBox groupBox2;
        private CCWin.SkinControl.SkinButton Btn_FindPSAMNum;
        private System.Windows.Forms.GroupBox Grp_Protocol;
        private System.Windows.Forms.ComboBox Cbx_Protocol;
        private CCWin.SkinControl.SkinButton Btn_SwitchProtocol;
        private CCWin.SkinControl.SkinButton Btn_FindProtocol;
        private System.Windows.Forms.GroupBox Grp_Trade;
        private CCWin.SkinControl.SkinButton Btn_OnceTrade;
        private CCWin.SkinControl.SkinButton Btn_CirculTrade;
        private CCWin.SkinControl.SkinButton Btn_OpenAnt;
        private CCWin.SkinControl.SkinButton Btn_CloseAnt;
        private System.Windows.Forms.GroupBox Grp_TradeCon;
        private System.Windows.Forms.Label Lbl_TradePort;
        /// <summary>
        /// The trade port arrives as text, like the other port boxes. It has to be parsed and kept
        /// within 0..65535 before a socket can use it.
        /// </summary>
        private System.Windows.Forms.TextBox Tbx_TradePort;
        private CCWin.SkinControl.SkinButton Btn_TradePortCon;
        private System.Windows.Forms.TextBox Tbx_LockOBU;
        private System.Windows.Forms.CheckBox ChK_LockOBU;
        private System.Windows.Forms.Label Lbl_SecretKey;
        private System.Windows.Forms.Label Lbl_Protocol;
        private CCWin.SkinControl.SkinButton Btn_FindSecretKey;
        private System.Windows.Forms.ComboBox Cbx_SecretKey;
        private CCWin.SkinControl.SkinButton Btn_SwitchSecretKey;
        private System.Windows.Forms.GroupBox Gbx_Server;
        private System.Windows.Forms.Label Lbl_AccountPort;
        private System.Windows.Forms.TextBox Tbx_AccountPort;
        private CCWin.SkinControl.SkinButton Btn_FindAccount;
        private CCWin.SkinControl.SkinButton Btn_SetAccount;
        private System.Windows.Forms.Label Lbl_AccountIP;
        private System.Windows.Forms.TextBox Tbx_AccountIP;
        private System.Windows.Forms.GroupBox Grp_MQTTPara;
        private CCWin.SkinControl.SkinButton Btn_FindMQTTPara;
        private CCWin.SkinControl.SkinButton Btn_SetMQTTPara;
        private System.Windows.Forms.Label Lbl_MQTTPassword;
        private System.Windows.Forms.TextBox Tbx_MQTTPassword;
        private System.Windows.Forms.Label Lbl_MQTTLogin;
        private System.Windows.Forms.TextBox Tbx_MQTTLogin;
        private CCWin.SkinControl.SkinButton Btn_FindMQTTConState;
        private System.Windows.Forms.GroupBox Gbx_CloudServer;
        private System.Windows.Forms.Label Lbl_CloudPort;
        private System.Windows.Forms.TextBox Tbx_CloudPort;
        private CCWin.SkinControl.SkinButton Btn_FindCloud;
        private CCWin.SkinControl.SkinButton Btn_SetCloud;
        private System.Windows.Forms.Label Lbl_CloudIP;
        private System.Windows.Forms.TextBox Tbx_CloudIP;
        private CCWin.SkinControl.SkinButton Btn_CloudDisCon;
        private CCWin.SkinControl.SkinButton Btn_CloudCon;
        #endregion

        #region ini文件读取
        /// <summary>
        /// The Unicode charset binds GetPrivateProfileStringW, which copies the value into retVal
        /// and returns the number of characters copied, not counting the terminating null. A
        /// missing key yields defVal. A value longer than size - 1 characters is cut off and size -
        /// 1 is returned, so that return signals possible truncation. retVal's capacity must be at
        /// least size. A filePath without a directory is looked up in the Windows directory, not
        /// beside the program.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// With CharSet.Auto the W variant is bound, so the buffer holds UTF-16: nSize counts
        /// characters, and the allocation must be 2 * nSize bytes. Names come back null-separated
        /// with an extra null at the end; sections A and B give A\0B\0\0 and a return of 4. A
        /// too-small buffer truncates the list and returns nSize - 2. Memory from
        /// Marshal.AllocHGlobal must be released with Marshal.FreeHGlobal.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNames", CharSet = CharSet.Auto)]
        private static extern uint GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);

        /// <summary>
        /// Reads a whole section as key=value strings in the same double-null layout: k=v and x=1
        /// give k=v\0x=1\0\0 and a return of 8. nSize counts characters here too, and a too-small
        /// buffer returns nSize - 2. An absent section or file returns 0, so 0 does not tell an
        /// empty section from a missing one.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection", CharSet = CharSet.Auto)]
        private static extern uint GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);
        #endregion

        #region SM4
        /// <summary>
        /// Cdecl must match how SM4.dll exports the function; a mismatch unbalances the stack,
        /// which the PInvokeStackImbalance check reports under the debugger. The byte arrays are
        /// pinned for the call and passed as pointers, so bytes the DLL writes into output show up
        /// in the managed array afterwards. Only ilen describes a length, so output has to be sized
        /// for everything the DLL writes for ilen input bytes.
        /// </summary>
        [DllImport("SM4.dll", EntryPoint = "SM4EnDeCode", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SM4EnDeCode(byte mode, byte[] key, int ilen, byte[] input, byte[] output);

        /// <summary>
        /// Uses the same marshalling as SM4EnDeCode: each array goes in as a bare pointer, and only
        /// ilen travels with input. key, rand and output must therefore already be the sizes the
        /// DLL reads and writes. Being public and static, it can be called as Form1.SM4CalcuMac
        /// without a form instance.
        /// </summary>
        [DllImport("SM4.dll", EntryPoint = "SM4CalcuMac", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SM4CalcuMac(byte mode, byte[] key, byte[] rand, byte[] input, int ilen, byte[] output);
        #endregion
    }
}

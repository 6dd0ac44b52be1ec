namespace EtcConfig
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grp_Connect = new System.Windows.Forms.GroupBox();
            this.Lbl_Road = new System.Windows.Forms.Label();
            this.Cbo_Road = new System.Windows.Forms.ComboBox();
            this.Lbl_IP = new System.Windows.Forms.Label();
            this.Tbx_NetIp = new System.Windows.Forms.TextBox();
            this.Lbl_Port = new System.Windows.Forms.Label();
            this.Cbo_Port = new System.Windows.Forms.ComboBox();
            this.Btn_RoadOpen = new CCWin.SkinControl.SkinButton();
            this.Btn_RoadClose = new CCWin.SkinControl.SkinButton();
            this.Page_Form1 = new System.Windows.Forms.TabControl();
            this.Page_Config = new System.Windows.Forms.TabPage();
            this.Grp_IPFind = new System.Windows.Forms.GroupBox();
            this.Btn_IPFind = new CCWin.SkinControl.SkinButton();
            this.Lbl_IPFindResult = new System.Windows.Forms.Label();
            this.Cbx_IPFindResult = new System.Windows.Forms.ComboBox();
            this.Grp_RSUIP = new System.Windows.Forms.GroupBox();
            this.Lbl_IPAddress = new System.Windows.Forms.Label();
            this.Tbx_IPAddress = new System.Windows.Forms.TextBox();
            this.Lbl_SubNet = new System.Windows.Forms.Label();
            this.Tbx_SubNet = new System.Windows.Forms.TextBox();
            this.Lbl_Gate = new System.Windows.Forms.Label();
            this.Tbx_Gate = new System.Windows.Forms.TextBox();
            this.Btn_FindIP = new CCWin.SkinControl.SkinButton();
            this.Btn_SetIP = new CCWin.SkinControl.SkinButton();
            this.Gpx_RSUFind = new System.Windows.Forms.GroupBox();
            this.Btn_AllVer = new CCWin.SkinControl.SkinButton();
            this.Btn_FindSNNum = new CCWin.SkinControl.SkinButton();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Tbx_SN = new System.Windows.Forms.TextBox();
            this.Lbl_RSUMAC = new System.Windows.Forms.Label();
            this.Tbx_RSUMAC = new System.Windows.Forms.TextBox();
            this.Grp_RSUWork = new System.Windows.Forms.GroupBox();
            this.Btn_AntState = new CCWin.SkinControl.SkinButton();
            this.Btn_SoftReset = new CCWin.SkinControl.SkinButton();
            this.Lbl_AntState = new System.Windows.Forms.Label();
            this.Cbx_AntState = new System.Windows.Forms.ComboBox();
            this.Grp_ExParamSet = new System.Windows.Forms.GroupBox();
            this.Lbl_TransPowerL = new System.Windows.Forms.Label();
            this.Cbx_TransPowerL = new System.Windows.Forms.ComboBox();
            this.Btn_SetTransPower = new CCWin.SkinControl.SkinButton();
            this.Btn_FindTransPower = new CCWin.SkinControl.SkinButton();
            this.Lbl_RecPower = new System.Windows.Forms.Label();
            this.Cbx_RecPower = new System.Windows.Forms.ComboBox();
            this.Btn_SetRecPower = new CCWin.SkinControl.SkinButton();
            this.Btn_FindRecPower = new CCWin.SkinControl.SkinButton();
            this.Lbl_TransTime = new System.Windows.Forms.Label();
            this.Cbx_TransTime = new System.Windows.Forms.ComboBox();
            this.Btn_SetTransTime = new CCWin.SkinControl.SkinButton();
            this.Btn_FindTransTime = new CCWin.SkinControl.SkinButton();
            this.Lbl_Moddepth = new System.Windows.Forms.Label();
            this.Cbx_Moddepth = new System.Windows.Forms.ComboBox();
            this.Grp_Set = new System.Windows.Forms.GroupBox();
            this.Lbl_RSUWorkMode = new System.Windows.Forms.Label();
            this.Cbx_RSUWorkMode = new System.Windows.Forms.ComboBox();
            this.Lbl_DebugMode = new System.Windows.Forms.Label();
            this.Cbx_DebugMode = new System.Windows.Forms.ComboBox();
            this.Lbl_CheckMac2 = new System.Windows.Forms.Label();
            this.Cbx_CheckMac2 = new System.Windows.Forms.ComboBox();
            this.Lbl_CheckEsam = new System.Windows.Forms.Label();
            this.Cbx_CheckEsam = new System.Windows.Forms.ComboBox();
            this.Lbl_ChangeBID = new System.Windows.Forms.Label();
            this.Cbx_ChangeBID = new System.Windows.Forms.ComboBox();
            this.Lbl_TransCrlMode = new System.Windows.Forms.Label();
            this.Cbx_TransCrlMode = new System.Windows.Forms.ComboBox();
            this.Lbl_UnitTradeMode = new System.Windows.Forms.Label();
            this.Cbx_UnitTradeMode = new System.Windows.Forms.ComboBox();
            this.Btn_SetTransParam = new CCWin.SkinControl.SkinButton();
            this.Btn_FindTransParam = new CCWin.SkinControl.SkinButton();
            this.Grp_Update = new System.Windows.Forms.GroupBox();
            this.Tbx_FileRoad = new System.Windows.Forms.TextBox();
            this.Btn_OpenFile = new CCWin.SkinControl.SkinButton();
            this.Btn_Update = new CCWin.SkinControl.SkinButton();
            this.Prg_Update = new System.Windows.Forms.ProgressBar();
            this.Page_UseConfig = new System.Windows.Forms.TabPage();
            this.Grp_ExInit = new System.Windows.Forms.GroupBox();
            this.Lbl_BeaconID = new System.Windows.Forms.Label();
            this.Tbx_BeaconID = new System.Windows.Forms.TextBox();
            this.Lbl_RSUChannel = new System.Windows.Forms.Label();
            this.Cbx_RSUChannel = new System.Windows.Forms.ComboBox();
            this.Lbl_SetMMI = new System.Windows.Forms.Label();
            this.Cbx_SetMMI = new System.Windows.Forms.ComboBox();
            this.Grp_ExchangeInit = new System.Windows.Forms.GroupBox();
            this.Lbl_TransMode = new System.Windows.Forms.Label();
            this.Cbx_TransMode = new System.Windows.Forms.ComboBox();
            this.Lbl_LaneModle = new System.Windows.Forms.Label();
            this.Cbx_LaneModle = new System.Windows.Forms.ComboBox();
            this.Lbl_WaitTime = new System.Windows.Forms.Label();
            this.Cbx_WaitTime = new System.Windows.Forms.ComboBox();
            this.Lbl_TransPower = new System.Windows.Forms.Label();
            this.Cbx_TransPower = new System.Windows.Forms.ComboBox();
            this.Lbl_Channel = new System.Windows.Forms.Label();
            this.Cbx_Channel = new System.Windows.Forms.ComboBox();
            this.Grp_Protocol = new System.Windows.Forms.GroupBox();
            this.Lbl_Protocol = new System.Windows.Forms.Label();
            this.Cbx_Protocol = new System.Windows.Forms.ComboBox();
            this.Lbl_SecretKey = new System.Windows.Forms.Label();
            this.Cbx_SecretKey = new System.Windows.Forms.ComboBox();
            this.Grp_TradeCon = new System.Windows.Forms.GroupBox();
            this.Btn_TradePortCon = new CCWin.SkinControl.SkinButton();
            this.Grp_ReSet = new System.Windows.Forms.GroupBox();
            this.Gbx_Heat = new System.Windows.Forms.GroupBox();
            this.Page_FourG = new System.Windows.Forms.TabPage();
            this.Grp_4GConfig = new System.Windows.Forms.GroupBox();
            this.Lbl_4GPort = new System.Windows.Forms.Label();
            this.Tbx_4GPort = new System.Windows.Forms.TextBox();
            this.Lbl_4GUrl = new System.Windows.Forms.Label();
            this.Tbx_4GUrl = new System.Windows.Forms.TextBox();
            this.Grp_4GCert = new System.Windows.Forms.GroupBox();
            this.Lbl_Cert = new System.Windows.Forms.Label();
            this.Tbx_Cert = new System.Windows.Forms.TextBox();
            this.Btn_OpenCert = new CCWin.SkinControl.SkinButton();
            this.Btn_SendCert = new CCWin.SkinControl.SkinButton();
            this.Gbx_Server = new System.Windows.Forms.GroupBox();
            this.Lbl_AccountIP = new System.Windows.Forms.Label();
            this.Tbx_AccountIP = new System.Windows.Forms.TextBox();
            this.Lbl_AccountPort = new System.Windows.Forms.Label();
            this.Tbx_AccountPort = new System.Windows.Forms.TextBox();
            this.Btn_SetAccount = new CCWin.SkinControl.SkinButton();
            this.Btn_FindAccount = new CCWin.SkinControl.SkinButton();
            this.Gbx_CloudServer = new System.Windows.Forms.GroupBox();
            this.Lbl_CloudIP = new System.Windows.Forms.Label();
            this.Tbx_CloudIP = new System.Windows.Forms.TextBox();
            this.Lbl_CloudPort = new System.Windows.Forms.Label();
            this.Tbx_CloudPort = new System.Windows.Forms.TextBox();
            this.Btn_SetCloud = new CCWin.SkinControl.SkinButton();
            this.Btn_FindCloud = new CCWin.SkinControl.SkinButton();
            this.Btn_CloudCon = new CCWin.SkinControl.SkinButton();
            this.Btn_CloudDisCon = new CCWin.SkinControl.SkinButton();
            this.Grp_MQTTPara = new System.Windows.Forms.GroupBox();
            this.Lbl_MQTTLogin = new System.Windows.Forms.Label();
            this.Tbx_MQTTLogin = new System.Windows.Forms.TextBox();
            this.Lbl_MQTTPassword = new System.Windows.Forms.Label();
            this.Tbx_MQTTPassword = new System.Windows.Forms.TextBox();
            this.Btn_SetMQTTPara = new CCWin.SkinControl.SkinButton();
            this.Btn_FindMQTTPara = new CCWin.SkinControl.SkinButton();
            this.Btn_FindMQTTConState = new CCWin.SkinControl.SkinButton();
            this.Grp_4GFind = new System.Windows.Forms.GroupBox();
            this.Grp_4GOpera = new System.Windows.Forms.GroupBox();
            this.Gpx_4GUpdate = new System.Windows.Forms.GroupBox();
            this.Grp_Publish = new System.Windows.Forms.GroupBox();
            this.Page_GasConfig = new System.Windows.Forms.TabPage();
            this.Gbx_GasConfig = new System.Windows.Forms.GroupBox();
            this.Lbl_MergroupNo = new System.Windows.Forms.Label();
            this.Tbx_MergroupNo = new System.Windows.Forms.TextBox();
            this.Lbl_MerchantNo = new System.Windows.Forms.Label();
            this.Tbx_MerchantNo = new System.Windows.Forms.TextBox();
            this.Lbl_SiteNo = new System.Windows.Forms.Label();
            this.Tbx_SiteNo = new System.Windows.Forms.TextBox();
            this.Lbl_SceneType = new System.Windows.Forms.Label();
            this.Tbx_SceneType = new System.Windows.Forms.TextBox();
            this.Lbl_InOutFlag = new System.Windows.Forms.Label();
            this.Tbx_InOutFlag = new System.Windows.Forms.TextBox();
            this.Lbl_PlateIdentifyType = new System.Windows.Forms.Label();
            this.Tbx_PlateIdentifyType = new System.Windows.Forms.TextBox();
            this.Lbl_SiteName = new System.Windows.Forms.Label();
            this.Tbx_SiteName = new System.Windows.Forms.TextBox();
            this.Lbl_CooperationId = new System.Windows.Forms.Label();
            this.Tbx_CooperationId = new System.Windows.Forms.TextBox();
            this.Gbx_GasConfigID = new System.Windows.Forms.GroupBox();
            this.Lbl_BusinessId = new System.Windows.Forms.Label();
            this.Tbx_BusinessId = new System.Windows.Forms.TextBox();
            this.Gbx_TrafficSch = new System.Windows.Forms.GroupBox();
            this.Lbl_TrafficSchParkNO = new System.Windows.Forms.Label();
            this.Tbx_TrafficSchParkNO = new System.Windows.Forms.TextBox();
            this.Lbl_TrafficSchLaneNO = new System.Windows.Forms.Label();
            this.Tbx_TrafficSchLaneNO = new System.Windows.Forms.TextBox();
            this.Page_OneKeyConfig = new System.Windows.Forms.TabPage();
            this.Grp_OneKeyConfig = new System.Windows.Forms.GroupBox();
            this.Btn_Import = new CCWin.SkinControl.SkinButton();
            this.Btn_OneKeyConfig = new CCWin.SkinControl.SkinButton();
            this.Btn_OneKeyFind = new CCWin.SkinControl.SkinButton();
            this.Btn_ValueCheck = new CCWin.SkinControl.SkinButton();
            this.Btn_Crash = new CCWin.SkinControl.SkinButton();
            this.Grp_ConfigRSUShow = new System.Windows.Forms.GroupBox();
            this.LblIP = new System.Windows.Forms.Label();
            this.Tbx_IP = new System.Windows.Forms.TextBox();
            this.LblUpdateFileRoad = new System.Windows.Forms.Label();
            this.Tbx_UpdateFileRoad = new System.Windows.Forms.TextBox();
            this.LblSoftVer = new System.Windows.Forms.Label();
            this.Tbx_SoftVer = new System.Windows.Forms.TextBox();
            this.LblOneDebugMode = new System.Windows.Forms.Label();
            this.Cbx_OneDebugMode = new System.Windows.Forms.ComboBox();
            this.LblOneCheckMac2 = new System.Windows.Forms.Label();
            this.Cbx_OneCheckMac2 = new System.Windows.Forms.ComboBox();
            this.LblOneCheckEsam = new System.Windows.Forms.Label();
            this.Cbx_OneCheckEsam = new System.Windows.Forms.ComboBox();
            this.LblOneRSUWorkMode = new System.Windows.Forms.Label();
            this.Cbx_OneRSUWorkMode = new System.Windows.Forms.ComboBox();
            this.LblOneChangeBID = new System.Windows.Forms.Label();
            this.Cbx_OneChangeBID = new System.Windows.Forms.ComboBox();
            this.LblOneTransCrlMode = new System.Windows.Forms.Label();
            this.Cbx_OneTransCrlMode = new System.Windows.Forms.ComboBox();
            this.LblOneUnitTradeMode = new System.Windows.Forms.Label();
            this.Cbx_OneUnitTradeMode = new System.Windows.Forms.ComboBox();
            this.LblTransPow = new System.Windows.Forms.Label();
            this.Cbx_TransPow = new System.Windows.Forms.ComboBox();
            this.LblRecPow = new System.Windows.Forms.Label();
            this.Cbx_RecPow = new System.Windows.Forms.ComboBox();
            this.LblTime = new System.Windows.Forms.Label();
            this.Cbx_Time = new System.Windows.Forms.ComboBox();
            this.LblOneModdepth = new System.Windows.Forms.Label();
            this.Cbx_OneModdepth = new System.Windows.Forms.ComboBox();
            this.LblOneAntState = new System.Windows.Forms.Label();
            this.Cbx_OneAntState = new System.Windows.Forms.ComboBox();
            this.LblOneBeaconID = new System.Windows.Forms.Label();
            this.Tbx_OneBeaconID = new System.Windows.Forms.TextBox();
            this.LblOneRSUChannel = new System.Windows.Forms.Label();
            this.Cbx_OneRSUChannel = new System.Windows.Forms.ComboBox();
            this.LblOneSetMMI = new System.Windows.Forms.Label();
            this.Cbx_OneSetMMI = new System.Windows.Forms.ComboBox();
            this.Grp_Config4GShow = new System.Windows.Forms.GroupBox();
            this.LblUrlPort4G = new System.Windows.Forms.Label();
            this.Tbx_Url4G = new System.Windows.Forms.TextBox();
            this.Tbx_Port4G = new System.Windows.Forms.TextBox();
            this.LblRSUNumber = new System.Windows.Forms.Label();
            this.Tbx_RSUNumber = new System.Windows.Forms.TextBox();
            this.LblCACert = new System.Windows.Forms.Label();
            this.Tbx_CACert = new System.Windows.Forms.TextBox();
            this.LblKeyCert = new System.Windows.Forms.Label();
            this.Tbx_KeyCert = new System.Windows.Forms.TextBox();
            this.LblCertCert = new System.Windows.Forms.Label();
            this.Tbx_CertCert = new System.Windows.Forms.TextBox();
            this.Lbl4GSetState = new System.Windows.Forms.Label();
            this.Cbx_4GSetState = new System.Windows.Forms.ComboBox();
            this.Grp_ConfigBusinessShow = new System.Windows.Forms.GroupBox();
            this.LblOneMergroupNo = new System.Windows.Forms.Label();
            this.Tbx_OneMergroupNo = new System.Windows.Forms.TextBox();
            this.LblOneMerchantNo = new System.Windows.Forms.Label();
            this.Tbx_OneMerchantNo = new System.Windows.Forms.TextBox();
            this.LblOneSiteNo = new System.Windows.Forms.Label();
            this.Tbx_OneSiteNo = new System.Windows.Forms.TextBox();
            this.LblOneSceneType = new System.Windows.Forms.Label();
            this.Tbx_OneSceneType = new System.Windows.Forms.TextBox();
            this.LblOneInOutFlag = new System.Windows.Forms.Label();
            this.Tbx_OneInOutFlag = new System.Windows.Forms.TextBox();
            this.LblOnePlateIdentifyType = new System.Windows.Forms.Label();
            this.Tbx_OnePlateIdentifyType = new System.Windows.Forms.TextBox();
            this.LblOneSiteName = new System.Windows.Forms.Label();
            this.Tbx_OneSiteName = new System.Windows.Forms.TextBox();
            this.LblOneCooperationId = new System.Windows.Forms.Label();
            this.Tbx_OneCooperationId = new System.Windows.Forms.TextBox();
            this.LblOneBusinessId = new System.Windows.Forms.Label();
            this.Tbx_OneBusinessId = new System.Windows.Forms.TextBox();
            this.LblOneAccountIPPort = new System.Windows.Forms.Label();
            this.Tbx_OneAccountIP = new System.Windows.Forms.TextBox();
            this.Tbx_OneAccountPort = new System.Windows.Forms.TextBox();
            this.LblOneTrafficSchParkNO = new System.Windows.Forms.Label();
            this.Tbx_OneTrafficSchParkNO = new System.Windows.Forms.TextBox();
            this.LblOneTrafficSchLaneNO = new System.Windows.Forms.Label();
            this.Tbx_OneTrafficSchLaneNO = new System.Windows.Forms.TextBox();
            this.Grp_Oneurl = new System.Windows.Forms.GroupBox();
            this.Lbl_OneInterfaceIPPOrt = new System.Windows.Forms.Label();
            this.Tbx_OneInterfaceIP = new System.Windows.Forms.TextBox();
            this.Tbx_OneInterfacePort = new System.Windows.Forms.TextBox();
            this.Lbl_OneInterface = new System.Windows.Forms.Label();
            this.Tbx_OneInterface = new System.Windows.Forms.TextBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.CheckListView = new System.Windows.Forms.ListView();
            this.Page_ReadMsg = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Lbl_ReadPath = new System.Windows.Forms.Label();
            this.Tbx_ReadPath = new System.Windows.Forms.TextBox();
            this.Btn_ReadPath = new CCWin.SkinControl.SkinButton();
            this.Lbl_ReadFile = new System.Windows.Forms.Label();
            this.Tbx_ReadFile = new System.Windows.Forms.TextBox();
            this.Btn_ReadFile = new CCWin.SkinControl.SkinButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Lbl_ReadW5500_Port = new System.Windows.Forms.Label();
            this.Cbx_ReadW5500_Port = new System.Windows.Forms.ComboBox();
            this.Lbl_ReadW5500_Reg = new System.Windows.Forms.Label();
            this.Cbx_ReadW5500_Reg = new System.Windows.Forms.ComboBox();
            this.Btn_ReadW5500 = new CCWin.SkinControl.SkinButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_FindPSAMNum = new CCWin.SkinControl.SkinButton();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RichTextBox_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.保存日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.skinToolTip1 = new CCWin.SkinToolTip();
            this.Grp_Connect.SuspendLayout();
            this.Page_Form1.SuspendLayout();
            this.Page_Config.SuspendLayout();
            this.Grp_IPFind.SuspendLayout();
            this.Grp_RSUIP.SuspendLayout();
            this.Gpx_RSUFind.SuspendLayout();
            this.Grp_RSUWork.SuspendLayout();
            this.Grp_ExParamSet.SuspendLayout();
            this.Grp_Set.SuspendLayout();
            this.Grp_Update.SuspendLayout();
            this.Page_UseConfig.SuspendLayout();
            this.Grp_ExInit.SuspendLayout();
            this.Grp_ExchangeInit.SuspendLayout();
            this.Grp_Protocol.SuspendLayout();
            this.Grp_TradeCon.SuspendLayout();
            this.Grp_ReSet.SuspendLayout();
            this.Gbx_Heat.SuspendLayout();
            this.Page_FourG.SuspendLayout();
            this.Grp_4GConfig.SuspendLayout();
            this.Grp_4GCert.SuspendLayout();
            this.Gbx_Server.SuspendLayout();
            this.Gbx_CloudServer.SuspendLayout();
            this.Grp_MQTTPara.SuspendLayout();
            this.Grp_4GFind.SuspendLayout();
            this.Grp_4GOpera.SuspendLayout();
            this.Gpx_4GUpdate.SuspendLayout();
            this.Grp_Publish.SuspendLayout();
            this.Page_GasConfig.SuspendLayout();
            this.Gbx_GasConfig.SuspendLayout();
            this.Gbx_GasConfigID.SuspendLayout();
            this.Gbx_TrafficSch.SuspendLayout();
            this.Page_OneKeyConfig.SuspendLayout();
            this.Grp_OneKeyConfig.SuspendLayout();
            this.Grp_ConfigRSUShow.SuspendLayout();
            this.Grp_Config4GShow.SuspendLayout();
            this.Grp_ConfigBusinessShow.SuspendLayout();
            this.Grp_Oneurl.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.Page_ReadMsg.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_Connect
            // 
            this.Grp_Connect.Controls.Add(this.Lbl_Road);
            this.Grp_Connect.Controls.Add(this.Cbo_Road);
            this.Grp_Connect.Controls.Add(this.Lbl_IP);
            this.Grp_Connect.Controls.Add(this.Tbx_NetIp);
            this.Grp_Connect.Controls.Add(this.Lbl_Port);
            this.Grp_Connect.Controls.Add(this.Cbo_Port);
            this.Grp_Connect.Controls.Add(this.Btn_RoadOpen);
            this.Grp_Connect.Controls.Add(this.Btn_RoadClose);
            this.Grp_Connect.Location = new System.Drawing.Point(5, 5);
            this.Grp_Connect.Name = "Grp_Connect";
            this.Grp_Connect.Size = new System.Drawing.Size(1265, 55);
            this.Grp_Connect.TabIndex = 0;
            this.Grp_Connect.Text = "通信";
            this.Grp_Connect.TabStop = false;
            this.Grp_Connect.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Connect_Paint);
            // 
            // Lbl_Road
            // 
            this.Lbl_Road.Location = new System.Drawing.Point(10, 25);
            this.Lbl_Road.Name = "Lbl_Road";
            this.Lbl_Road.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Road.TabIndex = 0;
            this.Lbl_Road.AutoSize = false;
            this.Lbl_Road.Text = "通信方式";
            // 
            // Cbo_Road
            // 
            this.Cbo_Road.Location = new System.Drawing.Point(116, 22);
            this.Cbo_Road.Name = "Cbo_Road";
            this.Cbo_Road.Size = new System.Drawing.Size(140, 23);
            this.Cbo_Road.TabIndex = 1;
            this.Cbo_Road.FormattingEnabled = true;
            this.Cbo_Road.Items.AddRange(new object[] {
            "串口",
            "网口"});
            this.Cbo_Road.SelectedIndexChanged += new System.EventHandler(this.Cbo_Road_SelectedIndexChanged);
            // 
            // Lbl_IP
            // 
            this.Lbl_IP.Location = new System.Drawing.Point(262, 25);
            this.Lbl_IP.Name = "Lbl_IP";
            this.Lbl_IP.Size = new System.Drawing.Size(100, 23);
            this.Lbl_IP.TabIndex = 2;
            this.Lbl_IP.AutoSize = false;
            this.Lbl_IP.Text = "IP地址";
            // 
            // Tbx_NetIp
            // 
            this.Tbx_NetIp.Location = new System.Drawing.Point(368, 22);
            this.Tbx_NetIp.Name = "Tbx_NetIp";
            this.Tbx_NetIp.Size = new System.Drawing.Size(140, 23);
            this.Tbx_NetIp.TabIndex = 3;
            // 
            // Lbl_Port
            // 
            this.Lbl_Port.Location = new System.Drawing.Point(514, 25);
            this.Lbl_Port.Name = "Lbl_Port";
            this.Lbl_Port.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Port.TabIndex = 4;
            this.Lbl_Port.AutoSize = false;
            this.Lbl_Port.Text = "串口";
            // 
            // Cbo_Port
            // 
            this.Cbo_Port.Location = new System.Drawing.Point(620, 22);
            this.Cbo_Port.Name = "Cbo_Port";
            this.Cbo_Port.Size = new System.Drawing.Size(140, 23);
            this.Cbo_Port.TabIndex = 5;
            this.Cbo_Port.DropDown += new System.EventHandler(this.Cbo_Port_DropDown);
            // 
            // Btn_RoadOpen
            // 
            this.Btn_RoadOpen.Location = new System.Drawing.Point(766, 22);
            this.Btn_RoadOpen.Name = "Btn_RoadOpen";
            this.Btn_RoadOpen.Size = new System.Drawing.Size(85, 23);
            this.Btn_RoadOpen.TabIndex = 6;
            this.Btn_RoadOpen.Text = "连接";
            this.Btn_RoadOpen.UseVisualStyleBackColor = true;
            this.Btn_RoadOpen.Click += new System.EventHandler(this.Btn_RoadOpen_Click);
            // 
            // Btn_RoadClose
            // 
            this.Btn_RoadClose.Location = new System.Drawing.Point(857, 22);
            this.Btn_RoadClose.Name = "Btn_RoadClose";
            this.Btn_RoadClose.Size = new System.Drawing.Size(85, 23);
            this.Btn_RoadClose.TabIndex = 7;
            this.Btn_RoadClose.Text = "断开";
            this.Btn_RoadClose.UseVisualStyleBackColor = true;
            this.Btn_RoadClose.Click += new System.EventHandler(this.Btn_RoadClose_Click);
            this.Cbo_Road.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Grp_IPFind
            // 
            this.Grp_IPFind.Controls.Add(this.Btn_IPFind);
            this.Grp_IPFind.Controls.Add(this.Lbl_IPFindResult);
            this.Grp_IPFind.Controls.Add(this.Cbx_IPFindResult);
            this.Grp_IPFind.Location = new System.Drawing.Point(3, 3);
            this.Grp_IPFind.Name = "Grp_IPFind";
            this.Grp_IPFind.Size = new System.Drawing.Size(266, 84);
            this.Grp_IPFind.TabIndex = 0;
            this.Grp_IPFind.Text = "IP搜索";
            this.Grp_IPFind.TabStop = false;
            this.Grp_IPFind.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_IPFind_Paint);
            // 
            // Btn_IPFind
            // 
            this.Btn_IPFind.Location = new System.Drawing.Point(10, 22);
            this.Btn_IPFind.Name = "Btn_IPFind";
            this.Btn_IPFind.Size = new System.Drawing.Size(85, 23);
            this.Btn_IPFind.TabIndex = 0;
            this.Btn_IPFind.Text = "IP搜索";
            this.Btn_IPFind.UseVisualStyleBackColor = true;
            this.Btn_IPFind.Click += new System.EventHandler(this.Btn_IPFind_Click);
            // 
            // Lbl_IPFindResult
            // 
            this.Lbl_IPFindResult.Location = new System.Drawing.Point(10, 54);
            this.Lbl_IPFindResult.Name = "Lbl_IPFindResult";
            this.Lbl_IPFindResult.Size = new System.Drawing.Size(100, 23);
            this.Lbl_IPFindResult.TabIndex = 1;
            this.Lbl_IPFindResult.AutoSize = false;
            this.Lbl_IPFindResult.Text = "搜索结果";
            // 
            // Cbx_IPFindResult
            // 
            this.Cbx_IPFindResult.Location = new System.Drawing.Point(116, 51);
            this.Cbx_IPFindResult.Name = "Cbx_IPFindResult";
            this.Cbx_IPFindResult.Size = new System.Drawing.Size(140, 23);
            this.Cbx_IPFindResult.TabIndex = 2;
            this.Cbx_IPFindResult.SelectedIndexChanged += new System.EventHandler(this.Cbx_IPFindResult_SelectedIndexChanged);
            // 
            // Grp_RSUIP
            // 
            this.Grp_RSUIP.Controls.Add(this.Lbl_IPAddress);
            this.Grp_RSUIP.Controls.Add(this.Tbx_IPAddress);
            this.Grp_RSUIP.Controls.Add(this.Lbl_SubNet);
            this.Grp_RSUIP.Controls.Add(this.Tbx_SubNet);
            this.Grp_RSUIP.Controls.Add(this.Lbl_Gate);
            this.Grp_RSUIP.Controls.Add(this.Tbx_Gate);
            this.Grp_RSUIP.Controls.Add(this.Btn_FindIP);
            this.Grp_RSUIP.Controls.Add(this.Btn_SetIP);
            this.Grp_RSUIP.Location = new System.Drawing.Point(500, 3);
            this.Grp_RSUIP.Name = "Grp_RSUIP";
            this.Grp_RSUIP.Size = new System.Drawing.Size(266, 142);
            this.Grp_RSUIP.TabIndex = 1;
            this.Grp_RSUIP.Text = "天线IP";
            this.Grp_RSUIP.TabStop = false;
            this.Grp_RSUIP.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_RSUIP_Paint);
            // 
            // Lbl_IPAddress
            // 
            this.Lbl_IPAddress.Location = new System.Drawing.Point(10, 25);
            this.Lbl_IPAddress.Name = "Lbl_IPAddress";
            this.Lbl_IPAddress.Size = new System.Drawing.Size(100, 23);
            this.Lbl_IPAddress.TabIndex = 0;
            this.Lbl_IPAddress.AutoSize = false;
            this.Lbl_IPAddress.Text = "IP地址";
            // 
            // Tbx_IPAddress
            // 
            this.Tbx_IPAddress.Location = new System.Drawing.Point(116, 22);
            this.Tbx_IPAddress.Name = "Tbx_IPAddress";
            this.Tbx_IPAddress.Size = new System.Drawing.Size(140, 23);
            this.Tbx_IPAddress.TabIndex = 1;
            this.Tbx_IPAddress.TextChanged += new System.EventHandler(this.Tbx_IPAddress_TextChanged);
            // 
            // Lbl_SubNet
            // 
            this.Lbl_SubNet.Location = new System.Drawing.Point(10, 54);
            this.Lbl_SubNet.Name = "Lbl_SubNet";
            this.Lbl_SubNet.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SubNet.TabIndex = 2;
            this.Lbl_SubNet.AutoSize = false;
            this.Lbl_SubNet.Text = "子网掩码";
            // 
            // Tbx_SubNet
            // 
            this.Tbx_SubNet.Location = new System.Drawing.Point(116, 51);
            this.Tbx_SubNet.Name = "Tbx_SubNet";
            this.Tbx_SubNet.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SubNet.TabIndex = 3;
            // 
            // Lbl_Gate
            // 
            this.Lbl_Gate.Location = new System.Drawing.Point(10, 83);
            this.Lbl_Gate.Name = "Lbl_Gate";
            this.Lbl_Gate.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Gate.TabIndex = 4;
            this.Lbl_Gate.AutoSize = false;
            this.Lbl_Gate.Text = "网关";
            // 
            // Tbx_Gate
            // 
            this.Tbx_Gate.Location = new System.Drawing.Point(116, 80);
            this.Tbx_Gate.Name = "Tbx_Gate";
            this.Tbx_Gate.Size = new System.Drawing.Size(140, 23);
            this.Tbx_Gate.TabIndex = 5;
            // 
            // Btn_FindIP
            // 
            this.Btn_FindIP.Location = new System.Drawing.Point(10, 109);
            this.Btn_FindIP.Name = "Btn_FindIP";
            this.Btn_FindIP.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindIP.TabIndex = 6;
            this.Btn_FindIP.Text = "查询";
            this.Btn_FindIP.UseVisualStyleBackColor = true;
            this.Btn_FindIP.Click += new System.EventHandler(this.Btn_FindIP_Click);
            // 
            // Btn_SetIP
            // 
            this.Btn_SetIP.Location = new System.Drawing.Point(101, 109);
            this.Btn_SetIP.Name = "Btn_SetIP";
            this.Btn_SetIP.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetIP.TabIndex = 7;
            this.Btn_SetIP.Text = "设置";
            this.Btn_SetIP.UseVisualStyleBackColor = true;
            this.Btn_SetIP.Click += new System.EventHandler(this.Btn_SetIP_Click);
            // 
            // Gpx_RSUFind
            // 
            this.Gpx_RSUFind.Controls.Add(this.Btn_AllVer);
            this.Gpx_RSUFind.Controls.Add(this.Btn_FindSNNum);
            this.Gpx_RSUFind.Controls.Add(this.Lbl_SN);
            this.Gpx_RSUFind.Controls.Add(this.Tbx_SN);
            this.Gpx_RSUFind.Controls.Add(this.Lbl_RSUMAC);
            this.Gpx_RSUFind.Controls.Add(this.Tbx_RSUMAC);
            this.Gpx_RSUFind.Location = new System.Drawing.Point(3, 93);
            this.Gpx_RSUFind.Name = "Gpx_RSUFind";
            this.Gpx_RSUFind.Size = new System.Drawing.Size(266, 113);
            this.Gpx_RSUFind.TabIndex = 2;
            this.Gpx_RSUFind.Text = "天线查询";
            this.Gpx_RSUFind.TabStop = false;
            this.Gpx_RSUFind.Paint += new System.Windows.Forms.PaintEventHandler(this.Gpx_RSUFind_Paint);
            // 
            // Btn_AllVer
            // 
            this.Btn_AllVer.Location = new System.Drawing.Point(10, 22);
            this.Btn_AllVer.Name = "Btn_AllVer";
            this.Btn_AllVer.Size = new System.Drawing.Size(85, 23);
            this.Btn_AllVer.TabIndex = 0;
            this.Btn_AllVer.Text = "版本查询";
            this.Btn_AllVer.UseVisualStyleBackColor = true;
            this.Btn_AllVer.Click += new System.EventHandler(this.Btn_AllVer_Click);
            // 
            // Btn_FindSNNum
            // 
            this.Btn_FindSNNum.Location = new System.Drawing.Point(101, 22);
            this.Btn_FindSNNum.Name = "Btn_FindSNNum";
            this.Btn_FindSNNum.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindSNNum.TabIndex = 1;
            this.Btn_FindSNNum.Text = "SN查询";
            this.Btn_FindSNNum.UseVisualStyleBackColor = true;
            this.Btn_FindSNNum.Click += new System.EventHandler(this.Btn_FindSNNum_Click);
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.Location = new System.Drawing.Point(10, 54);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SN.TabIndex = 2;
            this.Lbl_SN.AutoSize = false;
            this.Lbl_SN.Text = "SN号";
            // 
            // Tbx_SN
            // 
            this.Tbx_SN.Location = new System.Drawing.Point(116, 51);
            this.Tbx_SN.Name = "Tbx_SN";
            this.Tbx_SN.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SN.TabIndex = 3;
            // 
            // Lbl_RSUMAC
            // 
            this.Lbl_RSUMAC.Location = new System.Drawing.Point(10, 83);
            this.Lbl_RSUMAC.Name = "Lbl_RSUMAC";
            this.Lbl_RSUMAC.Size = new System.Drawing.Size(100, 23);
            this.Lbl_RSUMAC.TabIndex = 4;
            this.Lbl_RSUMAC.AutoSize = false;
            this.Lbl_RSUMAC.Text = "MAC地址";
            // 
            // Tbx_RSUMAC
            // 
            this.Tbx_RSUMAC.Location = new System.Drawing.Point(116, 80);
            this.Tbx_RSUMAC.Name = "Tbx_RSUMAC";
            this.Tbx_RSUMAC.Size = new System.Drawing.Size(140, 23);
            this.Tbx_RSUMAC.TabIndex = 5;
            // 
            // Grp_RSUWork
            // 
            this.Grp_RSUWork.Controls.Add(this.Btn_AntState);
            this.Grp_RSUWork.Controls.Add(this.Btn_SoftReset);
            this.Grp_RSUWork.Controls.Add(this.Lbl_AntState);
            this.Grp_RSUWork.Controls.Add(this.Cbx_AntState);
            this.Grp_RSUWork.Location = new System.Drawing.Point(500, 151);
            this.Grp_RSUWork.Name = "Grp_RSUWork";
            this.Grp_RSUWork.Size = new System.Drawing.Size(266, 84);
            this.Grp_RSUWork.TabIndex = 3;
            this.Grp_RSUWork.Text = "天线操作";
            this.Grp_RSUWork.TabStop = false;
            this.Grp_RSUWork.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_RSUWork_Paint);
            // 
            // Btn_AntState
            // 
            this.Btn_AntState.Location = new System.Drawing.Point(10, 22);
            this.Btn_AntState.Name = "Btn_AntState";
            this.Btn_AntState.Size = new System.Drawing.Size(85, 23);
            this.Btn_AntState.TabIndex = 0;
            this.Btn_AntState.Text = "关闭天线";
            this.Btn_AntState.UseVisualStyleBackColor = true;
            this.Btn_AntState.Click += new System.EventHandler(this.Btn_AntState_Click);
            // 
            // Btn_SoftReset
            // 
            this.Btn_SoftReset.Location = new System.Drawing.Point(101, 22);
            this.Btn_SoftReset.Name = "Btn_SoftReset";
            this.Btn_SoftReset.Size = new System.Drawing.Size(85, 23);
            this.Btn_SoftReset.TabIndex = 1;
            this.Btn_SoftReset.Text = "软件复位";
            this.Btn_SoftReset.UseVisualStyleBackColor = true;
            this.Btn_SoftReset.Click += new System.EventHandler(this.Btn_SoftReset_Click);
            // 
            // Lbl_AntState
            // 
            this.Lbl_AntState.Location = new System.Drawing.Point(10, 54);
            this.Lbl_AntState.Name = "Lbl_AntState";
            this.Lbl_AntState.Size = new System.Drawing.Size(100, 23);
            this.Lbl_AntState.TabIndex = 2;
            this.Lbl_AntState.AutoSize = false;
            this.Lbl_AntState.Text = "天线状态";
            // 
            // Cbx_AntState
            // 
            this.Cbx_AntState.Location = new System.Drawing.Point(116, 51);
            this.Cbx_AntState.Name = "Cbx_AntState";
            this.Cbx_AntState.Size = new System.Drawing.Size(140, 23);
            this.Cbx_AntState.TabIndex = 3;
            this.Cbx_AntState.FormattingEnabled = true;
            this.Cbx_AntState.Items.AddRange(new object[] {
            "0-关闭",
            "1-打开"});
            // 
            // Grp_ExParamSet
            // 
            this.Grp_ExParamSet.Controls.Add(this.Lbl_TransPowerL);
            this.Grp_ExParamSet.Controls.Add(this.Cbx_TransPowerL);
            this.Grp_ExParamSet.Controls.Add(this.Btn_SetTransPower);
            this.Grp_ExParamSet.Controls.Add(this.Btn_FindTransPower);
            this.Grp_ExParamSet.Controls.Add(this.Lbl_RecPower);
            this.Grp_ExParamSet.Controls.Add(this.Cbx_RecPower);
            this.Grp_ExParamSet.Controls.Add(this.Btn_SetRecPower);
            this.Grp_ExParamSet.Controls.Add(this.Btn_FindRecPower);
            this.Grp_ExParamSet.Controls.Add(this.Lbl_TransTime);
            this.Grp_ExParamSet.Controls.Add(this.Cbx_TransTime);
            this.Grp_ExParamSet.Controls.Add(this.Btn_SetTransTime);
            this.Grp_ExParamSet.Controls.Add(this.Btn_FindTransTime);
            this.Grp_ExParamSet.Controls.Add(this.Lbl_Moddepth);
            this.Grp_ExParamSet.Controls.Add(this.Cbx_Moddepth);
            this.Grp_ExParamSet.Location = new System.Drawing.Point(3, 212);
            this.Grp_ExParamSet.Name = "Grp_ExParamSet";
            this.Grp_ExParamSet.Size = new System.Drawing.Size(448, 142);
            this.Grp_ExParamSet.TabIndex = 4;
            this.Grp_ExParamSet.Text = "功率与时间";
            this.Grp_ExParamSet.TabStop = false;
            this.Grp_ExParamSet.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_ExParamSet_Paint);
            // 
            // Lbl_TransPowerL
            // 
            this.Lbl_TransPowerL.Location = new System.Drawing.Point(10, 25);
            this.Lbl_TransPowerL.Name = "Lbl_TransPowerL";
            this.Lbl_TransPowerL.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TransPowerL.TabIndex = 0;
            this.Lbl_TransPowerL.AutoSize = false;
            this.Lbl_TransPowerL.Text = "发射功率";
            // 
            // Cbx_TransPowerL
            // 
            this.Cbx_TransPowerL.Location = new System.Drawing.Point(116, 22);
            this.Cbx_TransPowerL.Name = "Cbx_TransPowerL";
            this.Cbx_TransPowerL.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransPowerL.TabIndex = 1;
            this.Cbx_TransPowerL.FormattingEnabled = true;
            this.Cbx_TransPowerL.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            // 
            // Btn_SetTransPower
            // 
            this.Btn_SetTransPower.Location = new System.Drawing.Point(262, 22);
            this.Btn_SetTransPower.Name = "Btn_SetTransPower";
            this.Btn_SetTransPower.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetTransPower.TabIndex = 2;
            this.Btn_SetTransPower.Text = "设置";
            this.Btn_SetTransPower.UseVisualStyleBackColor = true;
            this.Btn_SetTransPower.Click += new System.EventHandler(this.Btn_SetTransPower_Click);
            // 
            // Btn_FindTransPower
            // 
            this.Btn_FindTransPower.Location = new System.Drawing.Point(353, 22);
            this.Btn_FindTransPower.Name = "Btn_FindTransPower";
            this.Btn_FindTransPower.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindTransPower.TabIndex = 3;
            this.Btn_FindTransPower.Text = "查询";
            this.Btn_FindTransPower.UseVisualStyleBackColor = true;
            this.Btn_FindTransPower.Click += new System.EventHandler(this.Btn_FindTransPower_Click);
            // 
            // Lbl_RecPower
            // 
            this.Lbl_RecPower.Location = new System.Drawing.Point(10, 54);
            this.Lbl_RecPower.Name = "Lbl_RecPower";
            this.Lbl_RecPower.Size = new System.Drawing.Size(100, 23);
            this.Lbl_RecPower.TabIndex = 4;
            this.Lbl_RecPower.AutoSize = false;
            this.Lbl_RecPower.Text = "接收功率";
            // 
            // Cbx_RecPower
            // 
            this.Cbx_RecPower.Location = new System.Drawing.Point(116, 51);
            this.Cbx_RecPower.Name = "Cbx_RecPower";
            this.Cbx_RecPower.Size = new System.Drawing.Size(140, 23);
            this.Cbx_RecPower.TabIndex = 5;
            this.Cbx_RecPower.FormattingEnabled = true;
            this.Cbx_RecPower.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            // 
            // Btn_SetRecPower
            // 
            this.Btn_SetRecPower.Location = new System.Drawing.Point(262, 51);
            this.Btn_SetRecPower.Name = "Btn_SetRecPower";
            this.Btn_SetRecPower.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetRecPower.TabIndex = 6;
            this.Btn_SetRecPower.Text = "设置";
            this.Btn_SetRecPower.UseVisualStyleBackColor = true;
            this.Btn_SetRecPower.Click += new System.EventHandler(this.Btn_SetRecPower_Click);
            // 
            // Btn_FindRecPower
            // 
            this.Btn_FindRecPower.Location = new System.Drawing.Point(353, 51);
            this.Btn_FindRecPower.Name = "Btn_FindRecPower";
            this.Btn_FindRecPower.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindRecPower.TabIndex = 7;
            this.Btn_FindRecPower.Text = "查询";
            this.Btn_FindRecPower.UseVisualStyleBackColor = true;
            this.Btn_FindRecPower.Click += new System.EventHandler(this.Btn_FindRecPower_Click);
            // 
            // Lbl_TransTime
            // 
            this.Lbl_TransTime.Location = new System.Drawing.Point(10, 83);
            this.Lbl_TransTime.Name = "Lbl_TransTime";
            this.Lbl_TransTime.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TransTime.TabIndex = 8;
            this.Lbl_TransTime.AutoSize = false;
            this.Lbl_TransTime.Text = "不连续交易时间";
            // 
            // Cbx_TransTime
            // 
            this.Cbx_TransTime.Location = new System.Drawing.Point(116, 80);
            this.Cbx_TransTime.Name = "Cbx_TransTime";
            this.Cbx_TransTime.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransTime.TabIndex = 9;
            this.Cbx_TransTime.FormattingEnabled = true;
            this.Cbx_TransTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            // 
            // Btn_SetTransTime
            // 
            this.Btn_SetTransTime.Location = new System.Drawing.Point(262, 80);
            this.Btn_SetTransTime.Name = "Btn_SetTransTime";
            this.Btn_SetTransTime.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetTransTime.TabIndex = 10;
            this.Btn_SetTransTime.Text = "设置";
            this.Btn_SetTransTime.UseVisualStyleBackColor = true;
            this.Btn_SetTransTime.Click += new System.EventHandler(this.Btn_SetTransTime_Click);
            // 
            // Btn_FindTransTime
            // 
            this.Btn_FindTransTime.Location = new System.Drawing.Point(353, 80);
            this.Btn_FindTransTime.Name = "Btn_FindTransTime";
            this.Btn_FindTransTime.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindTransTime.TabIndex = 11;
            this.Btn_FindTransTime.Text = "查询";
            this.Btn_FindTransTime.UseVisualStyleBackColor = true;
            this.Btn_FindTransTime.Click += new System.EventHandler(this.Btn_FindTransTime_Click);
            // 
            // Lbl_Moddepth
            // 
            this.Lbl_Moddepth.Location = new System.Drawing.Point(10, 112);
            this.Lbl_Moddepth.Name = "Lbl_Moddepth";
            this.Lbl_Moddepth.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Moddepth.TabIndex = 12;
            this.Lbl_Moddepth.AutoSize = false;
            this.Lbl_Moddepth.Text = "调制系数";
            // 
            // Cbx_Moddepth
            // 
            this.Cbx_Moddepth.Location = new System.Drawing.Point(116, 109);
            this.Cbx_Moddepth.Name = "Cbx_Moddepth";
            this.Cbx_Moddepth.Size = new System.Drawing.Size(140, 23);
            this.Cbx_Moddepth.TabIndex = 13;
            this.Cbx_Moddepth.FormattingEnabled = true;
            this.Cbx_Moddepth.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // 
            // Grp_Set
            // 
            this.Grp_Set.Controls.Add(this.Lbl_RSUWorkMode);
            this.Grp_Set.Controls.Add(this.Cbx_RSUWorkMode);
            this.Grp_Set.Controls.Add(this.Lbl_DebugMode);
            this.Grp_Set.Controls.Add(this.Cbx_DebugMode);
            this.Grp_Set.Controls.Add(this.Lbl_CheckMac2);
            this.Grp_Set.Controls.Add(this.Cbx_CheckMac2);
            this.Grp_Set.Controls.Add(this.Lbl_CheckEsam);
            this.Grp_Set.Controls.Add(this.Cbx_CheckEsam);
            this.Grp_Set.Controls.Add(this.Lbl_ChangeBID);
            this.Grp_Set.Controls.Add(this.Cbx_ChangeBID);
            this.Grp_Set.Controls.Add(this.Lbl_TransCrlMode);
            this.Grp_Set.Controls.Add(this.Cbx_TransCrlMode);
            this.Grp_Set.Controls.Add(this.Lbl_UnitTradeMode);
            this.Grp_Set.Controls.Add(this.Cbx_UnitTradeMode);
            this.Grp_Set.Controls.Add(this.Btn_SetTransParam);
            this.Grp_Set.Controls.Add(this.Btn_FindTransParam);
            this.Grp_Set.Location = new System.Drawing.Point(500, 241);
            this.Grp_Set.Name = "Grp_Set";
            this.Grp_Set.Size = new System.Drawing.Size(266, 258);
            this.Grp_Set.TabIndex = 5;
            this.Grp_Set.Text = "交易参数";
            this.Grp_Set.TabStop = false;
            this.Grp_Set.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Set_Paint);
            // 
            // Lbl_RSUWorkMode
            // 
            this.Lbl_RSUWorkMode.Location = new System.Drawing.Point(10, 25);
            this.Lbl_RSUWorkMode.Name = "Lbl_RSUWorkMode";
            this.Lbl_RSUWorkMode.Size = new System.Drawing.Size(100, 23);
            this.Lbl_RSUWorkMode.TabIndex = 0;
            this.Lbl_RSUWorkMode.AutoSize = false;
            this.Lbl_RSUWorkMode.Text = "RSU工作模式";
            // 
            // Cbx_RSUWorkMode
            // 
            this.Cbx_RSUWorkMode.Location = new System.Drawing.Point(116, 22);
            this.Cbx_RSUWorkMode.Name = "Cbx_RSUWorkMode";
            this.Cbx_RSUWorkMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_RSUWorkMode.TabIndex = 1;
            this.Cbx_RSUWorkMode.FormattingEnabled = true;
            this.Cbx_RSUWorkMode.Items.AddRange(new object[] {
            "00-非测试模式",
            "01-测试模式"});
            // 
            // Lbl_DebugMode
            // 
            this.Lbl_DebugMode.Location = new System.Drawing.Point(10, 54);
            this.Lbl_DebugMode.Name = "Lbl_DebugMode";
            this.Lbl_DebugMode.Size = new System.Drawing.Size(100, 23);
            this.Lbl_DebugMode.TabIndex = 2;
            this.Lbl_DebugMode.AutoSize = false;
            this.Lbl_DebugMode.Text = "Debug模式";
            // 
            // Cbx_DebugMode
            // 
            this.Cbx_DebugMode.Location = new System.Drawing.Point(116, 51);
            this.Cbx_DebugMode.Name = "Cbx_DebugMode";
            this.Cbx_DebugMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_DebugMode.TabIndex = 3;
            this.Cbx_DebugMode.FormattingEnabled = true;
            this.Cbx_DebugMode.Items.AddRange(new object[] {
            "00-正常模式",
            "01-测试模式"});
            // 
            // Lbl_CheckMac2
            // 
            this.Lbl_CheckMac2.Location = new System.Drawing.Point(10, 83);
            this.Lbl_CheckMac2.Name = "Lbl_CheckMac2";
            this.Lbl_CheckMac2.Size = new System.Drawing.Size(100, 23);
            this.Lbl_CheckMac2.TabIndex = 4;
            this.Lbl_CheckMac2.AutoSize = false;
            this.Lbl_CheckMac2.Text = "CheckMac2";
            // 
            // Cbx_CheckMac2
            // 
            this.Cbx_CheckMac2.Location = new System.Drawing.Point(116, 80);
            this.Cbx_CheckMac2.Name = "Cbx_CheckMac2";
            this.Cbx_CheckMac2.Size = new System.Drawing.Size(140, 23);
            this.Cbx_CheckMac2.TabIndex = 5;
            this.Cbx_CheckMac2.FormattingEnabled = true;
            this.Cbx_CheckMac2.Items.AddRange(new object[] {
            "00-不校验",
            "01-校验"});
            // 
            // Lbl_CheckEsam
            // 
            this.Lbl_CheckEsam.Location = new System.Drawing.Point(10, 112);
            this.Lbl_CheckEsam.Name = "Lbl_CheckEsam";
            this.Lbl_CheckEsam.Size = new System.Drawing.Size(100, 23);
            this.Lbl_CheckEsam.TabIndex = 6;
            this.Lbl_CheckEsam.AutoSize = false;
            this.Lbl_CheckEsam.Text = "CheckEsam";
            // 
            // Cbx_CheckEsam
            // 
            this.Cbx_CheckEsam.Location = new System.Drawing.Point(116, 109);
            this.Cbx_CheckEsam.Name = "Cbx_CheckEsam";
            this.Cbx_CheckEsam.Size = new System.Drawing.Size(140, 23);
            this.Cbx_CheckEsam.TabIndex = 7;
            this.Cbx_CheckEsam.FormattingEnabled = true;
            this.Cbx_CheckEsam.Items.AddRange(new object[] {
            "00-不校验",
            "01-校验"});
            // 
            // Lbl_ChangeBID
            // 
            this.Lbl_ChangeBID.Location = new System.Drawing.Point(10, 141);
            this.Lbl_ChangeBID.Name = "Lbl_ChangeBID";
            this.Lbl_ChangeBID.Size = new System.Drawing.Size(100, 23);
            this.Lbl_ChangeBID.TabIndex = 8;
            this.Lbl_ChangeBID.AutoSize = false;
            this.Lbl_ChangeBID.Text = "ChangeBID";
            // 
            // Cbx_ChangeBID
            // 
            this.Cbx_ChangeBID.Location = new System.Drawing.Point(116, 138);
            this.Cbx_ChangeBID.Name = "Cbx_ChangeBID";
            this.Cbx_ChangeBID.Size = new System.Drawing.Size(140, 23);
            this.Cbx_ChangeBID.TabIndex = 9;
            this.Cbx_ChangeBID.FormattingEnabled = true;
            this.Cbx_ChangeBID.Items.AddRange(new object[] {
            "00-不改变",
            "01-改变"});
            // 
            // Lbl_TransCrlMode
            // 
            this.Lbl_TransCrlMode.Location = new System.Drawing.Point(10, 170);
            this.Lbl_TransCrlMode.Name = "Lbl_TransCrlMode";
            this.Lbl_TransCrlMode.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TransCrlMode.TabIndex = 10;
            this.Lbl_TransCrlMode.AutoSize = false;
            this.Lbl_TransCrlMode.Text = "交易控制模式";
            // 
            // Cbx_TransCrlMode
            // 
            this.Cbx_TransCrlMode.Location = new System.Drawing.Point(116, 167);
            this.Cbx_TransCrlMode.Name = "Cbx_TransCrlMode";
            this.Cbx_TransCrlMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransCrlMode.TabIndex = 11;
            this.Cbx_TransCrlMode.FormattingEnabled = true;
            this.Cbx_TransCrlMode.Items.AddRange(new object[] {
            "串口PC主控",
            "网口PC主控",
            "串口控制器主控",
            "网口控制器主控"});
            // 
            // Lbl_UnitTradeMode
            // 
            this.Lbl_UnitTradeMode.Location = new System.Drawing.Point(10, 199);
            this.Lbl_UnitTradeMode.Name = "Lbl_UnitTradeMode";
            this.Lbl_UnitTradeMode.Size = new System.Drawing.Size(100, 23);
            this.Lbl_UnitTradeMode.TabIndex = 12;
            this.Lbl_UnitTradeMode.AutoSize = false;
            this.Lbl_UnitTradeMode.Text = "集成扣费模式";
            // 
            // Cbx_UnitTradeMode
            // 
            this.Cbx_UnitTradeMode.Location = new System.Drawing.Point(116, 196);
            this.Cbx_UnitTradeMode.Name = "Cbx_UnitTradeMode";
            this.Cbx_UnitTradeMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_UnitTradeMode.TabIndex = 13;
            this.Cbx_UnitTradeMode.FormattingEnabled = true;
            this.Cbx_UnitTradeMode.Items.AddRange(new object[] {
            "00-集成国标交易模式",
            "01-集成车牌识别模式"});
            // 
            // Btn_SetTransParam
            // 
            this.Btn_SetTransParam.Location = new System.Drawing.Point(10, 225);
            this.Btn_SetTransParam.Name = "Btn_SetTransParam";
            this.Btn_SetTransParam.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetTransParam.TabIndex = 14;
            this.Btn_SetTransParam.Text = "设置";
            this.Btn_SetTransParam.UseVisualStyleBackColor = true;
            this.Btn_SetTransParam.Click += new System.EventHandler(this.Btn_SetTransParam_Click);
            // 
            // Btn_FindTransParam
            // 
            this.Btn_FindTransParam.Location = new System.Drawing.Point(101, 225);
            this.Btn_FindTransParam.Name = "Btn_FindTransParam";
            this.Btn_FindTransParam.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindTransParam.TabIndex = 15;
            this.Btn_FindTransParam.Text = "查询";
            this.Btn_FindTransParam.UseVisualStyleBackColor = true;
            this.Btn_FindTransParam.Click += new System.EventHandler(this.Btn_FindTransParam_Click);
            // 
            // Grp_Update
            // 
            this.Grp_Update.Controls.Add(this.Tbx_FileRoad);
            this.Grp_Update.Controls.Add(this.Btn_OpenFile);
            this.Grp_Update.Controls.Add(this.Btn_Update);
            this.Grp_Update.Controls.Add(this.Prg_Update);
            this.Grp_Update.Location = new System.Drawing.Point(3, 360);
            this.Grp_Update.Name = "Grp_Update";
            this.Grp_Update.Size = new System.Drawing.Size(342, 84);
            this.Grp_Update.TabIndex = 6;
            this.Grp_Update.Text = "程序更新";
            this.Grp_Update.TabStop = false;
            this.Grp_Update.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Update_Paint);
            // 
            // Tbx_FileRoad
            // 
            this.Tbx_FileRoad.Location = new System.Drawing.Point(10, 22);
            this.Tbx_FileRoad.Name = "Tbx_FileRoad";
            this.Tbx_FileRoad.Size = new System.Drawing.Size(140, 23);
            this.Tbx_FileRoad.TabIndex = 0;
            // 
            // Btn_OpenFile
            // 
            this.Btn_OpenFile.Location = new System.Drawing.Point(156, 22);
            this.Btn_OpenFile.Name = "Btn_OpenFile";
            this.Btn_OpenFile.Size = new System.Drawing.Size(85, 23);
            this.Btn_OpenFile.TabIndex = 1;
            this.Btn_OpenFile.Text = "打开文件";
            this.Btn_OpenFile.UseVisualStyleBackColor = true;
            this.Btn_OpenFile.Click += new System.EventHandler(this.Btn_OpenFile_Click);
            // 
            // Btn_Update
            // 
            this.Btn_Update.Location = new System.Drawing.Point(247, 22);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(85, 23);
            this.Btn_Update.TabIndex = 2;
            this.Btn_Update.Text = "更新";
            this.Btn_Update.UseVisualStyleBackColor = true;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // Prg_Update
            // 
            this.Prg_Update.Location = new System.Drawing.Point(10, 51);
            this.Prg_Update.Name = "Prg_Update";
            this.Prg_Update.Size = new System.Drawing.Size(320, 23);
            this.Prg_Update.TabIndex = 3;
            // 
            // Page_Config
            // 
            this.Page_Config.Controls.Add(this.Grp_IPFind);
            this.Page_Config.Controls.Add(this.Grp_RSUIP);
            this.Page_Config.Controls.Add(this.Gpx_RSUFind);
            this.Page_Config.Controls.Add(this.Grp_RSUWork);
            this.Page_Config.Controls.Add(this.Grp_ExParamSet);
            this.Page_Config.Controls.Add(this.Grp_Set);
            this.Page_Config.Controls.Add(this.Grp_Update);
            this.Page_Config.Location = new System.Drawing.Point(4, 26);
            this.Page_Config.Name = "Page_Config";
            this.Page_Config.Size = new System.Drawing.Size(932, 612);
            this.Page_Config.TabIndex = 0;
            this.Page_Config.Text = "天线配置";
            this.Page_Config.UseVisualStyleBackColor = true;
            // 
            // Grp_ExInit
            // 
            this.Grp_ExInit.Controls.Add(this.Lbl_BeaconID);
            this.Grp_ExInit.Controls.Add(this.Tbx_BeaconID);
            this.Grp_ExInit.Controls.Add(this.Lbl_RSUChannel);
            this.Grp_ExInit.Controls.Add(this.Cbx_RSUChannel);
            this.Grp_ExInit.Controls.Add(this.Lbl_SetMMI);
            this.Grp_ExInit.Controls.Add(this.Cbx_SetMMI);
            this.Grp_ExInit.Location = new System.Drawing.Point(3, 3);
            this.Grp_ExInit.Name = "Grp_ExInit";
            this.Grp_ExInit.Size = new System.Drawing.Size(266, 113);
            this.Grp_ExInit.TabIndex = 0;
            this.Grp_ExInit.Text = "天线初始化参数";
            this.Grp_ExInit.TabStop = false;
            this.Grp_ExInit.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_ExInit_Paint);
            // 
            // Lbl_BeaconID
            // 
            this.Lbl_BeaconID.Location = new System.Drawing.Point(10, 25);
            this.Lbl_BeaconID.Name = "Lbl_BeaconID";
            this.Lbl_BeaconID.Size = new System.Drawing.Size(100, 23);
            this.Lbl_BeaconID.TabIndex = 0;
            this.Lbl_BeaconID.AutoSize = false;
            this.Lbl_BeaconID.Text = "BeaconID";
            // 
            // Tbx_BeaconID
            // 
            this.Tbx_BeaconID.Location = new System.Drawing.Point(116, 22);
            this.Tbx_BeaconID.Name = "Tbx_BeaconID";
            this.Tbx_BeaconID.Size = new System.Drawing.Size(140, 23);
            this.Tbx_BeaconID.TabIndex = 1;
            // 
            // Lbl_RSUChannel
            // 
            this.Lbl_RSUChannel.Location = new System.Drawing.Point(10, 54);
            this.Lbl_RSUChannel.Name = "Lbl_RSUChannel";
            this.Lbl_RSUChannel.Size = new System.Drawing.Size(100, 23);
            this.Lbl_RSUChannel.TabIndex = 2;
            this.Lbl_RSUChannel.AutoSize = false;
            this.Lbl_RSUChannel.Text = "信道号";
            // 
            // Cbx_RSUChannel
            // 
            this.Cbx_RSUChannel.Location = new System.Drawing.Point(116, 51);
            this.Cbx_RSUChannel.Name = "Cbx_RSUChannel";
            this.Cbx_RSUChannel.Size = new System.Drawing.Size(140, 23);
            this.Cbx_RSUChannel.TabIndex = 3;
            this.Cbx_RSUChannel.FormattingEnabled = true;
            this.Cbx_RSUChannel.Items.AddRange(new object[] {
            "0",
            "1"});
            // 
            // Lbl_SetMMI
            // 
            this.Lbl_SetMMI.Location = new System.Drawing.Point(10, 83);
            this.Lbl_SetMMI.Name = "Lbl_SetMMI";
            this.Lbl_SetMMI.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SetMMI.TabIndex = 4;
            this.Lbl_SetMMI.AutoSize = false;
            this.Lbl_SetMMI.Text = "SetMMI";
            // 
            // Cbx_SetMMI
            // 
            this.Cbx_SetMMI.Location = new System.Drawing.Point(116, 80);
            this.Cbx_SetMMI.Name = "Cbx_SetMMI";
            this.Cbx_SetMMI.Size = new System.Drawing.Size(140, 23);
            this.Cbx_SetMMI.TabIndex = 5;
            this.Cbx_SetMMI.FormattingEnabled = true;
            this.Cbx_SetMMI.Items.AddRange(new object[] {
            "0-不发送",
            "1-发送"});
            // 
            // Grp_ExchangeInit
            // 
            this.Grp_ExchangeInit.Controls.Add(this.Lbl_TransMode);
            this.Grp_ExchangeInit.Controls.Add(this.Cbx_TransMode);
            this.Grp_ExchangeInit.Controls.Add(this.Lbl_LaneModle);
            this.Grp_ExchangeInit.Controls.Add(this.Cbx_LaneModle);
            this.Grp_ExchangeInit.Controls.Add(this.Lbl_WaitTime);
            this.Grp_ExchangeInit.Controls.Add(this.Cbx_WaitTime);
            this.Grp_ExchangeInit.Controls.Add(this.Lbl_TransPower);
            this.Grp_ExchangeInit.Controls.Add(this.Cbx_TransPower);
            this.Grp_ExchangeInit.Controls.Add(this.Lbl_Channel);
            this.Grp_ExchangeInit.Controls.Add(this.Cbx_Channel);
            this.Grp_ExchangeInit.Location = new System.Drawing.Point(500, 3);
            this.Grp_ExchangeInit.Name = "Grp_ExchangeInit";
            this.Grp_ExchangeInit.Size = new System.Drawing.Size(266, 171);
            this.Grp_ExchangeInit.TabIndex = 1;
            this.Grp_ExchangeInit.Text = "交易初始化";
            this.Grp_ExchangeInit.TabStop = false;
            this.Grp_ExchangeInit.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_ExchangeInit_Paint);
            // 
            // Lbl_TransMode
            // 
            this.Lbl_TransMode.Location = new System.Drawing.Point(10, 25);
            this.Lbl_TransMode.Name = "Lbl_TransMode";
            this.Lbl_TransMode.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TransMode.TabIndex = 0;
            this.Lbl_TransMode.AutoSize = false;
            this.Lbl_TransMode.Text = "收发方式";
            // 
            // Cbx_TransMode
            // 
            this.Cbx_TransMode.Location = new System.Drawing.Point(116, 22);
            this.Cbx_TransMode.Name = "Cbx_TransMode";
            this.Cbx_TransMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransMode.TabIndex = 1;
            this.Cbx_TransMode.FormattingEnabled = true;
            this.Cbx_TransMode.Items.AddRange(new object[] {
            "00-双发双收",
            "01-双发单收"});
            // 
            // Lbl_LaneModle
            // 
            this.Lbl_LaneModle.Location = new System.Drawing.Point(10, 54);
            this.Lbl_LaneModle.Name = "Lbl_LaneModle";
            this.Lbl_LaneModle.Size = new System.Drawing.Size(100, 23);
            this.Lbl_LaneModle.TabIndex = 2;
            this.Lbl_LaneModle.AutoSize = false;
            this.Lbl_LaneModle.Text = "车道方向";
            // 
            // Cbx_LaneModle
            // 
            this.Cbx_LaneModle.Location = new System.Drawing.Point(116, 51);
            this.Cbx_LaneModle.Name = "Cbx_LaneModle";
            this.Cbx_LaneModle.Size = new System.Drawing.Size(140, 23);
            this.Cbx_LaneModle.TabIndex = 3;
            this.Cbx_LaneModle.FormattingEnabled = true;
            this.Cbx_LaneModle.Items.AddRange(new object[] {
            "L-驶入",
            "W-驶离",
            "I-双向",
            "P-收费",
            "S-停车场"});
            // 
            // Lbl_WaitTime
            // 
            this.Lbl_WaitTime.Location = new System.Drawing.Point(10, 83);
            this.Lbl_WaitTime.Name = "Lbl_WaitTime";
            this.Lbl_WaitTime.Size = new System.Drawing.Size(100, 23);
            this.Lbl_WaitTime.TabIndex = 4;
            this.Lbl_WaitTime.AutoSize = false;
            this.Lbl_WaitTime.Text = "等待时间";
            // 
            // Cbx_WaitTime
            // 
            this.Cbx_WaitTime.Location = new System.Drawing.Point(116, 80);
            this.Cbx_WaitTime.Name = "Cbx_WaitTime";
            this.Cbx_WaitTime.Size = new System.Drawing.Size(140, 23);
            this.Cbx_WaitTime.TabIndex = 5;
            this.Cbx_WaitTime.FormattingEnabled = true;
            this.Cbx_WaitTime.Items.AddRange(new object[] {
            "10",
            "50",
            "100",
            "150",
            "200",
            "250"});
            // 
            // Lbl_TransPower
            // 
            this.Lbl_TransPower.Location = new System.Drawing.Point(10, 112);
            this.Lbl_TransPower.Name = "Lbl_TransPower";
            this.Lbl_TransPower.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TransPower.TabIndex = 6;
            this.Lbl_TransPower.AutoSize = false;
            this.Lbl_TransPower.Text = "发射功率";
            // 
            // Cbx_TransPower
            // 
            this.Cbx_TransPower.Location = new System.Drawing.Point(116, 109);
            this.Cbx_TransPower.Name = "Cbx_TransPower";
            this.Cbx_TransPower.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransPower.TabIndex = 7;
            this.Cbx_TransPower.FormattingEnabled = true;
            this.Cbx_TransPower.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            // 
            // Lbl_Channel
            // 
            this.Lbl_Channel.Location = new System.Drawing.Point(10, 141);
            this.Lbl_Channel.Name = "Lbl_Channel";
            this.Lbl_Channel.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Channel.TabIndex = 8;
            this.Lbl_Channel.AutoSize = false;
            this.Lbl_Channel.Text = "工作信道";
            // 
            // Cbx_Channel
            // 
            this.Cbx_Channel.Location = new System.Drawing.Point(116, 138);
            this.Cbx_Channel.Name = "Cbx_Channel";
            this.Cbx_Channel.Size = new System.Drawing.Size(140, 23);
            this.Cbx_Channel.TabIndex = 9;
            this.Cbx_Channel.FormattingEnabled = true;
            this.Cbx_Channel.Items.AddRange(new object[] {
            "00-标准信道",
            "01-用户设置信道"});
            // 
            // Grp_Protocol
            // 
            this.Grp_Protocol.Controls.Add(this.Lbl_Protocol);
            this.Grp_Protocol.Controls.Add(this.Cbx_Protocol);
            this.Grp_Protocol.Controls.Add(this.Lbl_SecretKey);
            this.Grp_Protocol.Controls.Add(this.Cbx_SecretKey);
            this.Grp_Protocol.Location = new System.Drawing.Point(3, 122);
            this.Grp_Protocol.Name = "Grp_Protocol";
            this.Grp_Protocol.Size = new System.Drawing.Size(266, 84);
            this.Grp_Protocol.TabIndex = 2;
            this.Grp_Protocol.Text = "协议";
            this.Grp_Protocol.TabStop = false;
            this.Grp_Protocol.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Protocol_Paint);
            // 
            // Lbl_Protocol
            // 
            this.Lbl_Protocol.Location = new System.Drawing.Point(10, 25);
            this.Lbl_Protocol.Name = "Lbl_Protocol";
            this.Lbl_Protocol.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Protocol.TabIndex = 0;
            this.Lbl_Protocol.AutoSize = false;
            this.Lbl_Protocol.Text = "协议版本";
            // 
            // Cbx_Protocol
            // 
            this.Cbx_Protocol.Location = new System.Drawing.Point(116, 22);
            this.Cbx_Protocol.Name = "Cbx_Protocol";
            this.Cbx_Protocol.Size = new System.Drawing.Size(140, 23);
            this.Cbx_Protocol.TabIndex = 1;
            this.Cbx_Protocol.FormattingEnabled = true;
            this.Cbx_Protocol.Items.AddRange(new object[] {
            "0",
            "1"});
            // 
            // Lbl_SecretKey
            // 
            this.Lbl_SecretKey.Location = new System.Drawing.Point(10, 54);
            this.Lbl_SecretKey.Name = "Lbl_SecretKey";
            this.Lbl_SecretKey.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SecretKey.TabIndex = 2;
            this.Lbl_SecretKey.AutoSize = false;
            this.Lbl_SecretKey.Text = "密钥类型";
            // 
            // Cbx_SecretKey
            // 
            this.Cbx_SecretKey.Location = new System.Drawing.Point(116, 51);
            this.Cbx_SecretKey.Name = "Cbx_SecretKey";
            this.Cbx_SecretKey.Size = new System.Drawing.Size(140, 23);
            this.Cbx_SecretKey.TabIndex = 3;
            this.Cbx_SecretKey.FormattingEnabled = true;
            this.Cbx_SecretKey.Items.AddRange(new object[] {
            "0",
            "1"});
            // 
            // Grp_TradeCon
            // 
            this.Grp_TradeCon.Controls.Add(this.Btn_TradePortCon);
            this.Grp_TradeCon.Location = new System.Drawing.Point(500, 180);
            this.Grp_TradeCon.Name = "Grp_TradeCon";
            this.Grp_TradeCon.Size = new System.Drawing.Size(200, 55);
            this.Grp_TradeCon.TabIndex = 3;
            this.Grp_TradeCon.Text = "交易端口";
            this.Grp_TradeCon.TabStop = false;
            // 
            // Btn_TradePortCon
            // 
            this.Btn_TradePortCon.Location = new System.Drawing.Point(10, 22);
            this.Btn_TradePortCon.Name = "Btn_TradePortCon";
            this.Btn_TradePortCon.Size = new System.Drawing.Size(85, 23);
            this.Btn_TradePortCon.TabIndex = 0;
            this.Btn_TradePortCon.Text = "连接";
            this.Btn_TradePortCon.UseVisualStyleBackColor = true;
            this.Btn_TradePortCon.Click += new System.EventHandler(this.Btn_TradePortCon_Click);
            // 
            // Grp_ReSet
            // 
            this.Grp_ReSet.Location = new System.Drawing.Point(3, 212);
            this.Grp_ReSet.Name = "Grp_ReSet";
            this.Grp_ReSet.Size = new System.Drawing.Size(200, 50);
            this.Grp_ReSet.TabIndex = 4;
            this.Grp_ReSet.Text = "复位信息";
            this.Grp_ReSet.TabStop = false;
            this.Grp_ReSet.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_ReSet_Paint);
            // 
            // Gbx_Heat
            // 
            this.Gbx_Heat.Location = new System.Drawing.Point(500, 241);
            this.Gbx_Heat.Name = "Gbx_Heat";
            this.Gbx_Heat.Size = new System.Drawing.Size(200, 50);
            this.Gbx_Heat.TabIndex = 5;
            this.Gbx_Heat.Text = "加热";
            this.Gbx_Heat.TabStop = false;
            this.Gbx_Heat.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_Heat_Paint);
            // 
            // Page_UseConfig
            // 
            this.Page_UseConfig.Controls.Add(this.Grp_ExInit);
            this.Page_UseConfig.Controls.Add(this.Grp_ExchangeInit);
            this.Page_UseConfig.Controls.Add(this.Grp_Protocol);
            this.Page_UseConfig.Controls.Add(this.Grp_TradeCon);
            this.Page_UseConfig.Controls.Add(this.Grp_ReSet);
            this.Page_UseConfig.Controls.Add(this.Gbx_Heat);
            this.Page_UseConfig.Location = new System.Drawing.Point(4, 26);
            this.Page_UseConfig.Name = "Page_UseConfig";
            this.Page_UseConfig.Size = new System.Drawing.Size(932, 612);
            this.Page_UseConfig.TabIndex = 1;
            this.Page_UseConfig.Text = "天线参数";
            this.Page_UseConfig.UseVisualStyleBackColor = true;
            // 
            // Grp_4GConfig
            // 
            this.Grp_4GConfig.Controls.Add(this.Lbl_4GPort);
            this.Grp_4GConfig.Controls.Add(this.Tbx_4GPort);
            this.Grp_4GConfig.Controls.Add(this.Lbl_4GUrl);
            this.Grp_4GConfig.Controls.Add(this.Tbx_4GUrl);
            this.Grp_4GConfig.Location = new System.Drawing.Point(3, 3);
            this.Grp_4GConfig.Name = "Grp_4GConfig";
            this.Grp_4GConfig.Size = new System.Drawing.Size(266, 84);
            this.Grp_4GConfig.TabIndex = 0;
            this.Grp_4GConfig.Text = "4G配置";
            this.Grp_4GConfig.TabStop = false;
            this.Grp_4GConfig.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_4GConfig_Paint);
            // 
            // Lbl_4GPort
            // 
            this.Lbl_4GPort.Location = new System.Drawing.Point(10, 25);
            this.Lbl_4GPort.Name = "Lbl_4GPort";
            this.Lbl_4GPort.Size = new System.Drawing.Size(100, 23);
            this.Lbl_4GPort.TabIndex = 0;
            this.Lbl_4GPort.AutoSize = false;
            this.Lbl_4GPort.Text = "4G端口";
            // 
            // Tbx_4GPort
            // 
            this.Tbx_4GPort.Location = new System.Drawing.Point(116, 22);
            this.Tbx_4GPort.Name = "Tbx_4GPort";
            this.Tbx_4GPort.Size = new System.Drawing.Size(140, 23);
            this.Tbx_4GPort.TabIndex = 1;
            // 
            // Lbl_4GUrl
            // 
            this.Lbl_4GUrl.Location = new System.Drawing.Point(10, 54);
            this.Lbl_4GUrl.Name = "Lbl_4GUrl";
            this.Lbl_4GUrl.Size = new System.Drawing.Size(100, 23);
            this.Lbl_4GUrl.TabIndex = 2;
            this.Lbl_4GUrl.AutoSize = false;
            this.Lbl_4GUrl.Text = "4G域名";
            // 
            // Tbx_4GUrl
            // 
            this.Tbx_4GUrl.Location = new System.Drawing.Point(116, 51);
            this.Tbx_4GUrl.Name = "Tbx_4GUrl";
            this.Tbx_4GUrl.Size = new System.Drawing.Size(140, 23);
            this.Tbx_4GUrl.TabIndex = 3;
            // 
            // Grp_4GCert
            // 
            this.Grp_4GCert.Controls.Add(this.Lbl_Cert);
            this.Grp_4GCert.Controls.Add(this.Tbx_Cert);
            this.Grp_4GCert.Controls.Add(this.Btn_OpenCert);
            this.Grp_4GCert.Controls.Add(this.Btn_SendCert);
            this.Grp_4GCert.Location = new System.Drawing.Point(500, 3);
            this.Grp_4GCert.Name = "Grp_4GCert";
            this.Grp_4GCert.Size = new System.Drawing.Size(266, 84);
            this.Grp_4GCert.TabIndex = 1;
            this.Grp_4GCert.Text = "4G证书";
            this.Grp_4GCert.TabStop = false;
            this.Grp_4GCert.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_4GCert_Paint);
            // 
            // Lbl_Cert
            // 
            this.Lbl_Cert.Location = new System.Drawing.Point(10, 25);
            this.Lbl_Cert.Name = "Lbl_Cert";
            this.Lbl_Cert.Size = new System.Drawing.Size(100, 23);
            this.Lbl_Cert.TabIndex = 0;
            this.Lbl_Cert.AutoSize = false;
            this.Lbl_Cert.Text = "证书";
            // 
            // Tbx_Cert
            // 
            this.Tbx_Cert.Location = new System.Drawing.Point(116, 22);
            this.Tbx_Cert.Name = "Tbx_Cert";
            this.Tbx_Cert.Size = new System.Drawing.Size(140, 23);
            this.Tbx_Cert.TabIndex = 1;
            // 
            // Btn_OpenCert
            // 
            this.Btn_OpenCert.Location = new System.Drawing.Point(10, 51);
            this.Btn_OpenCert.Name = "Btn_OpenCert";
            this.Btn_OpenCert.Size = new System.Drawing.Size(85, 23);
            this.Btn_OpenCert.TabIndex = 2;
            this.Btn_OpenCert.Text = "打开证书";
            this.Btn_OpenCert.UseVisualStyleBackColor = true;
            // 
            // Btn_SendCert
            // 
            this.Btn_SendCert.Location = new System.Drawing.Point(101, 51);
            this.Btn_SendCert.Name = "Btn_SendCert";
            this.Btn_SendCert.Size = new System.Drawing.Size(85, 23);
            this.Btn_SendCert.TabIndex = 3;
            this.Btn_SendCert.Text = "发送证书";
            this.Btn_SendCert.UseVisualStyleBackColor = true;
            // 
            // Gbx_Server
            // 
            this.Gbx_Server.Controls.Add(this.Lbl_AccountIP);
            this.Gbx_Server.Controls.Add(this.Tbx_AccountIP);
            this.Gbx_Server.Controls.Add(this.Lbl_AccountPort);
            this.Gbx_Server.Controls.Add(this.Tbx_AccountPort);
            this.Gbx_Server.Controls.Add(this.Btn_SetAccount);
            this.Gbx_Server.Controls.Add(this.Btn_FindAccount);
            this.Gbx_Server.Location = new System.Drawing.Point(3, 93);
            this.Gbx_Server.Name = "Gbx_Server";
            this.Gbx_Server.Size = new System.Drawing.Size(266, 113);
            this.Gbx_Server.TabIndex = 2;
            this.Gbx_Server.Text = "服务器";
            this.Gbx_Server.TabStop = false;
            this.Gbx_Server.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_Server_Paint);
            // 
            // Lbl_AccountIP
            // 
            this.Lbl_AccountIP.Location = new System.Drawing.Point(10, 25);
            this.Lbl_AccountIP.Name = "Lbl_AccountIP";
            this.Lbl_AccountIP.Size = new System.Drawing.Size(100, 23);
            this.Lbl_AccountIP.TabIndex = 0;
            this.Lbl_AccountIP.AutoSize = false;
            this.Lbl_AccountIP.Text = "服务器IP";
            // 
            // Tbx_AccountIP
            // 
            this.Tbx_AccountIP.Location = new System.Drawing.Point(116, 22);
            this.Tbx_AccountIP.Name = "Tbx_AccountIP";
            this.Tbx_AccountIP.Size = new System.Drawing.Size(140, 23);
            this.Tbx_AccountIP.TabIndex = 1;
            // 
            // Lbl_AccountPort
            // 
            this.Lbl_AccountPort.Location = new System.Drawing.Point(10, 54);
            this.Lbl_AccountPort.Name = "Lbl_AccountPort";
            this.Lbl_AccountPort.Size = new System.Drawing.Size(100, 23);
            this.Lbl_AccountPort.TabIndex = 2;
            this.Lbl_AccountPort.AutoSize = false;
            this.Lbl_AccountPort.Text = "服务器端口";
            // 
            // Tbx_AccountPort
            // 
            this.Tbx_AccountPort.Location = new System.Drawing.Point(116, 51);
            this.Tbx_AccountPort.Name = "Tbx_AccountPort";
            this.Tbx_AccountPort.Size = new System.Drawing.Size(140, 23);
            this.Tbx_AccountPort.TabIndex = 3;
            // 
            // Btn_SetAccount
            // 
            this.Btn_SetAccount.Location = new System.Drawing.Point(10, 80);
            this.Btn_SetAccount.Name = "Btn_SetAccount";
            this.Btn_SetAccount.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetAccount.TabIndex = 4;
            this.Btn_SetAccount.Text = "设置";
            this.Btn_SetAccount.UseVisualStyleBackColor = true;
            this.Btn_SetAccount.Click += new System.EventHandler(this.Btn_SetAccount_Click);
            // 
            // Btn_FindAccount
            // 
            this.Btn_FindAccount.Location = new System.Drawing.Point(101, 80);
            this.Btn_FindAccount.Name = "Btn_FindAccount";
            this.Btn_FindAccount.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindAccount.TabIndex = 5;
            this.Btn_FindAccount.Text = "查询";
            this.Btn_FindAccount.UseVisualStyleBackColor = true;
            this.Btn_FindAccount.Click += new System.EventHandler(this.Btn_FindAccount_Click);
            // 
            // Gbx_CloudServer
            // 
            this.Gbx_CloudServer.Controls.Add(this.Lbl_CloudIP);
            this.Gbx_CloudServer.Controls.Add(this.Tbx_CloudIP);
            this.Gbx_CloudServer.Controls.Add(this.Lbl_CloudPort);
            this.Gbx_CloudServer.Controls.Add(this.Tbx_CloudPort);
            this.Gbx_CloudServer.Controls.Add(this.Btn_SetCloud);
            this.Gbx_CloudServer.Controls.Add(this.Btn_FindCloud);
            this.Gbx_CloudServer.Controls.Add(this.Btn_CloudCon);
            this.Gbx_CloudServer.Controls.Add(this.Btn_CloudDisCon);
            this.Gbx_CloudServer.Location = new System.Drawing.Point(500, 93);
            this.Gbx_CloudServer.Name = "Gbx_CloudServer";
            this.Gbx_CloudServer.Size = new System.Drawing.Size(266, 142);
            this.Gbx_CloudServer.TabIndex = 3;
            this.Gbx_CloudServer.Text = "云服务器";
            this.Gbx_CloudServer.TabStop = false;
            // 
            // Lbl_CloudIP
            // 
            this.Lbl_CloudIP.Location = new System.Drawing.Point(10, 25);
            this.Lbl_CloudIP.Name = "Lbl_CloudIP";
            this.Lbl_CloudIP.Size = new System.Drawing.Size(100, 23);
            this.Lbl_CloudIP.TabIndex = 0;
            this.Lbl_CloudIP.AutoSize = false;
            this.Lbl_CloudIP.Text = "云服务器IP";
            // 
            // Tbx_CloudIP
            // 
            this.Tbx_CloudIP.Location = new System.Drawing.Point(116, 22);
            this.Tbx_CloudIP.Name = "Tbx_CloudIP";
            this.Tbx_CloudIP.Size = new System.Drawing.Size(140, 23);
            this.Tbx_CloudIP.TabIndex = 1;
            // 
            // Lbl_CloudPort
            // 
            this.Lbl_CloudPort.Location = new System.Drawing.Point(10, 54);
            this.Lbl_CloudPort.Name = "Lbl_CloudPort";
            this.Lbl_CloudPort.Size = new System.Drawing.Size(100, 23);
            this.Lbl_CloudPort.TabIndex = 2;
            this.Lbl_CloudPort.AutoSize = false;
            this.Lbl_CloudPort.Text = "云服务器端口";
            // 
            // Tbx_CloudPort
            // 
            this.Tbx_CloudPort.Location = new System.Drawing.Point(116, 51);
            this.Tbx_CloudPort.Name = "Tbx_CloudPort";
            this.Tbx_CloudPort.Size = new System.Drawing.Size(140, 23);
            this.Tbx_CloudPort.TabIndex = 3;
            // 
            // Btn_SetCloud
            // 
            this.Btn_SetCloud.Location = new System.Drawing.Point(10, 80);
            this.Btn_SetCloud.Name = "Btn_SetCloud";
            this.Btn_SetCloud.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetCloud.TabIndex = 4;
            this.Btn_SetCloud.Text = "设置";
            this.Btn_SetCloud.UseVisualStyleBackColor = true;
            this.Btn_SetCloud.Click += new System.EventHandler(this.Btn_SetCloud_Click);
            // 
            // Btn_FindCloud
            // 
            this.Btn_FindCloud.Location = new System.Drawing.Point(101, 80);
            this.Btn_FindCloud.Name = "Btn_FindCloud";
            this.Btn_FindCloud.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindCloud.TabIndex = 5;
            this.Btn_FindCloud.Text = "查询";
            this.Btn_FindCloud.UseVisualStyleBackColor = true;
            this.Btn_FindCloud.Click += new System.EventHandler(this.Btn_FindCloud_Click);
            // 
            // Btn_CloudCon
            // 
            this.Btn_CloudCon.Location = new System.Drawing.Point(10, 109);
            this.Btn_CloudCon.Name = "Btn_CloudCon";
            this.Btn_CloudCon.Size = new System.Drawing.Size(85, 23);
            this.Btn_CloudCon.TabIndex = 6;
            this.Btn_CloudCon.Text = "连接";
            this.Btn_CloudCon.UseVisualStyleBackColor = true;
            this.Btn_CloudCon.Click += new System.EventHandler(this.Btn_CloudCon_Click);
            // 
            // Btn_CloudDisCon
            // 
            this.Btn_CloudDisCon.Location = new System.Drawing.Point(101, 109);
            this.Btn_CloudDisCon.Name = "Btn_CloudDisCon";
            this.Btn_CloudDisCon.Size = new System.Drawing.Size(85, 23);
            this.Btn_CloudDisCon.TabIndex = 7;
            this.Btn_CloudDisCon.Text = "断开";
            this.Btn_CloudDisCon.UseVisualStyleBackColor = true;
            this.Btn_CloudDisCon.Click += new System.EventHandler(this.Btn_CloudDisCon_Click);
            // 
            // Grp_MQTTPara
            // 
            this.Grp_MQTTPara.Controls.Add(this.Lbl_MQTTLogin);
            this.Grp_MQTTPara.Controls.Add(this.Tbx_MQTTLogin);
            this.Grp_MQTTPara.Controls.Add(this.Lbl_MQTTPassword);
            this.Grp_MQTTPara.Controls.Add(this.Tbx_MQTTPassword);
            this.Grp_MQTTPara.Controls.Add(this.Btn_SetMQTTPara);
            this.Grp_MQTTPara.Controls.Add(this.Btn_FindMQTTPara);
            this.Grp_MQTTPara.Controls.Add(this.Btn_FindMQTTConState);
            this.Grp_MQTTPara.Location = new System.Drawing.Point(3, 212);
            this.Grp_MQTTPara.Name = "Grp_MQTTPara";
            this.Grp_MQTTPara.Size = new System.Drawing.Size(287, 113);
            this.Grp_MQTTPara.TabIndex = 4;
            this.Grp_MQTTPara.Text = "MQTT";
            this.Grp_MQTTPara.TabStop = false;
            // 
            // Lbl_MQTTLogin
            // 
            this.Lbl_MQTTLogin.Location = new System.Drawing.Point(10, 25);
            this.Lbl_MQTTLogin.Name = "Lbl_MQTTLogin";
            this.Lbl_MQTTLogin.Size = new System.Drawing.Size(100, 23);
            this.Lbl_MQTTLogin.TabIndex = 0;
            this.Lbl_MQTTLogin.AutoSize = false;
            this.Lbl_MQTTLogin.Text = "账号";
            // 
            // Tbx_MQTTLogin
            // 
            this.Tbx_MQTTLogin.Location = new System.Drawing.Point(116, 22);
            this.Tbx_MQTTLogin.Name = "Tbx_MQTTLogin";
            this.Tbx_MQTTLogin.Size = new System.Drawing.Size(140, 23);
            this.Tbx_MQTTLogin.TabIndex = 1;
            // 
            // Lbl_MQTTPassword
            // 
            this.Lbl_MQTTPassword.Location = new System.Drawing.Point(10, 54);
            this.Lbl_MQTTPassword.Name = "Lbl_MQTTPassword";
            this.Lbl_MQTTPassword.Size = new System.Drawing.Size(100, 23);
            this.Lbl_MQTTPassword.TabIndex = 2;
            this.Lbl_MQTTPassword.AutoSize = false;
            this.Lbl_MQTTPassword.Text = "密码";
            // 
            // Tbx_MQTTPassword
            // 
            this.Tbx_MQTTPassword.Location = new System.Drawing.Point(116, 51);
            this.Tbx_MQTTPassword.Name = "Tbx_MQTTPassword";
            this.Tbx_MQTTPassword.Size = new System.Drawing.Size(140, 23);
            this.Tbx_MQTTPassword.TabIndex = 3;
            // 
            // Btn_SetMQTTPara
            // 
            this.Btn_SetMQTTPara.Location = new System.Drawing.Point(10, 80);
            this.Btn_SetMQTTPara.Name = "Btn_SetMQTTPara";
            this.Btn_SetMQTTPara.Size = new System.Drawing.Size(85, 23);
            this.Btn_SetMQTTPara.TabIndex = 4;
            this.Btn_SetMQTTPara.Text = "设置";
            this.Btn_SetMQTTPara.UseVisualStyleBackColor = true;
            this.Btn_SetMQTTPara.Click += new System.EventHandler(this.Btn_SetMQTTPara_Click);
            // 
            // Btn_FindMQTTPara
            // 
            this.Btn_FindMQTTPara.Location = new System.Drawing.Point(101, 80);
            this.Btn_FindMQTTPara.Name = "Btn_FindMQTTPara";
            this.Btn_FindMQTTPara.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindMQTTPara.TabIndex = 5;
            this.Btn_FindMQTTPara.Text = "查询";
            this.Btn_FindMQTTPara.UseVisualStyleBackColor = true;
            this.Btn_FindMQTTPara.Click += new System.EventHandler(this.Btn_FindMQTTPara_Click);
            this.Btn_FindMQTTPara.Visible = false;
            // 
            // Btn_FindMQTTConState
            // 
            this.Btn_FindMQTTConState.Location = new System.Drawing.Point(192, 80);
            this.Btn_FindMQTTConState.Name = "Btn_FindMQTTConState";
            this.Btn_FindMQTTConState.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindMQTTConState.TabIndex = 6;
            this.Btn_FindMQTTConState.Text = "连接状态";
            this.Btn_FindMQTTConState.UseVisualStyleBackColor = true;
            this.Btn_FindMQTTConState.Click += new System.EventHandler(this.Btn_FindMQTTConState_Click);
            // 
            // Grp_4GFind
            // 
            this.Grp_4GFind.Location = new System.Drawing.Point(500, 241);
            this.Grp_4GFind.Name = "Grp_4GFind";
            this.Grp_4GFind.Size = new System.Drawing.Size(200, 50);
            this.Grp_4GFind.TabIndex = 5;
            this.Grp_4GFind.Text = "4G查询";
            this.Grp_4GFind.TabStop = false;
            this.Grp_4GFind.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_4GFind_Paint);
            // 
            // Grp_4GOpera
            // 
            this.Grp_4GOpera.Location = new System.Drawing.Point(500, 297);
            this.Grp_4GOpera.Name = "Grp_4GOpera";
            this.Grp_4GOpera.Size = new System.Drawing.Size(200, 50);
            this.Grp_4GOpera.TabIndex = 6;
            this.Grp_4GOpera.Text = "4G操作";
            this.Grp_4GOpera.TabStop = false;
            this.Grp_4GOpera.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_4GOpera_Paint);
            // 
            // Gpx_4GUpdate
            // 
            this.Gpx_4GUpdate.Location = new System.Drawing.Point(3, 331);
            this.Gpx_4GUpdate.Name = "Gpx_4GUpdate";
            this.Gpx_4GUpdate.Size = new System.Drawing.Size(200, 50);
            this.Gpx_4GUpdate.TabIndex = 7;
            this.Gpx_4GUpdate.Text = "4G升级";
            this.Gpx_4GUpdate.TabStop = false;
            this.Gpx_4GUpdate.Visible = false;
            this.Gpx_4GUpdate.Paint += new System.Windows.Forms.PaintEventHandler(this.Gpx_4GUpdate_Paint);
            // 
            // Grp_Publish
            // 
            this.Grp_Publish.Location = new System.Drawing.Point(500, 353);
            this.Grp_Publish.Name = "Grp_Publish";
            this.Grp_Publish.Size = new System.Drawing.Size(200, 50);
            this.Grp_Publish.TabIndex = 8;
            this.Grp_Publish.Text = "发布";
            this.Grp_Publish.TabStop = false;
            this.Grp_Publish.Visible = false;
            this.Grp_Publish.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Publish_Paint);
            // 
            // Page_FourG
            // 
            this.Page_FourG.Controls.Add(this.Grp_4GConfig);
            this.Page_FourG.Controls.Add(this.Grp_4GCert);
            this.Page_FourG.Controls.Add(this.Gbx_Server);
            this.Page_FourG.Controls.Add(this.Gbx_CloudServer);
            this.Page_FourG.Controls.Add(this.Grp_MQTTPara);
            this.Page_FourG.Controls.Add(this.Grp_4GFind);
            this.Page_FourG.Controls.Add(this.Grp_4GOpera);
            this.Page_FourG.Controls.Add(this.Gpx_4GUpdate);
            this.Page_FourG.Controls.Add(this.Grp_Publish);
            this.Page_FourG.Location = new System.Drawing.Point(4, 26);
            this.Page_FourG.Name = "Page_FourG";
            this.Page_FourG.Size = new System.Drawing.Size(932, 612);
            this.Page_FourG.TabIndex = 2;
            this.Page_FourG.Text = "4G";
            this.Page_FourG.UseVisualStyleBackColor = true;
            // 
            // Gbx_GasConfig
            // 
            this.Gbx_GasConfig.Controls.Add(this.Lbl_MergroupNo);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_MergroupNo);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_MerchantNo);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_MerchantNo);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_SiteNo);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_SiteNo);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_SceneType);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_SceneType);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_InOutFlag);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_InOutFlag);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_PlateIdentifyType);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_PlateIdentifyType);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_SiteName);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_SiteName);
            this.Gbx_GasConfig.Controls.Add(this.Lbl_CooperationId);
            this.Gbx_GasConfig.Controls.Add(this.Tbx_CooperationId);
            this.Gbx_GasConfig.Location = new System.Drawing.Point(3, 3);
            this.Gbx_GasConfig.Name = "Gbx_GasConfig";
            this.Gbx_GasConfig.Size = new System.Drawing.Size(266, 258);
            this.Gbx_GasConfig.TabIndex = 0;
            this.Gbx_GasConfig.Text = "油站参数";
            this.Gbx_GasConfig.TabStop = false;
            this.Gbx_GasConfig.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_GasConfig_Paint);
            // 
            // Lbl_MergroupNo
            // 
            this.Lbl_MergroupNo.Location = new System.Drawing.Point(10, 25);
            this.Lbl_MergroupNo.Name = "Lbl_MergroupNo";
            this.Lbl_MergroupNo.Size = new System.Drawing.Size(100, 23);
            this.Lbl_MergroupNo.TabIndex = 0;
            this.Lbl_MergroupNo.AutoSize = false;
            this.Lbl_MergroupNo.Text = "商圈编号";
            // 
            // Tbx_MergroupNo
            // 
            this.Tbx_MergroupNo.Location = new System.Drawing.Point(116, 22);
            this.Tbx_MergroupNo.Name = "Tbx_MergroupNo";
            this.Tbx_MergroupNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_MergroupNo.TabIndex = 1;
            // 
            // Lbl_MerchantNo
            // 
            this.Lbl_MerchantNo.Location = new System.Drawing.Point(10, 54);
            this.Lbl_MerchantNo.Name = "Lbl_MerchantNo";
            this.Lbl_MerchantNo.Size = new System.Drawing.Size(100, 23);
            this.Lbl_MerchantNo.TabIndex = 2;
            this.Lbl_MerchantNo.AutoSize = false;
            this.Lbl_MerchantNo.Text = "商户编号";
            // 
            // Tbx_MerchantNo
            // 
            this.Tbx_MerchantNo.Location = new System.Drawing.Point(116, 51);
            this.Tbx_MerchantNo.Name = "Tbx_MerchantNo";
            this.Tbx_MerchantNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_MerchantNo.TabIndex = 3;
            // 
            // Lbl_SiteNo
            // 
            this.Lbl_SiteNo.Location = new System.Drawing.Point(10, 83);
            this.Lbl_SiteNo.Name = "Lbl_SiteNo";
            this.Lbl_SiteNo.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SiteNo.TabIndex = 4;
            this.Lbl_SiteNo.AutoSize = false;
            this.Lbl_SiteNo.Text = "站点编号";
            // 
            // Tbx_SiteNo
            // 
            this.Tbx_SiteNo.Location = new System.Drawing.Point(116, 80);
            this.Tbx_SiteNo.Name = "Tbx_SiteNo";
            this.Tbx_SiteNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SiteNo.TabIndex = 5;
            // 
            // Lbl_SceneType
            // 
            this.Lbl_SceneType.Location = new System.Drawing.Point(10, 112);
            this.Lbl_SceneType.Name = "Lbl_SceneType";
            this.Lbl_SceneType.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SceneType.TabIndex = 6;
            this.Lbl_SceneType.AutoSize = false;
            this.Lbl_SceneType.Text = "场景类型";
            // 
            // Tbx_SceneType
            // 
            this.Tbx_SceneType.Location = new System.Drawing.Point(116, 109);
            this.Tbx_SceneType.Name = "Tbx_SceneType";
            this.Tbx_SceneType.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SceneType.TabIndex = 7;
            // 
            // Lbl_InOutFlag
            // 
            this.Lbl_InOutFlag.Location = new System.Drawing.Point(10, 141);
            this.Lbl_InOutFlag.Name = "Lbl_InOutFlag";
            this.Lbl_InOutFlag.Size = new System.Drawing.Size(100, 23);
            this.Lbl_InOutFlag.TabIndex = 8;
            this.Lbl_InOutFlag.AutoSize = false;
            this.Lbl_InOutFlag.Text = "出入场标识";
            // 
            // Tbx_InOutFlag
            // 
            this.Tbx_InOutFlag.Location = new System.Drawing.Point(116, 138);
            this.Tbx_InOutFlag.Name = "Tbx_InOutFlag";
            this.Tbx_InOutFlag.Size = new System.Drawing.Size(140, 23);
            this.Tbx_InOutFlag.TabIndex = 9;
            // 
            // Lbl_PlateIdentifyType
            // 
            this.Lbl_PlateIdentifyType.Location = new System.Drawing.Point(10, 170);
            this.Lbl_PlateIdentifyType.Name = "Lbl_PlateIdentifyType";
            this.Lbl_PlateIdentifyType.Size = new System.Drawing.Size(100, 23);
            this.Lbl_PlateIdentifyType.TabIndex = 10;
            this.Lbl_PlateIdentifyType.AutoSize = false;
            this.Lbl_PlateIdentifyType.Text = "车辆识别方式";
            // 
            // Tbx_PlateIdentifyType
            // 
            this.Tbx_PlateIdentifyType.Location = new System.Drawing.Point(116, 167);
            this.Tbx_PlateIdentifyType.Name = "Tbx_PlateIdentifyType";
            this.Tbx_PlateIdentifyType.Size = new System.Drawing.Size(140, 23);
            this.Tbx_PlateIdentifyType.TabIndex = 11;
            // 
            // Lbl_SiteName
            // 
            this.Lbl_SiteName.Location = new System.Drawing.Point(10, 199);
            this.Lbl_SiteName.Name = "Lbl_SiteName";
            this.Lbl_SiteName.Size = new System.Drawing.Size(100, 23);
            this.Lbl_SiteName.TabIndex = 12;
            this.Lbl_SiteName.AutoSize = false;
            this.Lbl_SiteName.Text = "站点名称";
            // 
            // Tbx_SiteName
            // 
            this.Tbx_SiteName.Location = new System.Drawing.Point(116, 196);
            this.Tbx_SiteName.Name = "Tbx_SiteName";
            this.Tbx_SiteName.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SiteName.TabIndex = 13;
            // 
            // Lbl_CooperationId
            // 
            this.Lbl_CooperationId.Location = new System.Drawing.Point(10, 228);
            this.Lbl_CooperationId.Name = "Lbl_CooperationId";
            this.Lbl_CooperationId.Size = new System.Drawing.Size(100, 23);
            this.Lbl_CooperationId.TabIndex = 14;
            this.Lbl_CooperationId.AutoSize = false;
            this.Lbl_CooperationId.Text = "合作方标识";
            // 
            // Tbx_CooperationId
            // 
            this.Tbx_CooperationId.Location = new System.Drawing.Point(116, 225);
            this.Tbx_CooperationId.Name = "Tbx_CooperationId";
            this.Tbx_CooperationId.Size = new System.Drawing.Size(140, 23);
            this.Tbx_CooperationId.TabIndex = 15;
            // 
            // Gbx_GasConfigID
            // 
            this.Gbx_GasConfigID.Controls.Add(this.Lbl_BusinessId);
            this.Gbx_GasConfigID.Controls.Add(this.Tbx_BusinessId);
            this.Gbx_GasConfigID.Location = new System.Drawing.Point(500, 3);
            this.Gbx_GasConfigID.Name = "Gbx_GasConfigID";
            this.Gbx_GasConfigID.Size = new System.Drawing.Size(266, 55);
            this.Gbx_GasConfigID.TabIndex = 1;
            this.Gbx_GasConfigID.Text = "油站ID";
            this.Gbx_GasConfigID.TabStop = false;
            this.Gbx_GasConfigID.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_GasConfigID_Paint);
            // 
            // Lbl_BusinessId
            // 
            this.Lbl_BusinessId.Location = new System.Drawing.Point(10, 25);
            this.Lbl_BusinessId.Name = "Lbl_BusinessId";
            this.Lbl_BusinessId.Size = new System.Drawing.Size(100, 23);
            this.Lbl_BusinessId.TabIndex = 0;
            this.Lbl_BusinessId.AutoSize = false;
            this.Lbl_BusinessId.Text = "油站ID";
            // 
            // Tbx_BusinessId
            // 
            this.Tbx_BusinessId.Location = new System.Drawing.Point(116, 22);
            this.Tbx_BusinessId.Name = "Tbx_BusinessId";
            this.Tbx_BusinessId.Size = new System.Drawing.Size(140, 23);
            this.Tbx_BusinessId.TabIndex = 1;
            // 
            // Gbx_TrafficSch
            // 
            this.Gbx_TrafficSch.Controls.Add(this.Lbl_TrafficSchParkNO);
            this.Gbx_TrafficSch.Controls.Add(this.Tbx_TrafficSchParkNO);
            this.Gbx_TrafficSch.Controls.Add(this.Lbl_TrafficSchLaneNO);
            this.Gbx_TrafficSch.Controls.Add(this.Tbx_TrafficSchLaneNO);
            this.Gbx_TrafficSch.Location = new System.Drawing.Point(500, 64);
            this.Gbx_TrafficSch.Name = "Gbx_TrafficSch";
            this.Gbx_TrafficSch.Size = new System.Drawing.Size(266, 84);
            this.Gbx_TrafficSch.TabIndex = 2;
            this.Gbx_TrafficSch.Text = "交调方案";
            this.Gbx_TrafficSch.TabStop = false;
            this.Gbx_TrafficSch.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_TrafficSch_Paint);
            // 
            // Lbl_TrafficSchParkNO
            // 
            this.Lbl_TrafficSchParkNO.Location = new System.Drawing.Point(10, 25);
            this.Lbl_TrafficSchParkNO.Name = "Lbl_TrafficSchParkNO";
            this.Lbl_TrafficSchParkNO.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TrafficSchParkNO.TabIndex = 0;
            this.Lbl_TrafficSchParkNO.AutoSize = false;
            this.Lbl_TrafficSchParkNO.Text = "停车场编号";
            // 
            // Tbx_TrafficSchParkNO
            // 
            this.Tbx_TrafficSchParkNO.Location = new System.Drawing.Point(116, 22);
            this.Tbx_TrafficSchParkNO.Name = "Tbx_TrafficSchParkNO";
            this.Tbx_TrafficSchParkNO.Size = new System.Drawing.Size(140, 23);
            this.Tbx_TrafficSchParkNO.TabIndex = 1;
            // 
            // Lbl_TrafficSchLaneNO
            // 
            this.Lbl_TrafficSchLaneNO.Location = new System.Drawing.Point(10, 54);
            this.Lbl_TrafficSchLaneNO.Name = "Lbl_TrafficSchLaneNO";
            this.Lbl_TrafficSchLaneNO.Size = new System.Drawing.Size(100, 23);
            this.Lbl_TrafficSchLaneNO.TabIndex = 2;
            this.Lbl_TrafficSchLaneNO.AutoSize = false;
            this.Lbl_TrafficSchLaneNO.Text = "车道编号";
            // 
            // Tbx_TrafficSchLaneNO
            // 
            this.Tbx_TrafficSchLaneNO.Location = new System.Drawing.Point(116, 51);
            this.Tbx_TrafficSchLaneNO.Name = "Tbx_TrafficSchLaneNO";
            this.Tbx_TrafficSchLaneNO.Size = new System.Drawing.Size(140, 23);
            this.Tbx_TrafficSchLaneNO.TabIndex = 3;
            // 
            // Page_GasConfig
            // 
            this.Page_GasConfig.Controls.Add(this.Gbx_GasConfig);
            this.Page_GasConfig.Controls.Add(this.Gbx_GasConfigID);
            this.Page_GasConfig.Controls.Add(this.Gbx_TrafficSch);
            this.Page_GasConfig.Location = new System.Drawing.Point(4, 26);
            this.Page_GasConfig.Name = "Page_GasConfig";
            this.Page_GasConfig.Size = new System.Drawing.Size(932, 612);
            this.Page_GasConfig.TabIndex = 3;
            this.Page_GasConfig.Text = "油站配置";
            this.Page_GasConfig.UseVisualStyleBackColor = true;
            // 
            // Grp_OneKeyConfig
            // 
            this.Grp_OneKeyConfig.Controls.Add(this.Btn_Import);
            this.Grp_OneKeyConfig.Controls.Add(this.Btn_OneKeyConfig);
            this.Grp_OneKeyConfig.Controls.Add(this.Btn_OneKeyFind);
            this.Grp_OneKeyConfig.Controls.Add(this.Btn_ValueCheck);
            this.Grp_OneKeyConfig.Controls.Add(this.Btn_Crash);
            this.Grp_OneKeyConfig.Location = new System.Drawing.Point(3, 3);
            this.Grp_OneKeyConfig.Name = "Grp_OneKeyConfig";
            this.Grp_OneKeyConfig.Size = new System.Drawing.Size(287, 84);
            this.Grp_OneKeyConfig.TabIndex = 0;
            this.Grp_OneKeyConfig.Text = "一键配置";
            this.Grp_OneKeyConfig.TabStop = false;
            this.Grp_OneKeyConfig.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_OneKeyConfig_Paint);
            // 
            // Btn_Import
            // 
            this.Btn_Import.Location = new System.Drawing.Point(10, 22);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Size = new System.Drawing.Size(85, 23);
            this.Btn_Import.TabIndex = 0;
            this.Btn_Import.Text = "导入配置";
            this.Btn_Import.UseVisualStyleBackColor = true;
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            // 
            // Btn_OneKeyConfig
            // 
            this.Btn_OneKeyConfig.Location = new System.Drawing.Point(101, 22);
            this.Btn_OneKeyConfig.Name = "Btn_OneKeyConfig";
            this.Btn_OneKeyConfig.Size = new System.Drawing.Size(85, 23);
            this.Btn_OneKeyConfig.TabIndex = 1;
            this.Btn_OneKeyConfig.Text = "一键配置";
            this.Btn_OneKeyConfig.UseVisualStyleBackColor = true;
            this.Btn_OneKeyConfig.Click += new System.EventHandler(this.Btn_OneKeyConfig_Click);
            // 
            // Btn_OneKeyFind
            // 
            this.Btn_OneKeyFind.Location = new System.Drawing.Point(192, 22);
            this.Btn_OneKeyFind.Name = "Btn_OneKeyFind";
            this.Btn_OneKeyFind.Size = new System.Drawing.Size(85, 23);
            this.Btn_OneKeyFind.TabIndex = 2;
            this.Btn_OneKeyFind.Text = "一键查询";
            this.Btn_OneKeyFind.UseVisualStyleBackColor = true;
            this.Btn_OneKeyFind.Click += new System.EventHandler(this.Btn_OneKeyFind_Click);
            // 
            // Btn_ValueCheck
            // 
            this.Btn_ValueCheck.Location = new System.Drawing.Point(10, 51);
            this.Btn_ValueCheck.Name = "Btn_ValueCheck";
            this.Btn_ValueCheck.Size = new System.Drawing.Size(85, 23);
            this.Btn_ValueCheck.TabIndex = 3;
            this.Btn_ValueCheck.Text = "参数检查";
            this.Btn_ValueCheck.UseVisualStyleBackColor = true;
            this.Btn_ValueCheck.Click += new System.EventHandler(this.Btn_ValueCheck_Click);
            // 
            // Btn_Crash
            // 
            this.Btn_Crash.Location = new System.Drawing.Point(101, 51);
            this.Btn_Crash.Name = "Btn_Crash";
            this.Btn_Crash.Size = new System.Drawing.Size(85, 23);
            this.Btn_Crash.TabIndex = 4;
            this.Btn_Crash.Text = "擦除1280";
            this.Btn_Crash.UseVisualStyleBackColor = true;
            this.Btn_Crash.Click += new System.EventHandler(this.Btn_Crash_Click);
            // 
            // Grp_ConfigRSUShow
            // 
            this.Grp_ConfigRSUShow.Controls.Add(this.LblIP);
            this.Grp_ConfigRSUShow.Controls.Add(this.Tbx_IP);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblUpdateFileRoad);
            this.Grp_ConfigRSUShow.Controls.Add(this.Tbx_UpdateFileRoad);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblSoftVer);
            this.Grp_ConfigRSUShow.Controls.Add(this.Tbx_SoftVer);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneDebugMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneDebugMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneCheckMac2);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneCheckMac2);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneCheckEsam);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneCheckEsam);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneRSUWorkMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneRSUWorkMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneChangeBID);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneChangeBID);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneTransCrlMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneTransCrlMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneUnitTradeMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneUnitTradeMode);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblTransPow);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_TransPow);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblRecPow);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_RecPow);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblTime);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_Time);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneModdepth);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneModdepth);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneAntState);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneAntState);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneBeaconID);
            this.Grp_ConfigRSUShow.Controls.Add(this.Tbx_OneBeaconID);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneRSUChannel);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneRSUChannel);
            this.Grp_ConfigRSUShow.Controls.Add(this.LblOneSetMMI);
            this.Grp_ConfigRSUShow.Controls.Add(this.Cbx_OneSetMMI);
            this.Grp_ConfigRSUShow.Location = new System.Drawing.Point(500, 3);
            this.Grp_ConfigRSUShow.Name = "Grp_ConfigRSUShow";
            this.Grp_ConfigRSUShow.Size = new System.Drawing.Size(266, 548);
            this.Grp_ConfigRSUShow.TabIndex = 1;
            this.Grp_ConfigRSUShow.Text = "天线参数";
            this.Grp_ConfigRSUShow.TabStop = false;
            // 
            // LblIP
            // 
            this.LblIP.Location = new System.Drawing.Point(10, 25);
            this.LblIP.Name = "LblIP";
            this.LblIP.Size = new System.Drawing.Size(100, 23);
            this.LblIP.TabIndex = 0;
            this.LblIP.AutoSize = false;
            this.LblIP.Text = "天线IP";
            // 
            // Tbx_IP
            // 
            this.Tbx_IP.Location = new System.Drawing.Point(116, 22);
            this.Tbx_IP.Name = "Tbx_IP";
            this.Tbx_IP.Size = new System.Drawing.Size(140, 23);
            this.Tbx_IP.TabIndex = 1;
            this.Tbx_IP.TextChanged += new System.EventHandler(this.Tbx_IP_TextChanged);
            // 
            // LblUpdateFileRoad
            // 
            this.LblUpdateFileRoad.Location = new System.Drawing.Point(10, 54);
            this.LblUpdateFileRoad.Name = "LblUpdateFileRoad";
            this.LblUpdateFileRoad.Size = new System.Drawing.Size(100, 23);
            this.LblUpdateFileRoad.TabIndex = 2;
            this.LblUpdateFileRoad.AutoSize = false;
            this.LblUpdateFileRoad.Text = "更新路径";
            // 
            // Tbx_UpdateFileRoad
            // 
            this.Tbx_UpdateFileRoad.Location = new System.Drawing.Point(116, 51);
            this.Tbx_UpdateFileRoad.Name = "Tbx_UpdateFileRoad";
            this.Tbx_UpdateFileRoad.Size = new System.Drawing.Size(140, 23);
            this.Tbx_UpdateFileRoad.TabIndex = 3;
            this.Tbx_UpdateFileRoad.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Tbx_UpdateFileRoad_MouseDoubleClick);
            // 
            // LblSoftVer
            // 
            this.LblSoftVer.Location = new System.Drawing.Point(10, 83);
            this.LblSoftVer.Name = "LblSoftVer";
            this.LblSoftVer.Size = new System.Drawing.Size(100, 23);
            this.LblSoftVer.TabIndex = 4;
            this.LblSoftVer.AutoSize = false;
            this.LblSoftVer.Text = "软件版本";
            // 
            // Tbx_SoftVer
            // 
            this.Tbx_SoftVer.Location = new System.Drawing.Point(116, 80);
            this.Tbx_SoftVer.Name = "Tbx_SoftVer";
            this.Tbx_SoftVer.Size = new System.Drawing.Size(140, 23);
            this.Tbx_SoftVer.TabIndex = 5;
            // 
            // LblOneDebugMode
            // 
            this.LblOneDebugMode.Location = new System.Drawing.Point(10, 112);
            this.LblOneDebugMode.Name = "LblOneDebugMode";
            this.LblOneDebugMode.Size = new System.Drawing.Size(100, 23);
            this.LblOneDebugMode.TabIndex = 6;
            this.LblOneDebugMode.AutoSize = false;
            this.LblOneDebugMode.Text = "Debug模式";
            // 
            // Cbx_OneDebugMode
            // 
            this.Cbx_OneDebugMode.Location = new System.Drawing.Point(116, 109);
            this.Cbx_OneDebugMode.Name = "Cbx_OneDebugMode";
            this.Cbx_OneDebugMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneDebugMode.TabIndex = 7;
            this.Cbx_OneDebugMode.FormattingEnabled = true;
            this.Cbx_OneDebugMode.Items.AddRange(new object[] {
            "00-正常模式",
            "01-测试模式"});
            // 
            // LblOneCheckMac2
            // 
            this.LblOneCheckMac2.Location = new System.Drawing.Point(10, 141);
            this.LblOneCheckMac2.Name = "LblOneCheckMac2";
            this.LblOneCheckMac2.Size = new System.Drawing.Size(100, 23);
            this.LblOneCheckMac2.TabIndex = 8;
            this.LblOneCheckMac2.AutoSize = false;
            this.LblOneCheckMac2.Text = "CheckMac2";
            // 
            // Cbx_OneCheckMac2
            // 
            this.Cbx_OneCheckMac2.Location = new System.Drawing.Point(116, 138);
            this.Cbx_OneCheckMac2.Name = "Cbx_OneCheckMac2";
            this.Cbx_OneCheckMac2.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneCheckMac2.TabIndex = 9;
            this.Cbx_OneCheckMac2.FormattingEnabled = true;
            this.Cbx_OneCheckMac2.Items.AddRange(new object[] {
            "00-不校验",
            "01-校验"});
            // 
            // LblOneCheckEsam
            // 
            this.LblOneCheckEsam.Location = new System.Drawing.Point(10, 170);
            this.LblOneCheckEsam.Name = "LblOneCheckEsam";
            this.LblOneCheckEsam.Size = new System.Drawing.Size(100, 23);
            this.LblOneCheckEsam.TabIndex = 10;
            this.LblOneCheckEsam.AutoSize = false;
            this.LblOneCheckEsam.Text = "CheckEsam";
            // 
            // Cbx_OneCheckEsam
            // 
            this.Cbx_OneCheckEsam.Location = new System.Drawing.Point(116, 167);
            this.Cbx_OneCheckEsam.Name = "Cbx_OneCheckEsam";
            this.Cbx_OneCheckEsam.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneCheckEsam.TabIndex = 11;
            this.Cbx_OneCheckEsam.FormattingEnabled = true;
            this.Cbx_OneCheckEsam.Items.AddRange(new object[] {
            "00-不校验",
            "01-校验"});
            // 
            // LblOneRSUWorkMode
            // 
            this.LblOneRSUWorkMode.Location = new System.Drawing.Point(10, 199);
            this.LblOneRSUWorkMode.Name = "LblOneRSUWorkMode";
            this.LblOneRSUWorkMode.Size = new System.Drawing.Size(100, 23);
            this.LblOneRSUWorkMode.TabIndex = 12;
            this.LblOneRSUWorkMode.AutoSize = false;
            this.LblOneRSUWorkMode.Text = "RSU工作模式";
            // 
            // Cbx_OneRSUWorkMode
            // 
            this.Cbx_OneRSUWorkMode.Location = new System.Drawing.Point(116, 196);
            this.Cbx_OneRSUWorkMode.Name = "Cbx_OneRSUWorkMode";
            this.Cbx_OneRSUWorkMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneRSUWorkMode.TabIndex = 13;
            this.Cbx_OneRSUWorkMode.FormattingEnabled = true;
            this.Cbx_OneRSUWorkMode.Items.AddRange(new object[] {
            "00-非测试模式",
            "01-测试模式"});
            // 
            // LblOneChangeBID
            // 
            this.LblOneChangeBID.Location = new System.Drawing.Point(10, 228);
            this.LblOneChangeBID.Name = "LblOneChangeBID";
            this.LblOneChangeBID.Size = new System.Drawing.Size(100, 23);
            this.LblOneChangeBID.TabIndex = 14;
            this.LblOneChangeBID.AutoSize = false;
            this.LblOneChangeBID.Text = "ChangeBID";
            // 
            // Cbx_OneChangeBID
            // 
            this.Cbx_OneChangeBID.Location = new System.Drawing.Point(116, 225);
            this.Cbx_OneChangeBID.Name = "Cbx_OneChangeBID";
            this.Cbx_OneChangeBID.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneChangeBID.TabIndex = 15;
            this.Cbx_OneChangeBID.FormattingEnabled = true;
            this.Cbx_OneChangeBID.Items.AddRange(new object[] {
            "00-不改变",
            "01-改变"});
            // 
            // LblOneTransCrlMode
            // 
            this.LblOneTransCrlMode.Location = new System.Drawing.Point(10, 257);
            this.LblOneTransCrlMode.Name = "LblOneTransCrlMode";
            this.LblOneTransCrlMode.Size = new System.Drawing.Size(100, 23);
            this.LblOneTransCrlMode.TabIndex = 16;
            this.LblOneTransCrlMode.AutoSize = false;
            this.LblOneTransCrlMode.Text = "交易控制模式";
            // 
            // Cbx_OneTransCrlMode
            // 
            this.Cbx_OneTransCrlMode.Location = new System.Drawing.Point(116, 254);
            this.Cbx_OneTransCrlMode.Name = "Cbx_OneTransCrlMode";
            this.Cbx_OneTransCrlMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneTransCrlMode.TabIndex = 17;
            this.Cbx_OneTransCrlMode.FormattingEnabled = true;
            this.Cbx_OneTransCrlMode.Items.AddRange(new object[] {
            "串口PC主控",
            "网口PC主控",
            "串口控制器主控",
            "网口控制器主控"});
            // 
            // LblOneUnitTradeMode
            // 
            this.LblOneUnitTradeMode.Location = new System.Drawing.Point(10, 286);
            this.LblOneUnitTradeMode.Name = "LblOneUnitTradeMode";
            this.LblOneUnitTradeMode.Size = new System.Drawing.Size(100, 23);
            this.LblOneUnitTradeMode.TabIndex = 18;
            this.LblOneUnitTradeMode.AutoSize = false;
            this.LblOneUnitTradeMode.Text = "集成扣费模式";
            // 
            // Cbx_OneUnitTradeMode
            // 
            this.Cbx_OneUnitTradeMode.Location = new System.Drawing.Point(116, 283);
            this.Cbx_OneUnitTradeMode.Name = "Cbx_OneUnitTradeMode";
            this.Cbx_OneUnitTradeMode.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneUnitTradeMode.TabIndex = 19;
            this.Cbx_OneUnitTradeMode.FormattingEnabled = true;
            this.Cbx_OneUnitTradeMode.Items.AddRange(new object[] {
            "00-集成国标交易模式",
            "01-集成车牌识别模式"});
            // 
            // LblTransPow
            // 
            this.LblTransPow.Location = new System.Drawing.Point(10, 315);
            this.LblTransPow.Name = "LblTransPow";
            this.LblTransPow.Size = new System.Drawing.Size(100, 23);
            this.LblTransPow.TabIndex = 20;
            this.LblTransPow.AutoSize = false;
            this.LblTransPow.Text = "发射功率等级";
            // 
            // Cbx_TransPow
            // 
            this.Cbx_TransPow.Location = new System.Drawing.Point(116, 312);
            this.Cbx_TransPow.Name = "Cbx_TransPow";
            this.Cbx_TransPow.Size = new System.Drawing.Size(140, 23);
            this.Cbx_TransPow.TabIndex = 21;
            this.Cbx_TransPow.FormattingEnabled = true;
            this.Cbx_TransPow.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            // 
            // LblRecPow
            // 
            this.LblRecPow.Location = new System.Drawing.Point(10, 344);
            this.LblRecPow.Name = "LblRecPow";
            this.LblRecPow.Size = new System.Drawing.Size(100, 23);
            this.LblRecPow.TabIndex = 22;
            this.LblRecPow.AutoSize = false;
            this.LblRecPow.Text = "接收功率等级";
            // 
            // Cbx_RecPow
            // 
            this.Cbx_RecPow.Location = new System.Drawing.Point(116, 341);
            this.Cbx_RecPow.Name = "Cbx_RecPow";
            this.Cbx_RecPow.Size = new System.Drawing.Size(140, 23);
            this.Cbx_RecPow.TabIndex = 23;
            this.Cbx_RecPow.FormattingEnabled = true;
            this.Cbx_RecPow.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            // 
            // LblTime
            // 
            this.LblTime.Location = new System.Drawing.Point(10, 373);
            this.LblTime.Name = "LblTime";
            this.LblTime.Size = new System.Drawing.Size(100, 23);
            this.LblTime.TabIndex = 24;
            this.LblTime.AutoSize = false;
            this.LblTime.Text = "不连续交易时间";
            // 
            // Cbx_Time
            // 
            this.Cbx_Time.Location = new System.Drawing.Point(116, 370);
            this.Cbx_Time.Name = "Cbx_Time";
            this.Cbx_Time.Size = new System.Drawing.Size(140, 23);
            this.Cbx_Time.TabIndex = 25;
            this.Cbx_Time.FormattingEnabled = true;
            this.Cbx_Time.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            // 
            // LblOneModdepth
            // 
            this.LblOneModdepth.Location = new System.Drawing.Point(10, 402);
            this.LblOneModdepth.Name = "LblOneModdepth";
            this.LblOneModdepth.Size = new System.Drawing.Size(100, 23);
            this.LblOneModdepth.TabIndex = 26;
            this.LblOneModdepth.AutoSize = false;
            this.LblOneModdepth.Text = "调制系数";
            // 
            // Cbx_OneModdepth
            // 
            this.Cbx_OneModdepth.Location = new System.Drawing.Point(116, 399);
            this.Cbx_OneModdepth.Name = "Cbx_OneModdepth";
            this.Cbx_OneModdepth.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneModdepth.TabIndex = 27;
            this.Cbx_OneModdepth.FormattingEnabled = true;
            this.Cbx_OneModdepth.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            // 
            // LblOneAntState
            // 
            this.LblOneAntState.Location = new System.Drawing.Point(10, 431);
            this.LblOneAntState.Name = "LblOneAntState";
            this.LblOneAntState.Size = new System.Drawing.Size(100, 23);
            this.LblOneAntState.TabIndex = 28;
            this.LblOneAntState.AutoSize = false;
            this.LblOneAntState.Text = "天线状态";
            // 
            // Cbx_OneAntState
            // 
            this.Cbx_OneAntState.Location = new System.Drawing.Point(116, 428);
            this.Cbx_OneAntState.Name = "Cbx_OneAntState";
            this.Cbx_OneAntState.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneAntState.TabIndex = 29;
            this.Cbx_OneAntState.FormattingEnabled = true;
            this.Cbx_OneAntState.Items.AddRange(new object[] {
            "0-关闭",
            "1-打开"});
            // 
            // LblOneBeaconID
            // 
            this.LblOneBeaconID.Location = new System.Drawing.Point(10, 460);
            this.LblOneBeaconID.Name = "LblOneBeaconID";
            this.LblOneBeaconID.Size = new System.Drawing.Size(100, 23);
            this.LblOneBeaconID.TabIndex = 30;
            this.LblOneBeaconID.AutoSize = false;
            this.LblOneBeaconID.Text = "BeaconID";
            // 
            // Tbx_OneBeaconID
            // 
            this.Tbx_OneBeaconID.Location = new System.Drawing.Point(116, 457);
            this.Tbx_OneBeaconID.Name = "Tbx_OneBeaconID";
            this.Tbx_OneBeaconID.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneBeaconID.TabIndex = 31;
            // 
            // LblOneRSUChannel
            // 
            this.LblOneRSUChannel.Location = new System.Drawing.Point(10, 489);
            this.LblOneRSUChannel.Name = "LblOneRSUChannel";
            this.LblOneRSUChannel.Size = new System.Drawing.Size(100, 23);
            this.LblOneRSUChannel.TabIndex = 32;
            this.LblOneRSUChannel.AutoSize = false;
            this.LblOneRSUChannel.Text = "信道号";
            // 
            // Cbx_OneRSUChannel
            // 
            this.Cbx_OneRSUChannel.Location = new System.Drawing.Point(116, 486);
            this.Cbx_OneRSUChannel.Name = "Cbx_OneRSUChannel";
            this.Cbx_OneRSUChannel.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneRSUChannel.TabIndex = 33;
            this.Cbx_OneRSUChannel.FormattingEnabled = true;
            this.Cbx_OneRSUChannel.Items.AddRange(new object[] {
            "0",
            "1"});
            // 
            // LblOneSetMMI
            // 
            this.LblOneSetMMI.Location = new System.Drawing.Point(10, 518);
            this.LblOneSetMMI.Name = "LblOneSetMMI";
            this.LblOneSetMMI.Size = new System.Drawing.Size(100, 23);
            this.LblOneSetMMI.TabIndex = 34;
            this.LblOneSetMMI.AutoSize = false;
            this.LblOneSetMMI.Text = "是否发送SetMMI";
            // 
            // Cbx_OneSetMMI
            // 
            this.Cbx_OneSetMMI.Location = new System.Drawing.Point(116, 515);
            this.Cbx_OneSetMMI.Name = "Cbx_OneSetMMI";
            this.Cbx_OneSetMMI.Size = new System.Drawing.Size(140, 23);
            this.Cbx_OneSetMMI.TabIndex = 35;
            this.Cbx_OneSetMMI.FormattingEnabled = true;
            this.Cbx_OneSetMMI.Items.AddRange(new object[] {
            "0-不发送",
            "1-发送"});
            // 
            // Grp_Config4GShow
            // 
            this.Grp_Config4GShow.Controls.Add(this.LblUrlPort4G);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_Url4G);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_Port4G);
            this.Grp_Config4GShow.Controls.Add(this.LblRSUNumber);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_RSUNumber);
            this.Grp_Config4GShow.Controls.Add(this.LblCACert);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_CACert);
            this.Grp_Config4GShow.Controls.Add(this.LblKeyCert);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_KeyCert);
            this.Grp_Config4GShow.Controls.Add(this.LblCertCert);
            this.Grp_Config4GShow.Controls.Add(this.Tbx_CertCert);
            this.Grp_Config4GShow.Controls.Add(this.Lbl4GSetState);
            this.Grp_Config4GShow.Controls.Add(this.Cbx_4GSetState);
            this.Grp_Config4GShow.Location = new System.Drawing.Point(3, 93);
            this.Grp_Config4GShow.Name = "Grp_Config4GShow";
            this.Grp_Config4GShow.Size = new System.Drawing.Size(412, 200);
            this.Grp_Config4GShow.TabIndex = 2;
            this.Grp_Config4GShow.Text = "4G参数";
            this.Grp_Config4GShow.TabStop = false;
            // 
            // LblUrlPort4G
            // 
            this.LblUrlPort4G.Location = new System.Drawing.Point(10, 25);
            this.LblUrlPort4G.Name = "LblUrlPort4G";
            this.LblUrlPort4G.Size = new System.Drawing.Size(100, 23);
            this.LblUrlPort4G.TabIndex = 0;
            this.LblUrlPort4G.AutoSize = false;
            this.LblUrlPort4G.Text = "4G域名/端口";
            // 
            // Tbx_Url4G
            // 
            this.Tbx_Url4G.Location = new System.Drawing.Point(116, 22);
            this.Tbx_Url4G.Name = "Tbx_Url4G";
            this.Tbx_Url4G.Size = new System.Drawing.Size(140, 23);
            this.Tbx_Url4G.TabIndex = 1;
            // 
            // Tbx_Port4G
            // 
            this.Tbx_Port4G.Location = new System.Drawing.Point(262, 22);
            this.Tbx_Port4G.Name = "Tbx_Port4G";
            this.Tbx_Port4G.Size = new System.Drawing.Size(140, 23);
            this.Tbx_Port4G.TabIndex = 2;
            // 
            // LblRSUNumber
            // 
            this.LblRSUNumber.Location = new System.Drawing.Point(10, 54);
            this.LblRSUNumber.Name = "LblRSUNumber";
            this.LblRSUNumber.Size = new System.Drawing.Size(100, 23);
            this.LblRSUNumber.TabIndex = 3;
            this.LblRSUNumber.AutoSize = false;
            this.LblRSUNumber.Text = "天线编号";
            // 
            // Tbx_RSUNumber
            // 
            this.Tbx_RSUNumber.Location = new System.Drawing.Point(116, 51);
            this.Tbx_RSUNumber.Name = "Tbx_RSUNumber";
            this.Tbx_RSUNumber.Size = new System.Drawing.Size(140, 23);
            this.Tbx_RSUNumber.TabIndex = 4;
            // 
            // LblCACert
            // 
            this.LblCACert.Location = new System.Drawing.Point(10, 83);
            this.LblCACert.Name = "LblCACert";
            this.LblCACert.Size = new System.Drawing.Size(100, 23);
            this.LblCACert.TabIndex = 5;
            this.LblCACert.AutoSize = false;
            this.LblCACert.Text = "CA证书";
            // 
            // Tbx_CACert
            // 
            this.Tbx_CACert.Location = new System.Drawing.Point(116, 80);
            this.Tbx_CACert.Name = "Tbx_CACert";
            this.Tbx_CACert.Size = new System.Drawing.Size(140, 23);
            this.Tbx_CACert.TabIndex = 6;
            this.Tbx_CACert.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Tbx_CACert_MouseDoubleClick);
            // 
            // LblKeyCert
            // 
            this.LblKeyCert.Location = new System.Drawing.Point(10, 112);
            this.LblKeyCert.Name = "LblKeyCert";
            this.LblKeyCert.Size = new System.Drawing.Size(100, 23);
            this.LblKeyCert.TabIndex = 7;
            this.LblKeyCert.AutoSize = false;
            this.LblKeyCert.Text = "Key证书";
            // 
            // Tbx_KeyCert
            // 
            this.Tbx_KeyCert.Location = new System.Drawing.Point(116, 109);
            this.Tbx_KeyCert.Name = "Tbx_KeyCert";
            this.Tbx_KeyCert.Size = new System.Drawing.Size(140, 23);
            this.Tbx_KeyCert.TabIndex = 8;
            this.Tbx_KeyCert.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Tbx_KeyCert_MouseDoubleClick);
            // 
            // LblCertCert
            // 
            this.LblCertCert.Location = new System.Drawing.Point(10, 141);
            this.LblCertCert.Name = "LblCertCert";
            this.LblCertCert.Size = new System.Drawing.Size(100, 23);
            this.LblCertCert.TabIndex = 9;
            this.LblCertCert.AutoSize = false;
            this.LblCertCert.Text = "Cert证书";
            // 
            // Tbx_CertCert
            // 
            this.Tbx_CertCert.Location = new System.Drawing.Point(116, 138);
            this.Tbx_CertCert.Name = "Tbx_CertCert";
            this.Tbx_CertCert.Size = new System.Drawing.Size(140, 23);
            this.Tbx_CertCert.TabIndex = 10;
            this.Tbx_CertCert.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Tbx_CertCert_MouseDoubleClick);
            // 
            // Lbl4GSetState
            // 
            this.Lbl4GSetState.Location = new System.Drawing.Point(10, 170);
            this.Lbl4GSetState.Name = "Lbl4GSetState";
            this.Lbl4GSetState.Size = new System.Drawing.Size(100, 23);
            this.Lbl4GSetState.TabIndex = 11;
            this.Lbl4GSetState.AutoSize = false;
            this.Lbl4GSetState.Text = "4G激活";
            // 
            // Cbx_4GSetState
            // 
            this.Cbx_4GSetState.Location = new System.Drawing.Point(116, 167);
            this.Cbx_4GSetState.Name = "Cbx_4GSetState";
            this.Cbx_4GSetState.Size = new System.Drawing.Size(140, 23);
            this.Cbx_4GSetState.TabIndex = 12;
            this.Cbx_4GSetState.FormattingEnabled = true;
            this.Cbx_4GSetState.Items.AddRange(new object[] {
            "0-去激活",
            "1-激活"});
            // 
            // Grp_ConfigBusinessShow
            // 
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneMergroupNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneMergroupNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneMerchantNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneMerchantNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneSiteNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneSiteNo);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneSceneType);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneSceneType);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneInOutFlag);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneInOutFlag);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOnePlateIdentifyType);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OnePlateIdentifyType);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneSiteName);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneSiteName);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneCooperationId);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneCooperationId);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneBusinessId);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneBusinessId);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneAccountIPPort);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneAccountIP);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneAccountPort);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneTrafficSchParkNO);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneTrafficSchParkNO);
            this.Grp_ConfigBusinessShow.Controls.Add(this.LblOneTrafficSchLaneNO);
            this.Grp_ConfigBusinessShow.Controls.Add(this.Tbx_OneTrafficSchLaneNO);
            this.Grp_ConfigBusinessShow.Location = new System.Drawing.Point(3, 299);
            this.Grp_ConfigBusinessShow.Name = "Grp_ConfigBusinessShow";
            this.Grp_ConfigBusinessShow.Size = new System.Drawing.Size(412, 374);
            this.Grp_ConfigBusinessShow.TabIndex = 3;
            this.Grp_ConfigBusinessShow.Text = "业务参数";
            this.Grp_ConfigBusinessShow.TabStop = false;
            // 
            // LblOneMergroupNo
            // 
            this.LblOneMergroupNo.Location = new System.Drawing.Point(10, 25);
            this.LblOneMergroupNo.Name = "LblOneMergroupNo";
            this.LblOneMergroupNo.Size = new System.Drawing.Size(100, 23);
            this.LblOneMergroupNo.TabIndex = 0;
            this.LblOneMergroupNo.AutoSize = false;
            this.LblOneMergroupNo.Text = "商圈编号";
            // 
            // Tbx_OneMergroupNo
            // 
            this.Tbx_OneMergroupNo.Location = new System.Drawing.Point(116, 22);
            this.Tbx_OneMergroupNo.Name = "Tbx_OneMergroupNo";
            this.Tbx_OneMergroupNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneMergroupNo.TabIndex = 1;
            // 
            // LblOneMerchantNo
            // 
            this.LblOneMerchantNo.Location = new System.Drawing.Point(10, 54);
            this.LblOneMerchantNo.Name = "LblOneMerchantNo";
            this.LblOneMerchantNo.Size = new System.Drawing.Size(100, 23);
            this.LblOneMerchantNo.TabIndex = 2;
            this.LblOneMerchantNo.AutoSize = false;
            this.LblOneMerchantNo.Text = "商户编号";
            // 
            // Tbx_OneMerchantNo
            // 
            this.Tbx_OneMerchantNo.Location = new System.Drawing.Point(116, 51);
            this.Tbx_OneMerchantNo.Name = "Tbx_OneMerchantNo";
            this.Tbx_OneMerchantNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneMerchantNo.TabIndex = 3;
            // 
            // LblOneSiteNo
            // 
            this.LblOneSiteNo.Location = new System.Drawing.Point(10, 83);
            this.LblOneSiteNo.Name = "LblOneSiteNo";
            this.LblOneSiteNo.Size = new System.Drawing.Size(100, 23);
            this.LblOneSiteNo.TabIndex = 4;
            this.LblOneSiteNo.AutoSize = false;
            this.LblOneSiteNo.Text = "站点编号";
            // 
            // Tbx_OneSiteNo
            // 
            this.Tbx_OneSiteNo.Location = new System.Drawing.Point(116, 80);
            this.Tbx_OneSiteNo.Name = "Tbx_OneSiteNo";
            this.Tbx_OneSiteNo.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneSiteNo.TabIndex = 5;
            // 
            // LblOneSceneType
            // 
            this.LblOneSceneType.Location = new System.Drawing.Point(10, 112);
            this.LblOneSceneType.Name = "LblOneSceneType";
            this.LblOneSceneType.Size = new System.Drawing.Size(100, 23);
            this.LblOneSceneType.TabIndex = 6;
            this.LblOneSceneType.AutoSize = false;
            this.LblOneSceneType.Text = "场景类型";
            // 
            // Tbx_OneSceneType
            // 
            this.Tbx_OneSceneType.Location = new System.Drawing.Point(116, 109);
            this.Tbx_OneSceneType.Name = "Tbx_OneSceneType";
            this.Tbx_OneSceneType.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneSceneType.TabIndex = 7;
            // 
            // LblOneInOutFlag
            // 
            this.LblOneInOutFlag.Location = new System.Drawing.Point(10, 141);
            this.LblOneInOutFlag.Name = "LblOneInOutFlag";
            this.LblOneInOutFlag.Size = new System.Drawing.Size(100, 23);
            this.LblOneInOutFlag.TabIndex = 8;
            this.LblOneInOutFlag.AutoSize = false;
            this.LblOneInOutFlag.Text = "出入场标识";
            // 
            // Tbx_OneInOutFlag
            // 
            this.Tbx_OneInOutFlag.Location = new System.Drawing.Point(116, 138);
            this.Tbx_OneInOutFlag.Name = "Tbx_OneInOutFlag";
            this.Tbx_OneInOutFlag.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneInOutFlag.TabIndex = 9;
            // 
            // LblOnePlateIdentifyType
            // 
            this.LblOnePlateIdentifyType.Location = new System.Drawing.Point(10, 170);
            this.LblOnePlateIdentifyType.Name = "LblOnePlateIdentifyType";
            this.LblOnePlateIdentifyType.Size = new System.Drawing.Size(100, 23);
            this.LblOnePlateIdentifyType.TabIndex = 10;
            this.LblOnePlateIdentifyType.AutoSize = false;
            this.LblOnePlateIdentifyType.Text = "车辆识别方式";
            // 
            // Tbx_OnePlateIdentifyType
            // 
            this.Tbx_OnePlateIdentifyType.Location = new System.Drawing.Point(116, 167);
            this.Tbx_OnePlateIdentifyType.Name = "Tbx_OnePlateIdentifyType";
            this.Tbx_OnePlateIdentifyType.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OnePlateIdentifyType.TabIndex = 11;
            // 
            // LblOneSiteName
            // 
            this.LblOneSiteName.Location = new System.Drawing.Point(10, 199);
            this.LblOneSiteName.Name = "LblOneSiteName";
            this.LblOneSiteName.Size = new System.Drawing.Size(100, 23);
            this.LblOneSiteName.TabIndex = 12;
            this.LblOneSiteName.AutoSize = false;
            this.LblOneSiteName.Text = "站点名称";
            // 
            // Tbx_OneSiteName
            // 
            this.Tbx_OneSiteName.Location = new System.Drawing.Point(116, 196);
            this.Tbx_OneSiteName.Name = "Tbx_OneSiteName";
            this.Tbx_OneSiteName.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneSiteName.TabIndex = 13;
            // 
            // LblOneCooperationId
            // 
            this.LblOneCooperationId.Location = new System.Drawing.Point(10, 228);
            this.LblOneCooperationId.Name = "LblOneCooperationId";
            this.LblOneCooperationId.Size = new System.Drawing.Size(100, 23);
            this.LblOneCooperationId.TabIndex = 14;
            this.LblOneCooperationId.AutoSize = false;
            this.LblOneCooperationId.Text = "合作方标识";
            // 
            // Tbx_OneCooperationId
            // 
            this.Tbx_OneCooperationId.Location = new System.Drawing.Point(116, 225);
            this.Tbx_OneCooperationId.Name = "Tbx_OneCooperationId";
            this.Tbx_OneCooperationId.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneCooperationId.TabIndex = 15;
            // 
            // LblOneBusinessId
            // 
            this.LblOneBusinessId.Location = new System.Drawing.Point(10, 257);
            this.LblOneBusinessId.Name = "LblOneBusinessId";
            this.LblOneBusinessId.Size = new System.Drawing.Size(100, 23);
            this.LblOneBusinessId.TabIndex = 16;
            this.LblOneBusinessId.AutoSize = false;
            this.LblOneBusinessId.Text = "油站ID";
            // 
            // Tbx_OneBusinessId
            // 
            this.Tbx_OneBusinessId.Location = new System.Drawing.Point(116, 254);
            this.Tbx_OneBusinessId.Name = "Tbx_OneBusinessId";
            this.Tbx_OneBusinessId.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneBusinessId.TabIndex = 17;
            // 
            // LblOneAccountIPPort
            // 
            this.LblOneAccountIPPort.Location = new System.Drawing.Point(10, 286);
            this.LblOneAccountIPPort.Name = "LblOneAccountIPPort";
            this.LblOneAccountIPPort.Size = new System.Drawing.Size(100, 23);
            this.LblOneAccountIPPort.TabIndex = 18;
            this.LblOneAccountIPPort.AutoSize = false;
            this.LblOneAccountIPPort.Text = "服务器IP/端口";
            // 
            // Tbx_OneAccountIP
            // 
            this.Tbx_OneAccountIP.Location = new System.Drawing.Point(116, 283);
            this.Tbx_OneAccountIP.Name = "Tbx_OneAccountIP";
            this.Tbx_OneAccountIP.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneAccountIP.TabIndex = 19;
            // 
            // Tbx_OneAccountPort
            // 
            this.Tbx_OneAccountPort.Location = new System.Drawing.Point(262, 283);
            this.Tbx_OneAccountPort.Name = "Tbx_OneAccountPort";
            this.Tbx_OneAccountPort.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneAccountPort.TabIndex = 20;
            // 
            // LblOneTrafficSchParkNO
            // 
            this.LblOneTrafficSchParkNO.Location = new System.Drawing.Point(10, 315);
            this.LblOneTrafficSchParkNO.Name = "LblOneTrafficSchParkNO";
            this.LblOneTrafficSchParkNO.Size = new System.Drawing.Size(100, 23);
            this.LblOneTrafficSchParkNO.TabIndex = 21;
            this.LblOneTrafficSchParkNO.AutoSize = false;
            this.LblOneTrafficSchParkNO.Text = "停车场编号";
            // 
            // Tbx_OneTrafficSchParkNO
            // 
            this.Tbx_OneTrafficSchParkNO.Location = new System.Drawing.Point(116, 312);
            this.Tbx_OneTrafficSchParkNO.Name = "Tbx_OneTrafficSchParkNO";
            this.Tbx_OneTrafficSchParkNO.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneTrafficSchParkNO.TabIndex = 22;
            // 
            // LblOneTrafficSchLaneNO
            // 
            this.LblOneTrafficSchLaneNO.Location = new System.Drawing.Point(10, 344);
            this.LblOneTrafficSchLaneNO.Name = "LblOneTrafficSchLaneNO";
            this.LblOneTrafficSchLaneNO.Size = new System.Drawing.Size(100, 23);
            this.LblOneTrafficSchLaneNO.TabIndex = 23;
            this.LblOneTrafficSchLaneNO.AutoSize = false;
            this.LblOneTrafficSchLaneNO.Text = "车道编号";
            // 
            // Tbx_OneTrafficSchLaneNO
            // 
            this.Tbx_OneTrafficSchLaneNO.Location = new System.Drawing.Point(116, 341);
            this.Tbx_OneTrafficSchLaneNO.Name = "Tbx_OneTrafficSchLaneNO";
            this.Tbx_OneTrafficSchLaneNO.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneTrafficSchLaneNO.TabIndex = 24;
            // 
            // Grp_Oneurl
            // 
            this.Grp_Oneurl.Controls.Add(this.Lbl_OneInterfaceIPPOrt);
            this.Grp_Oneurl.Controls.Add(this.Tbx_OneInterfaceIP);
            this.Grp_Oneurl.Controls.Add(this.Tbx_OneInterfacePort);
            this.Grp_Oneurl.Controls.Add(this.Lbl_OneInterface);
            this.Grp_Oneurl.Controls.Add(this.Tbx_OneInterface);
            this.Grp_Oneurl.Location = new System.Drawing.Point(500, 557);
            this.Grp_Oneurl.Name = "Grp_Oneurl";
            this.Grp_Oneurl.Size = new System.Drawing.Size(412, 84);
            this.Grp_Oneurl.TabIndex = 4;
            this.Grp_Oneurl.Text = "接口";
            this.Grp_Oneurl.TabStop = false;
            // 
            // Lbl_OneInterfaceIPPOrt
            // 
            this.Lbl_OneInterfaceIPPOrt.Location = new System.Drawing.Point(10, 25);
            this.Lbl_OneInterfaceIPPOrt.Name = "Lbl_OneInterfaceIPPOrt";
            this.Lbl_OneInterfaceIPPOrt.Size = new System.Drawing.Size(100, 23);
            this.Lbl_OneInterfaceIPPOrt.TabIndex = 0;
            this.Lbl_OneInterfaceIPPOrt.AutoSize = false;
            this.Lbl_OneInterfaceIPPOrt.Text = "接口IP/端口";
            // 
            // Tbx_OneInterfaceIP
            // 
            this.Tbx_OneInterfaceIP.Location = new System.Drawing.Point(116, 22);
            this.Tbx_OneInterfaceIP.Name = "Tbx_OneInterfaceIP";
            this.Tbx_OneInterfaceIP.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneInterfaceIP.TabIndex = 1;
            // 
            // Tbx_OneInterfacePort
            // 
            this.Tbx_OneInterfacePort.Location = new System.Drawing.Point(262, 22);
            this.Tbx_OneInterfacePort.Name = "Tbx_OneInterfacePort";
            this.Tbx_OneInterfacePort.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneInterfacePort.TabIndex = 2;
            // 
            // Lbl_OneInterface
            // 
            this.Lbl_OneInterface.Location = new System.Drawing.Point(10, 54);
            this.Lbl_OneInterface.Name = "Lbl_OneInterface";
            this.Lbl_OneInterface.Size = new System.Drawing.Size(100, 23);
            this.Lbl_OneInterface.TabIndex = 3;
            this.Lbl_OneInterface.AutoSize = false;
            this.Lbl_OneInterface.Text = "接口";
            // 
            // Tbx_OneInterface
            // 
            this.Tbx_OneInterface.Location = new System.Drawing.Point(116, 51);
            this.Tbx_OneInterface.Name = "Tbx_OneInterface";
            this.Tbx_OneInterface.Size = new System.Drawing.Size(140, 23);
            this.Tbx_OneInterface.TabIndex = 4;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.CheckListView);
            this.groupBox24.Location = new System.Drawing.Point(500, 647);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(460, 232);
            this.groupBox24.TabIndex = 5;
            this.groupBox24.Text = "参数检查结果";
            this.groupBox24.TabStop = false;
            // 
            // CheckListView
            // 
            this.CheckListView.Location = new System.Drawing.Point(10, 22);
            this.CheckListView.Name = "CheckListView";
            this.CheckListView.Size = new System.Drawing.Size(440, 200);
            this.CheckListView.TabIndex = 0;
            this.CheckListView.View = System.Windows.Forms.View.Details;
            this.CheckListView.FullRowSelect = true;
            this.CheckListView.Columns.Add("检查项", 200);
            this.CheckListView.Columns.Add("结果", 200);
            // 
            // Page_OneKeyConfig
            // 
            this.Page_OneKeyConfig.Controls.Add(this.Grp_OneKeyConfig);
            this.Page_OneKeyConfig.Controls.Add(this.Grp_ConfigRSUShow);
            this.Page_OneKeyConfig.Controls.Add(this.Grp_Config4GShow);
            this.Page_OneKeyConfig.Controls.Add(this.Grp_ConfigBusinessShow);
            this.Page_OneKeyConfig.Controls.Add(this.Grp_Oneurl);
            this.Page_OneKeyConfig.Controls.Add(this.groupBox24);
            this.Page_OneKeyConfig.Location = new System.Drawing.Point(4, 26);
            this.Page_OneKeyConfig.Name = "Page_OneKeyConfig";
            this.Page_OneKeyConfig.Size = new System.Drawing.Size(932, 612);
            this.Page_OneKeyConfig.TabIndex = 4;
            this.Page_OneKeyConfig.Text = "一键配置";
            this.Page_OneKeyConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Lbl_ReadPath);
            this.groupBox4.Controls.Add(this.Tbx_ReadPath);
            this.groupBox4.Controls.Add(this.Btn_ReadPath);
            this.groupBox4.Controls.Add(this.Lbl_ReadFile);
            this.groupBox4.Controls.Add(this.Tbx_ReadFile);
            this.groupBox4.Controls.Add(this.Btn_ReadFile);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(357, 84);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "文件";
            this.groupBox4.TabStop = false;
            // 
            // Lbl_ReadPath
            // 
            this.Lbl_ReadPath.Location = new System.Drawing.Point(10, 25);
            this.Lbl_ReadPath.Name = "Lbl_ReadPath";
            this.Lbl_ReadPath.Size = new System.Drawing.Size(100, 23);
            this.Lbl_ReadPath.TabIndex = 0;
            this.Lbl_ReadPath.AutoSize = false;
            this.Lbl_ReadPath.Text = "目录";
            // 
            // Tbx_ReadPath
            // 
            this.Tbx_ReadPath.Location = new System.Drawing.Point(116, 22);
            this.Tbx_ReadPath.Name = "Tbx_ReadPath";
            this.Tbx_ReadPath.Size = new System.Drawing.Size(140, 23);
            this.Tbx_ReadPath.TabIndex = 1;
            // 
            // Btn_ReadPath
            // 
            this.Btn_ReadPath.Location = new System.Drawing.Point(262, 22);
            this.Btn_ReadPath.Name = "Btn_ReadPath";
            this.Btn_ReadPath.Size = new System.Drawing.Size(85, 23);
            this.Btn_ReadPath.TabIndex = 2;
            this.Btn_ReadPath.Text = "查询目录";
            this.Btn_ReadPath.UseVisualStyleBackColor = true;
            this.Btn_ReadPath.Click += new System.EventHandler(this.Btn_ReadPath_Click);
            // 
            // Lbl_ReadFile
            // 
            this.Lbl_ReadFile.Location = new System.Drawing.Point(10, 54);
            this.Lbl_ReadFile.Name = "Lbl_ReadFile";
            this.Lbl_ReadFile.Size = new System.Drawing.Size(100, 23);
            this.Lbl_ReadFile.TabIndex = 3;
            this.Lbl_ReadFile.AutoSize = false;
            this.Lbl_ReadFile.Text = "文件";
            // 
            // Tbx_ReadFile
            // 
            this.Tbx_ReadFile.Location = new System.Drawing.Point(116, 51);
            this.Tbx_ReadFile.Name = "Tbx_ReadFile";
            this.Tbx_ReadFile.Size = new System.Drawing.Size(140, 23);
            this.Tbx_ReadFile.TabIndex = 4;
            // 
            // Btn_ReadFile
            // 
            this.Btn_ReadFile.Location = new System.Drawing.Point(262, 51);
            this.Btn_ReadFile.Name = "Btn_ReadFile";
            this.Btn_ReadFile.Size = new System.Drawing.Size(85, 23);
            this.Btn_ReadFile.TabIndex = 5;
            this.Btn_ReadFile.Text = "查询文件";
            this.Btn_ReadFile.UseVisualStyleBackColor = true;
            this.Btn_ReadFile.Click += new System.EventHandler(this.Btn_ReadFile_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Lbl_ReadW5500_Port);
            this.groupBox3.Controls.Add(this.Cbx_ReadW5500_Port);
            this.groupBox3.Controls.Add(this.Lbl_ReadW5500_Reg);
            this.groupBox3.Controls.Add(this.Cbx_ReadW5500_Reg);
            this.groupBox3.Controls.Add(this.Btn_ReadW5500);
            this.groupBox3.Location = new System.Drawing.Point(500, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(266, 113);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "W5500";
            this.groupBox3.TabStop = false;
            // 
            // Lbl_ReadW5500_Port
            // 
            this.Lbl_ReadW5500_Port.Location = new System.Drawing.Point(10, 25);
            this.Lbl_ReadW5500_Port.Name = "Lbl_ReadW5500_Port";
            this.Lbl_ReadW5500_Port.Size = new System.Drawing.Size(100, 23);
            this.Lbl_ReadW5500_Port.TabIndex = 0;
            this.Lbl_ReadW5500_Port.AutoSize = false;
            this.Lbl_ReadW5500_Port.Text = "端口";
            // 
            // Cbx_ReadW5500_Port
            // 
            this.Cbx_ReadW5500_Port.Location = new System.Drawing.Point(116, 22);
            this.Cbx_ReadW5500_Port.Name = "Cbx_ReadW5500_Port";
            this.Cbx_ReadW5500_Port.Size = new System.Drawing.Size(140, 23);
            this.Cbx_ReadW5500_Port.TabIndex = 1;
            this.Cbx_ReadW5500_Port.FormattingEnabled = true;
            this.Cbx_ReadW5500_Port.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            // 
            // Lbl_ReadW5500_Reg
            // 
            this.Lbl_ReadW5500_Reg.Location = new System.Drawing.Point(10, 54);
            this.Lbl_ReadW5500_Reg.Name = "Lbl_ReadW5500_Reg";
            this.Lbl_ReadW5500_Reg.Size = new System.Drawing.Size(100, 23);
            this.Lbl_ReadW5500_Reg.TabIndex = 2;
            this.Lbl_ReadW5500_Reg.AutoSize = false;
            this.Lbl_ReadW5500_Reg.Text = "寄存器";
            // 
            // Cbx_ReadW5500_Reg
            // 
            this.Cbx_ReadW5500_Reg.Location = new System.Drawing.Point(116, 51);
            this.Cbx_ReadW5500_Reg.Name = "Cbx_ReadW5500_Reg";
            this.Cbx_ReadW5500_Reg.Size = new System.Drawing.Size(140, 23);
            this.Cbx_ReadW5500_Reg.TabIndex = 3;
            this.Cbx_ReadW5500_Reg.FormattingEnabled = true;
            this.Cbx_ReadW5500_Reg.Items.AddRange(new object[] {
            "Sn_MR",
            "Sn_CR",
            "Sn_IR",
            "Sn_SR",
            "Sn_PORT",
            "Sn_DHAR",
            "Sn_DIPR",
            "Sn_DPORT"});
            // 
            // Btn_ReadW5500
            // 
            this.Btn_ReadW5500.Location = new System.Drawing.Point(10, 80);
            this.Btn_ReadW5500.Name = "Btn_ReadW5500";
            this.Btn_ReadW5500.Size = new System.Drawing.Size(85, 23);
            this.Btn_ReadW5500.TabIndex = 4;
            this.Btn_ReadW5500.Text = "查询";
            this.Btn_ReadW5500.UseVisualStyleBackColor = true;
            this.Btn_ReadW5500.Click += new System.EventHandler(this.Btn_ReadW5500_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_FindPSAMNum);
            this.groupBox2.Location = new System.Drawing.Point(3, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 55);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "PSAM";
            this.groupBox2.TabStop = false;
            // 
            // Btn_FindPSAMNum
            // 
            this.Btn_FindPSAMNum.Location = new System.Drawing.Point(10, 22);
            this.Btn_FindPSAMNum.Name = "Btn_FindPSAMNum";
            this.Btn_FindPSAMNum.Size = new System.Drawing.Size(85, 23);
            this.Btn_FindPSAMNum.TabIndex = 0;
            this.Btn_FindPSAMNum.Text = "PSAM查询";
            this.Btn_FindPSAMNum.UseVisualStyleBackColor = true;
            this.Btn_FindPSAMNum.Click += new System.EventHandler(this.Btn_FindPSAMNum_Click);
            // 
            // Page_ReadMsg
            // 
            this.Page_ReadMsg.Controls.Add(this.groupBox4);
            this.Page_ReadMsg.Controls.Add(this.groupBox3);
            this.Page_ReadMsg.Controls.Add(this.groupBox2);
            this.Page_ReadMsg.Location = new System.Drawing.Point(4, 26);
            this.Page_ReadMsg.Name = "Page_ReadMsg";
            this.Page_ReadMsg.Size = new System.Drawing.Size(932, 612);
            this.Page_ReadMsg.TabIndex = 5;
            this.Page_ReadMsg.Text = "信息读取";
            this.Page_ReadMsg.UseVisualStyleBackColor = true;
            // 
            // Page_Form1
            // 
            this.Page_Form1.Controls.Add(this.Page_Config);
            this.Page_Form1.Controls.Add(this.Page_UseConfig);
            this.Page_Form1.Controls.Add(this.Page_FourG);
            this.Page_Form1.Controls.Add(this.Page_GasConfig);
            this.Page_Form1.Controls.Add(this.Page_OneKeyConfig);
            this.Page_Form1.Controls.Add(this.Page_ReadMsg);
            this.Page_Form1.Location = new System.Drawing.Point(5, 65);
            this.Page_Form1.Name = "Page_Form1";
            this.Page_Form1.Size = new System.Drawing.Size(940, 640);
            this.Page_Form1.TabIndex = 1;
            this.Page_Form1.SelectedIndex = 0;
            // 
            // richTextBox
            // 
            this.richTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox.Location = new System.Drawing.Point(950, 65);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(320, 640);
            this.richTextBox.TabIndex = 2;
            this.richTextBox.Text = "";
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RichTextBox_Clear,
            this.保存日志ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // RichTextBox_Clear
            // 
            this.RichTextBox_Clear.Name = "RichTextBox_Clear";
            this.RichTextBox_Clear.Size = new System.Drawing.Size(124, 22);
            this.RichTextBox_Clear.Text = "清空";
            this.RichTextBox_Clear.Click += new System.EventHandler(this.RichTextBox_Clear_Click);
            // 
            // 保存日志ToolStripMenuItem
            // 
            this.保存日志ToolStripMenuItem.Name = "保存日志ToolStripMenuItem";
            this.保存日志ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.保存日志ToolStripMenuItem.Text = "保存日志";
            this.保存日志ToolStripMenuItem.Click += new System.EventHandler(this.保存日志ToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1275, 710);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.Page_Form1);
            this.Controls.Add(this.Grp_Connect);
            this.Name = "Form1";
            this.Text = "天线配置工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.Page_ReadMsg.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.Grp_Oneurl.ResumeLayout(false);
            this.Grp_ConfigBusinessShow.ResumeLayout(false);
            this.Grp_Config4GShow.ResumeLayout(false);
            this.Grp_ConfigRSUShow.ResumeLayout(false);
            this.Grp_OneKeyConfig.ResumeLayout(false);
            this.Page_OneKeyConfig.ResumeLayout(false);
            this.Gbx_TrafficSch.ResumeLayout(false);
            this.Gbx_GasConfigID.ResumeLayout(false);
            this.Gbx_GasConfig.ResumeLayout(false);
            this.Page_GasConfig.ResumeLayout(false);
            this.Grp_Publish.ResumeLayout(false);
            this.Gpx_4GUpdate.ResumeLayout(false);
            this.Grp_4GOpera.ResumeLayout(false);
            this.Grp_4GFind.ResumeLayout(false);
            this.Grp_MQTTPara.ResumeLayout(false);
            this.Gbx_CloudServer.ResumeLayout(false);
            this.Gbx_Server.ResumeLayout(false);
            this.Grp_4GCert.ResumeLayout(false);
            this.Grp_4GConfig.ResumeLayout(false);
            this.Page_FourG.ResumeLayout(false);
            this.Gbx_Heat.ResumeLayout(false);
            this.Grp_ReSet.ResumeLayout(false);
            this.Grp_TradeCon.ResumeLayout(false);
            this.Grp_Protocol.ResumeLayout(false);
            this.Grp_ExchangeInit.ResumeLayout(false);
            this.Grp_ExInit.ResumeLayout(false);
            this.Page_UseConfig.ResumeLayout(false);
            this.Grp_Update.ResumeLayout(false);
            this.Grp_Set.ResumeLayout(false);
            this.Grp_ExParamSet.ResumeLayout(false);
            this.Grp_RSUWork.ResumeLayout(false);
            this.Gpx_RSUFind.ResumeLayout(false);
            this.Grp_RSUIP.ResumeLayout(false);
            this.Grp_IPFind.ResumeLayout(false);
            this.Page_Config.ResumeLayout(false);
            this.Page_Form1.ResumeLayout(false);
            this.Grp_Connect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

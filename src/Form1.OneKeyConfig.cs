/*
 * Loads antenna settings from a gb2312 INI file into the form's controls, lets the user pick
 * firmware and certificate files, and then pushes every filled-in setting to the device over TCP
 * in one run. Import goes from Btn_Import_Click to ReadConfig, which fills text boxes and combo
 * boxes key by key from a single section. A config click starts ThreadToConfig on a background
 * thread. That thread copies the controls into g_Show* fields with CheckTogether, connects if
 * needed, can update and verify the firmware, then sends each filled setting in a fixed order,
 * most of them waiting on m_SetEvent for a reply. Every run, successful or failed, ends in shared
 * cleanup that stops the receive thread, closes the device and re-enables the connection controls;
 * the file pickers share g_FilePath as the folder the next dialog opens in.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EtcConfig
{

    public partial class Form1 : CCWin.Skin_Color
    {
        #region 通用方法
        #region 导入一键配置参数
        /**
         * 读取商户参数配置文件
         */
        public bool ReadConfig(String FilePath)
        {
            // Returns true only when every key below was read and assigned. It returns false when
            // the file is missing or any step throws. Each value is looked up with the same file
            // path and section name; text values are trimmed before they are shown, and combo
            // values become a SelectedIndex.
            try
            {
                // A missing file is reported before any control is touched, so the form keeps its
                // previous values.
                if (!File.Exists(FilePath))
                {
                    Accordtxt("请检查配置文件-天线一键配置参数.ini");
                    return false;
                }
                StreamReader sr = new StreamReader(FilePath, System.Text.Encoding.GetEncoding("gb2312"));
                string allini = sr.ReadToEnd();
                allini = allini.Replace("=", ": ");
                sr.Close();
                // Every key below is looked up in this one section; keys in other sections of the
                // file are not read.
                String Name="天线配置参数";
                // The chained assignment sets Tbx_NetIp first and then Tbx_IP to the same trimmed
                // value. Setting Tbx_IP can raise Tbx_IP_TextChanged, which writes that value back
                // to Tbx_NetIp, so the two boxes still match.
                Tbx_IP.Text=Tbx_NetIp.Text =ReadValue(Name, "天线IP", FilePath).Trim();
                Tbx_UpdateFileRoad.Text = ReadValue(Name, "更新路径", FilePath).Trim();
                Tbx_SoftVer.Text = ReadValue(Name, "软件版本", FilePath).Trim();
                // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for an index below -1
                // or at or above the item count, and the catch then reports an import failure.
                // Controls assigned before the failing key keep their new values. For example, if
                // "发射功率等级" is out of range, the fields from the IP through 集成扣费模式 are already
                // updated, while Cbx_TransPow and every later field keep their old contents.
                Cbx_OneDebugMode.SelectedIndex = ReadSelectValue(Name, "Debug模式", FilePath);
                Cbx_OneCheckMac2.SelectedIndex = ReadSelectValue(Name, "CheckMac2", FilePath);
                Cbx_OneCheckEsam.SelectedIndex = ReadSelectValue(Name, "CheckEsam", FilePath);
                Cbx_OneRSUWorkMode.SelectedIndex = ReadSelectValue(Name, "RSU工作模式", FilePath);
                Cbx_OneChangeBID.SelectedIndex = ReadSelectValue(Name, "ChangeBID", FilePath);
                Cbx_OneTransCrlMode.SelectedIndex = ReadSelectValue(Name, "交易控制模式", FilePath);
                Cbx_OneUnitTradeMode.SelectedIndex = ReadSelectValue(Name, "集成扣费模式", FilePath);
                Cbx_TransPow.SelectedIndex = ReadSelectValue(Name, "发射功率等级", FilePath);
                Cbx_RecPow.SelectedIndex = ReadSelectValue(Name, "接收功率等级", FilePath);
                Cbx_Time.SelectedIndex = ReadSelectValue(Name, "不连续交易时间", FilePath);
                Cbx_OneModdepth.SelectedIndex= ReadSelectValue(Name, "调制系数", FilePath);
                Cbx_OneAntState.SelectedIndex = ReadSelectValue(Name, "天线状态", FilePath);
                Tbx_OneBeaconID.Text= ReadValue(Name, "BeaconID", FilePath).Trim();
                Cbx_OneRSUChannel.SelectedIndex = ReadSelectValue(Name, "信道号", FilePath);
                Cbx_OneSetMMI.SelectedIndex= ReadSelectValue(Name, "是否发送SetMMI", FilePath);
                Tbx_Port4G.Text = ReadValue(Name, "4G端口号", FilePath).Trim();
                Tbx_Url4G.Text = ReadValue(Name, "4G域名", FilePath).Trim();
                Tbx_RSUNumber.Text = ReadValue(Name, "天线编号", FilePath).Trim();
                Tbx_CACert.Text = ReadValue(Name, "4G CA证书路径", FilePath).Trim();
                Tbx_KeyCert.Text = ReadValue(Name, "4G Key证书路径", FilePath).Trim();
                Tbx_CertCert.Text = ReadValue(Name, "4G Cert证书路径", FilePath).Trim();
                Cbx_4GSetState.SelectedIndex = ReadSelectValue(Name, "4G激活", FilePath);
                Tbx_OneMergroupNo.Text = ReadValue(Name, "商圈编号", FilePath).Trim();
                Tbx_OneMerchantNo.Text = ReadValue(Name, "商户编号", FilePath).Trim();
                Tbx_OneSiteNo.Text= ReadValue(Name, "站点编号", FilePath).Trim();
                Tbx_OneSceneType.Text= ReadValue(Name, "场景类型", FilePath).Trim();
                Tbx_OneInOutFlag.Text=ReadValue(Name, "出入场标识", FilePath).Trim();
                Tbx_OnePlateIdentifyType.Text=ReadValue(Name, "车辆识别方式", FilePath).Trim();
                Tbx_OneSiteName.Text=ReadValue(Name, "站点名称", FilePath).Trim();
                Tbx_OneCooperationId.Text= ReadValue(Name, "合作方标识", FilePath).Trim();
                Tbx_OneBusinessId.Text=ReadValue(Name, "油站ID", FilePath).Trim();
                Tbx_OneAccountIP.Text=ReadValue(Name, "服务器IP地址", FilePath).Trim();
                Tbx_OneAccountPort.Text= ReadValue(Name, "服务器端口号", FilePath).Trim();
                Tbx_OneTrafficSchParkNO.Text =ReadValue(Name, "停车场编号", FilePath).Trim();
                Tbx_OneTrafficSchLaneNO.Text =ReadValue(Name, "车道编号", FilePath).Trim();
                Tbx_OneInterfaceIP.Text =ReadValue(Name, "接口IP地址", FilePath).Trim();
                Tbx_OneInterfacePort.Text =ReadValue(Name, "接口端口号", FilePath).Trim();
                Tbx_OneInterface.Text=ReadValue(Name, "接口", FilePath).Trim();
                return true;
            }
            catch (Exception ex)
            {
                // This catch is reached for any read or assignment error. Because the assignments
                // run in order, the form can be left half imported; the full exception goes to the
                // log.
                Accordtxt("导入失败，请检查配置文件参数！");
                Log.WriteLogs("异常", ex.ToString());
                return false;
            } 

        }
        /// <summary>
        /// 点击参数配置按钮
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // The dialog opens in g_FilePath, the folder shared by all pickers in this file. It
            // accepts a file only when its path contains the same name that ReadConfig's
            // missing-file message refers to. The result of ReadConfig is not checked, so the
            // folder is remembered even when the import fails partway.
            try
            {
                string path;
                // FilterIndex is 1-based, so the value 1 set below selects the first pair, the ini
                // filter, rather than All Files.
                string filter = "ini File(*.ini)|*.ini; *.ini|All Files(*.*)|*.*||";
                OpenFileDialog LoadFile = new OpenFileDialog();
                LoadFile.InitialDirectory = g_FilePath;
                LoadFile.Filter = filter;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so g_FilePath is the only record of the folder the user browsed to.
                LoadFile.RestoreDirectory = true;
                LoadFile.FilterIndex = 1;
                if (LoadFile.ShowDialog() == DialogResult.OK)
                {
                    path = LoadFile.FileName;
                    if (path.Contains("天线一键配置参数"))
                    {
                        ReadConfig(path);
                    }
                    else
                    {
                        // A rejected name returns before g_FilePath is updated, so the next dialog
                        // still opens in the earlier folder.
                        Accordtxt("读取文件与更新类型不符！");
                        return;
                    }
                    g_FilePath = Path.GetDirectoryName(path);
                }
                else
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        #region 一键配置部分

        /// <summary>
        /// 检查输入的参数
        /// </summary>
        /// <returns></returns>
        bool CheckTogether()
        {
            // Copies every control into the g_Show* fields so the later steps of ThreadToConfig
            // read one fixed set of values. Combo boxes are stored as index text, so an unselected
            // box becomes "-1", which ThreadToConfig treats as "skip this step". It returns false
            // only when reading a control throws.
            try
            {
                // Tbx_IP is made equal to Tbx_NetIp, so the connect check in ThreadToConfig, which
                // tests Tbx_IP, and the reconnect checks, which test Tbx_NetIp, see the same
                // address.
                Tbx_IP.Text = Tbx_NetIp.Text;
                g_ShowFilePath = Tbx_UpdateFileRoad.Text;
                g_ShowVer = Tbx_SoftVer.Text;
                g_ShowDebugMode = Cbx_OneDebugMode.SelectedIndex.ToString();
                g_ShowCheckMac2 = Cbx_OneCheckMac2.SelectedIndex.ToString();
                g_ShowCheckEsam = Cbx_OneCheckEsam.SelectedIndex.ToString();
                g_ShowRsuMode = Cbx_OneRSUWorkMode.SelectedIndex.ToString();
                g_ShowChangeBID = Cbx_OneChangeBID.SelectedIndex.ToString();
                g_ShowTransMode = Cbx_OneTransCrlMode.SelectedIndex.ToString();
                g_ShowUnitTradeMode = Cbx_OneUnitTradeMode.SelectedIndex.ToString();
                g_ShowTransLevel = Cbx_TransPow.SelectedIndex.ToString();
                g_ShowRecLevel = Cbx_RecPow.SelectedIndex.ToString();
                g_ShowTransTime = Cbx_Time.SelectedIndex.ToString();
                g_ShowModdepth = Cbx_OneModdepth.SelectedIndex.ToString();
                g_ShowAntState = Cbx_OneAntState.SelectedIndex.ToString();
                // Text fields are copied untrimmed, so a box holding only spaces counts as filled
                // and its step runs. For BeaconID the spaces are removed later, so an all-space
                // entry sends an empty ID.
                g_ShowBeaconID = Tbx_OneBeaconID.Text;
                g_ShowChannel = Cbx_OneRSUChannel.SelectedIndex.ToString();
                g_ShowSetMMI = Cbx_OneSetMMI.SelectedIndex.ToString();
                g_Show4GPort = Tbx_Port4G.Text;
                g_Show4GUrl = Tbx_Url4G.Text;
                g_ShowRSUNO = Tbx_RSUNumber.Text;
                g_Show4GCACert = Tbx_CACert.Text;
                g_Show4GkeyCert = Tbx_KeyCert.Text;
                g_Show4GCertCert = Tbx_CertCert.Text;
                g_Show4GState = Cbx_4GSetState.SelectedIndex.ToString();
                g_ShowMergroupNo = Tbx_OneMergroupNo.Text;
                g_ShowMerchantNo =Tbx_OneMerchantNo.Text;
                g_ShowSiteNo = Tbx_OneSiteNo.Text;
                g_ShowSceneType = Tbx_OneSceneType.Text;
                g_ShowInOutFlag = Tbx_OneInOutFlag.Text;
                g_ShowPlateIdentifyType= Tbx_OnePlateIdentifyType.Text;
                g_ShowSiteName = Tbx_OneSiteName.Text;
                g_ShowCooperationId= Tbx_OneCooperationId.Text;
                g_ShowBusinessId = Tbx_OneBusinessId.Text;
                g_ShowAccountIP = Tbx_OneAccountIP.Text;
                g_ShowAccountPort = Tbx_OneAccountPort.Text;
                g_ShowTrafficSchParkNO = Tbx_OneTrafficSchParkNO.Text;
                g_ShowTrafficSchLaneNO = Tbx_OneTrafficSchLaneNO.Text;
                g_ShowInterfaceIP = Tbx_OneInterfaceIP.Text;
                g_ShowInterfacePort = Tbx_OneInterfacePort.Text;
                g_ShowInterface = Tbx_OneInterface.Text;
                return true;
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            } 

        }


        /// <summary>
        /// Keeps the network address box equal to the main IP box while the user types; together
        /// with the copy in CheckTogether, the two boxes stay in step in both directions.
        /// </summary>
        private void Tbx_IP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Tbx_NetIp.Text = Tbx_IP.Text;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            } 

        }


        /// <summary>
        /// Picks the firmware file for the update step. The dialog lists .bin files first.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void Tbx_UpdateFileRoad_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string path;
                string filter = "Bin File(*.bin)|*.bin; *.bin|All Files(*.*)|*.*||";
                OpenFileDialog LoadFile = new OpenFileDialog();
                LoadFile.InitialDirectory = g_FilePath;
                LoadFile.Filter = filter;
                LoadFile.RestoreDirectory = true;
                LoadFile.FilterIndex = 1;
                if (LoadFile.ShowDialog() == DialogResult.OK)
                {
                    path = LoadFile.FileName;
                    // The firmware file is accepted only when its path contains "WER-". The chosen
                    // path goes to the box that was double-clicked.
                    if (path.Contains("WER-"))
                    {
                        Tbx_UpdateFileRoad.Text = LoadFile.FileName;
                    }
                    else
                    {
                        // A rejected file is reported with a message box rather than Accordtxt.
                        // Both the box and g_FilePath keep their previous values.
                        MessageBox.Show("读取文件与更新类型不符！");
                        return;
                    }
                    g_FilePath = Path.GetDirectoryName(path);
                }
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            } 
        }


        /// <summary>
        /// The CA box gets the full path, while g_SPEMFilenameBuf gets only the file name's bytes
        /// and g_pemnumelen gets its length. The dialog shows all files, with no extension filter.
        /// </summary>
        private void Tbx_CACert_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string path;
                string filter = "All Files(*.*)|*.*|| ";
                OpenFileDialog LoadFile = new OpenFileDialog();
                LoadFile.InitialDirectory = g_FilePath;
                LoadFile.Filter = filter;
                LoadFile.RestoreDirectory = true;
                LoadFile.FilterIndex = 1;
                if (LoadFile.ShowDialog() == DialogResult.OK)
                {
                    path = LoadFile.FileName;
                    // Each certificate picker writes to its own box; all three share
                    // g_SPEMFilenameBuf, so the last pick overwrites the earlier name.
                    Tbx_CACert.Text = LoadFile.FileName;
                    // For "ca.pem" the file name is 6 characters; g_pemnumelen becomes 6 and the
                    // first 6 bytes of its Encoding.Default form are copied. If the count exceeds
                    // g_SPEMFilenameBuf's length, Array.Copy throws. The box then already shows
                    // the new path, g_FilePath is not updated, and the error is only logged.
                    string pathwin = Path.GetFileName(path);
                    byte[] bytefilename = Encoding.Default.GetBytes(pathwin);
                    g_pemnumelen = pathwin.Length;
                    Array.Copy(bytefilename, g_SPEMFilenameBuf, g_pemnumelen);
                    g_FilePath = Path.GetDirectoryName(path);
                }
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            } 
        }

        /// <summary>
        /// Same steps as the CA picker, but the full path goes to the key certificate box.
        /// </summary>
        private void Tbx_KeyCert_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string path;
                string filter = "All Files(*.*)|*.*|| ";
                OpenFileDialog LoadFile = new OpenFileDialog();
                LoadFile.InitialDirectory = g_FilePath;
                LoadFile.Filter = filter;
                LoadFile.RestoreDirectory = true;
                LoadFile.FilterIndex = 1;
                if (LoadFile.ShowDialog() == DialogResult.OK)
                {
                    path = LoadFile.FileName;
                    Tbx_KeyCert.Text = LoadFile.FileName;
                    string pathwin = Path.GetFileName(path);
                    byte[] bytefilename = Encoding.Default.GetBytes(pathwin);
                    g_pemnumelen = pathwin.Length;
                    Array.Copy(bytefilename, g_SPEMFilenameBuf, g_pemnumelen);
                    g_FilePath = Path.GetDirectoryName(path);
                }
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// Same steps as the CA picker, but the full path goes to the client certificate box.
        /// </summary>
        private void Tbx_CertCert_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string path;
                string filter = "All Files(*.*)|*.*|| ";
                OpenFileDialog LoadFile = new OpenFileDialog();
                LoadFile.InitialDirectory = g_FilePath;
                LoadFile.Filter = filter;
                LoadFile.RestoreDirectory = true;
                LoadFile.FilterIndex = 1;
                if (LoadFile.ShowDialog() == DialogResult.OK)
                {
                    path = LoadFile.FileName;
                    Tbx_CertCert.Text = LoadFile.FileName;
                    string pathwin = Path.GetFileName(path);
                    byte[] bytefilename = Encoding.Default.GetBytes(pathwin);
                    g_pemnumelen = pathwin.Length;
                    Array.Copy(bytefilename, g_SPEMFilenameBuf, g_pemnumelen);
                    g_FilePath = Path.GetDirectoryName(path);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        private void Btn_OneKeyFind_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 点击一键配置按钮
        /// </summary>
        private void Btn_OneKeyConfig_Click(object sender, EventArgs e)
        {
            // The IP search thread is started only while g_KeepSearchIP is false, and the flag is
            // set first, so repeated clicks do not start a second search thread. The 50 ms sleep
            // gives the search thread a head start before the config thread begins. Each click
            // starts a new ThreadToConfig.
            try
            {
                if (!g_KeepSearchIP)
                {
                    g_KeepSearchIP = true;
                    ThreadSeIP = new Thread(ThreadSearchIP);
                    ThreadSeIP.IsBackground = true;
                    ThreadSeIP.Start();
                    Thread.Sleep(50);
                }
                // Marked as a background thread, so an unfinished configuration run does not keep
                // the process alive after the form closes.
                Thread onekeyconfig = new Thread(ThreadToConfig);
                onekeyconfig.IsBackground = true;
                onekeyconfig.Start();
            }
            catch(Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            } 
        }

        private void ThreadToConfig()
        {
            // Runs the whole configuration in a fixed order: copy the controls, connect, update
            // the firmware, then send the settings, with the MAC and account steps each followed
            // by a reconnect. Each settings step runs only when its g_Show* value is not "" and
            // not "-1". A step resets m_SetEvent, builds a frame in Cmdbuf through DataGroup,
            // sends it and waits for the event. The first failure jumps to Stop; success also
            // falls through to Stop, so the device is closed either way.
            try
            {
                bool result = false;
                // m counts the polls of a connect wait; it is set back to 0 before each reconnect,
                // so every wait gets its full ten polls.
                int m = 0;
                // One 128-byte buffer and its length are shared by every step; the DataGroup
                // builders receive both by ref.
                byte[] Cmdbuf = new byte[128];
                int Cmdlen = 0;
                result = CheckTogether();
                if (!result)
                {
                    Accordtxt("参数设置失败失败!");
                    return;
                }
                // Disabled only after the checks succeed. An early return before Stop, such as a
                // failed thread start or an empty address, leaves it disabled.
                Btn_OneKeyConfig.Enabled = false;
                // Clears any signal left from an earlier run before the first step can wait on it.
                m_WaitEvent.Reset();

                // An existing connected socket is reused; only a missing or disconnected client
                // triggers a new connect.
                if (RSUsockClient == null || !RSUsockClient.Connected)
                {
                    if (Tbx_IP.Text != "")
                    {
                       
                        try
                        {
                            ThreadConnect = new Thread(ThreadToConnect);
                            ThreadConnect.IsBackground = true;
                            ThreadConnect.Start();
                        }
                        catch (Exception ex)
                        {
                            Cbo_Road.Enabled = true;
                            Accordtxt("TCP连接失败!");
                            Log.WriteLogs("异常", ex.ToString());
                            //打开串口按钮使能
                            Btn_RoadOpen.Enabled = true;
                            Btn_RoadClose.Enabled = false;
                            return;
                        }
                        // The loop takes Btn_RoadOpen becoming disabled as the sign that the
                        // connection is up. m goes 1 to 9 with a 100 ms sleep after each, and m
                        // reaching 10 fails. The run therefore gives up after about 900 ms.
                        while (Btn_RoadOpen.Enabled)
                        {
                            m++;
                            if (m >= 10)
                            {
                                Accordtxt("TCP连接失败!");
                                goto Stop;
                            }
                            Thread.Sleep(100);
                        }

                    }
                    else
                    {
                        Accordtxt("请先断开当前连接!");
                        return;
                    }
                }

                // If both the firmware path and the version are filled, the update runs. A path
                // without a version is an error. An empty path skips the update whatever the
                // version box holds.
                if (g_ShowFilePath != "" && g_ShowVer != "")
                {
                    m_WaitEvent.Reset();
                    // The file's existence is checked before OneKeyConfigUpdate is called, so a
                    // stale path stops the run with a message.
                    if (!File.Exists(g_ShowFilePath))
                    {
                        Accordtxt("请检查目录下是否有更新文件!");
                        goto Stop;
                    }
                    result = OneKeyConfigUpdate();
                    if (!result)
                    {
                        goto Stop;
                    }
                    //更新成功查询RSU版本
                    m_FindEvent.Reset();
                    // Nothing has used Cmdlen yet, so it is 0 here. The two bytes go to Cmdbuf[0]
                    // and Cmdbuf[1], and Cmdlen becomes 2.
                    Cmdbuf[Cmdlen++] = 0xEA;
                    Cmdbuf[Cmdlen++] = 0xB1;
                    DataSend(Cmdbuf, Cmdlen, "");
                    // m_FindEvent was reset just before the send, so only a reply to this query
                    // can satisfy the 1 s wait. The trimmed g_SoftVer must then compare equal to
                    // g_ShowVer (CompareTo returns 0). g_ShowVer itself is not trimmed, so a
                    // trailing space typed in the version box fails the match.
                    if (m_FindEvent.WaitOne(1000, true))
                    {
                        if (g_SoftVer.Trim().CompareTo(g_ShowVer) != 0)
                        {
                            Accordtxt("RSU软件版本匹配失败,请检查并重新配置!");
                            goto Stop;
                        }
                    }
                    else
                    {
                        Accordtxt("查询RSU软件版本失败");
                        goto Stop;
                    }

                }
                else if (g_ShowFilePath != "" && g_ShowVer == "")
                {
                    Accordtxt("请填写软件版本号!");
                    goto Stop;
                }
                //设置调试模式
                if (g_ShowDebugMode != "" && g_ShowDebugMode != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.DebugMode(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowDebugMode));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    // The || short-circuits: a failed send stops the run at once without waiting,
                    // and a successful send still fails if no reply signals m_SetEvent within 2 s.
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置Debug模式超时失败!");
                        goto Stop;
                    }
                }
                //设置CheckMAC2
                if (g_ShowCheckMac2 != "" && g_ShowCheckMac2 != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.CheckMac2(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowCheckMac2));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置CheckMac2超时失败!");
                        goto Stop;
                    }
                }
                //设置CheckESAM
                if (g_ShowCheckEsam != "" && g_ShowCheckEsam != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.CheckEsam(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowCheckEsam));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置CheckEsam超时失败!");
                        goto Stop;
                    }
                }
                //工作模式
                if (g_ShowRsuMode != "" && g_ShowRsuMode != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.RSUWorkMode(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowRsuMode));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置RSU工作模式超时失败!");
                        goto Stop;
                    }
                }
                //设置ChangeBID
                if (g_ShowChangeBID != "" && g_ShowChangeBID != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.ChangeBID(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowChangeBID));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置ChangeBID超时失败!");
                        goto Stop;
                    }
                }
                //交易控制模式
                if (g_ShowTransMode != "" && g_ShowTransMode != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.TransCrlMode(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowTransMode));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置主控模式超时失败!");
                        goto Stop;
                    }
                }
                //集成扣费
                if (g_ShowUnitTradeMode != "" && g_ShowUnitTradeMode != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.UnitTradeMode(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowUnitTradeMode));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置集成扣费模式超时失败!");
                        goto Stop;
                    }
                }
                //发射功率
                if (g_ShowTransLevel != "" && g_ShowTransLevel != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetTransPower(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowTransLevel));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置发射功率等级超时失败!");
                        goto Stop;
                    }
                }
                //接收功率等级
                if (g_ShowRecLevel != "" && g_ShowRecLevel != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetRecPower(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowRecLevel));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置接收功率等级超时失败!");
                        goto Stop;
                    }
                }
                if (g_ShowTransTime != "" && g_ShowTransTime != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetTransTime(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowTransTime));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置不连续交易时间超时失败!");
                        goto Stop;
                    }
                }

                //设置MAC地址
                if (g_ShowMAC != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetRSUM(ref Cmdbuf, ref Cmdlen, g_ShowMAC.Replace(" ", ""));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    Thread.Sleep(4000);

                    {
                        // The reconnect tests Tbx_NetIp, which CheckTogether made equal to Tbx_IP.
                        if (Tbx_NetIp.Text != "")
                        {
                            try
                            {
                                ThreadConnect = new Thread(ThreadToConnect);
                                ThreadConnect.IsBackground = true;
                                ThreadConnect.Start();
                            }
                            catch (Exception ex)
                            {
                                Cbo_Road.Enabled = true;
                                Accordtxt("TCP连接失败!");
                                Log.WriteLogs("异常", ex.ToString());
                                //打开串口按钮使能
                                Btn_RoadOpen.Enabled = true;
                                Btn_RoadClose.Enabled = false;
                                return;
                            }
                            m = 0;
                            while (Btn_RoadOpen.Enabled)
                            {
                                m++;
                                if (m >= 10)
                                {
                                    Accordtxt("TCP连接失败!");
                                    goto Stop;
                                }
                                Thread.Sleep(100);
                            }

                        }
                        else
                        {
                            Accordtxt("请先设置连接!");
                            return;
                        }
                    }
                }
                //设置调制系数
                if (g_ShowModdepth != "" && g_ShowModdepth != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetModdepth(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowModdepth));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置调制系数超时失败!");
                        goto Stop;
                    }
                }


                if (g_ShowAntState != "" && g_ShowAntState != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetAntState(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowAntState));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置天线状态超时失败!");
                        goto Stop;
                    }
                }
                // Spaces are stripped from the ID before it is sent, so input with spaces between
                // digit groups is sent as one run of characters.
                if (g_ShowBeaconID != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetBeaconID(ref Cmdbuf, ref Cmdlen, g_ShowBeaconID.Replace(" ", ""));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置BeaconID超时失败!");
                        goto Stop;
                    }
                }
                if (g_ShowChannel != "" && g_ShowChannel != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetChannel(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowChannel));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置信道号超时失败!");
                        goto Stop;
                    }
                }
                if (g_ShowSetMMI != "" && g_ShowSetMMI != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetSetMMI(ref Cmdbuf, ref Cmdlen, int.Parse(g_ShowSetMMI));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置是否发送SetMMI超时失败!");
                        goto Stop;
                    }
                }
               

                // The 4G port is passed to DataGroup as text and is never parsed here, so any
                // non-empty string is sent.
                if (g_Show4GPort != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.Set4GPort(ref Cmdbuf, ref Cmdlen, g_Show4GPort);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置4G端口号超时失败!");
                        goto Stop;
                    }
                }
                //设置域名地址
                if (g_Show4GUrl != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.Set4GURL(ref Cmdbuf, ref Cmdlen, g_Show4GUrl);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置4G域名超时失败!");
                        goto Stop;
                    }
                }
                //设置自编号
                if (g_ShowRSUNO != "")
                {

                    // g_CertRecFlag is set to 3 before the send. This step allows 5 s for
                    // m_SetEvent instead of the usual 2 s.
                    m_SetEvent.Reset();
                    g_CertRecFlag = 3;
                    DataGroup.SetRSUNO(ref Cmdbuf, ref Cmdlen, g_ShowRSUNO);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(5000, true))
                    {
                        Accordtxt("设置天线编号超时失败!");
                        goto Stop;
                    }
                }
                //设置4G证书
                if (g_Show4GCACert != "" && g_Show4GkeyCert != "" && g_Show4GCertCert != "")
                {
                    // The certificates are sent in order CA, key, then client certificate. The
                    // first SetCert that returns false stops the run, so the later ones are never
                    // sent.
                    result = SetCert(g_Show4GCACert);
                    if (result)
                    {
                        result = SetCert(g_Show4GkeyCert);
                        if (result)
                        {
                            result = SetCert(g_Show4GCertCert);
                            if (result)
                            {
                                Accordtxt("配置4G证书成功!");
                            }
                            else
                            {
                                Accordtxt("配置4G证书失败!");
                                goto Stop;
                            }
                        }
                        else
                        {
                            Accordtxt("配置4G证书失败!");
                            goto Stop;
                        }
                    }
                    else
                    {
                        Accordtxt("配置4G证书失败!");
                        goto Stop;
                    }
                }
                //设置4G激活
                if (g_Show4GState != "" && g_Show4GState != "-1")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetState4G(ref Cmdbuf, ref Cmdlen, int.Parse(g_Show4GState));
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置4G激活超时失败!");
                        goto Stop;
                    }
                }
                //设置油站参数
                if (g_ShowMergroupNo != "" && g_ShowMerchantNo != "" && g_ShowSiteNo != "" && g_ShowSceneType != "" && g_ShowInOutFlag != "" && g_ShowPlateIdentifyType != "" && g_ShowSiteName != "" && g_ShowCooperationId != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetGas(ref Cmdbuf, ref Cmdlen, g_ShowMergroupNo, g_ShowMerchantNo, g_ShowSiteNo, g_ShowSceneType, g_ShowInOutFlag, g_ShowPlateIdentifyType, g_ShowSiteName, g_ShowCooperationId);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置油站参数超时失败!");
                        goto Stop;
                    }
                }
                //设置油站ID
                if (g_ShowBusinessId != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetGasBusinessId(ref Cmdbuf, ref Cmdlen, g_ShowBusinessId);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置油站ID超时失败!");
                        goto Stop;
                    }
                }
                //设置帐户系统IP参数
                if (g_ShowAccountIP != "" && g_ShowAccountPort != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetAccountAddr(ref Cmdbuf, ref Cmdlen, g_ShowAccountIP, g_ShowAccountPort);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    Thread.Sleep(4000);

                    {
                        if (Tbx_NetIp.Text != "")
                        {
                            try
                            {
                                ThreadConnect = new Thread(ThreadToConnect);
                                ThreadConnect.IsBackground = true;
                                ThreadConnect.Start();
                            }
                            catch (Exception ex)
                            {
                                Cbo_Road.Enabled = true;
                                Accordtxt("TCP连接失败!");
                                Log.WriteLogs("异常", ex.ToString());
                                //打开串口按钮使能
                                Btn_RoadOpen.Enabled = true;
                                Btn_RoadClose.Enabled = false;
                                return;
                            }
                            m = 0;
                            while (Btn_RoadOpen.Enabled)
                            {
                                m++;
                                if (m >= 10)
                                {
                                    Accordtxt("TCP连接失败!");
                                    goto Stop;
                                }
                                Thread.Sleep(100);
                            }

                        }
                        else
                        {
                            Accordtxt("请先设置连接!");
                            return;
                        }
                    }
                }
                //设置交调方案
                if (g_ShowTrafficSchParkNO != "" && g_ShowTrafficSchLaneNO != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetTrafficSch(ref Cmdbuf, ref Cmdlen, g_ShowTrafficSchLaneNO, g_ShowTrafficSchParkNO);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    if (!result || !m_SetEvent.WaitOne(2000, true))
                    {
                        Accordtxt("设置交调配置超时失败!");
                        goto Stop;
                    }
                }
                //设置接口IP参数
                if (g_ShowInterfaceIP != "" && g_ShowInterfacePort != "" && g_ShowInterface != "")
                {
                    m_SetEvent.Reset();
                    DataGroup.SetTbx_Interface(ref Cmdbuf, ref Cmdlen, g_ShowInterfaceIP, g_ShowInterfacePort, g_ShowInterface);
                    result = DataSend(Cmdbuf, Cmdlen, "");
                    // The interface step does not wait for m_SetEvent. It sleeps 2 seconds; a failed
                    // send stops the run.
                    Thread.Sleep(2000);
                    if (!result)
                    {
                        Accordtxt("设置接口参数失败!");
                        goto Stop;
                    }
                 }

                // The success message is shown, then control falls through into Stop, so a
                // successful run also closes the connection.
                Accordtxt("一键配置成功!");
            Stop:
                //尝试关闭设备（从未连上时没有接收线程）
                if (RSUthreadClient != null)
                {
                    RSUthreadClient.Abort();
                }
                // The connection controls are re-enabled whichever way the close goes; only the
                // message differs. This lets the user open a connection again by hand.
                if (RSUCloseDev())
                {
                    Accordtxt("TCP断开连接设备成功!");
                    Cbo_Road.Enabled = true;
                    //打开串口按钮使能
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                else
                {
                    Accordtxt("TCP断开连接设备失败!");
                    Cbo_Road.Enabled = true;
                    //打开串口按钮使能
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                // Re-enabling the config button here pairs with disabling it after CheckTogether.
                // Only runs that reach Stop or the catch restore it.
                Btn_OneKeyConfig.Enabled = true;
            }
            catch(Exception ex)
            {
                // Any exception in the steps lands here, including one thrown during Stop's own
                // cleanup, in which case the abort and close run a second time. The cleanup
                // mirrors Stop, so the form ends in the same state as after a normal failure.
                Log.WriteLogs("异常", ex.ToString());
                Accordtxt("配置异常，请检查配置！");
                //尝试关闭设备（从未连上时没有接收线程）
                if (RSUthreadClient != null)
                {
                    RSUthreadClient.Abort();
                }
                if (RSUCloseDev())
                {
                    Accordtxt("TCP断开连接设备成功!");
                    Cbo_Road.Enabled = true;
                    //打开串口按钮使能
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                else
                {
                    Accordtxt("TCP断开连接设备失败!");
                    Cbo_Road.Enabled = true;
                    //打开串口按钮使能
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                Btn_OneKeyConfig.Enabled = true;
            } 
        }

        #endregion
        #endregion
    }
}

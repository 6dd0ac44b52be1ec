using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EtcConfig.Tests
{
    /// <summary>
    /// 每个功能一个测试：通过设计器接好的控件操作 Form1，连接进程内的 RSU 替代品
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The form reads its settings file from the working directory during construction, so the
        /// directory is switched only around the constructor. Keys absent from the file must come
        /// out at the asserted defaults.
        /// </summary>
        [Fact]
        public void Job01_StartFillsOneKeyPageFromIniAndSetsDefaults()
        {
            string dir = Rig.NewWorkDir("天线IP=127.0.0.1\r\n软件版本=01 02 03 04\r\nDebug模式=1\r\n发射功率等级=20\r\n4G域名=rsu.example\r\n信道号=\r\n");
            string old = Environment.CurrentDirectory;
            Form1 f = null;
            Rig.Ui(() =>
            {
                // Restoring the directory inside the same UI call keeps other tests from starting
                // in this directory.
                Environment.CurrentDirectory = dir;
                f = new Form1();
                Environment.CurrentDirectory = old;
            });

            Assert.Equal("127.0.0.1", Rig.Get<TextBox>("Tbx_IP", f).Text);
            Assert.Equal("01 02 03 04", Rig.Get<TextBox>("Tbx_SoftVer", f).Text);
            Assert.Equal(1, Rig.Get<ComboBox>("Cbx_OneDebugMode", f).SelectedIndex);
            Assert.Equal(20, Rig.Get<ComboBox>("Cbx_TransPow", f).SelectedIndex);
            Assert.Equal("rsu.example", Rig.Get<TextBox>("Tbx_Url4G", f).Text);
            // An empty channel value leaves the combo unselected (-1), not at index 0.
            Assert.Equal(-1, Rig.Get<ComboBox>("Cbx_OneRSUChannel", f).SelectedIndex);
            Assert.Equal("网口", Rig.Get<ComboBox>("Cbo_Road", f).Text);
            Assert.Equal(15, Rig.Get<ComboBox>("Cbx_TransPowerL", f).SelectedIndex);
            Assert.Equal(31, Rig.Get<ComboBox>("Cbx_RecPower", f).SelectedIndex);
            Assert.Equal(3, Rig.Get<ComboBox>("Cbx_TransCrlMode", f).SelectedIndex);
            Assert.Equal(10, Rig.Get<ComboBox>("Cbx_TransTime", f).SelectedIndex);
            Assert.Equal(1, Rig.Get<ComboBox>("Cbx_AntState", f).SelectedIndex);
            Assert.False(Rig.Get<Button>("Btn_Update", f).Enabled);
            Assert.Equal(6, Rig.Get<TabControl>("Page_Form1", f).TabPages.Count);
            Rig.Ui(f.Dispose);
        }

        [Fact]
        public void Job02_ConnectAndDisconnect()
        {
            Rig.Connect();
            Assert.Contains("127.0.0.1", Rig.Text("Grp_Connect"));
            int mark = Rig.Mark();
            Rig.Click("Btn_RoadClose");
            Rig.AssertLog(mark, "TCP断开连接设备成功!");

            Rig.SetText("Tbx_NetIp", "127.0.0.2");
            mark = Rig.Mark();
            Rig.Click("Btn_RoadOpen");
            Rig.AssertLog(mark, "TCP连接失败！");
            Assert.Equal("通信", Rig.Text("Grp_Connect"));

            Rig.Connect();
            mark = Rig.Mark();
            Rig.Device.Drop();
            Rig.AssertLog(mark, "TCP连接被迫断开!");
            Assert.True(Rig.Get<Control>("Btn_RoadOpen").Enabled);

            Rig.SetIndex("Cbo_Road", 0);
            Assert.True(Rig.Get<Control>("Cbo_Port").Visible);
            Assert.False(Rig.Get<Control>("Tbx_NetIp").Visible);
            Rig.SetIndex("Cbo_Road", 1);
            Assert.True(Rig.Get<Control>("Tbx_NetIp").Visible);
        }

        [Fact]
        public void Job03_SearchFindsTheRsuAndPickingFillsTheAddress()
        {
            // Search reaches only the local IPv4 addresses. Requiring every one of them to be
            // loopback ensures that only the in-process device can answer.
            Assert.All(Rig.Form.GetLocalIpv4(), ip => Assert.True(IPAddress.IsLoopback(IPAddress.Parse(ip))));
            Rig.Device.Ip = new byte[] { 127, 0, 0, 1 };
            Rig.SetText("Tbx_NetIp", "");
            int mark = Rig.Mark();
            Rig.Click("Btn_IPFind");
            Rig.AssertLog(mark, "IP地址:127.0.0.1", "子网:255.255.255.0", "MAC地址:" + string.Concat(Rig.Device.Mac.Select(b => b.ToString("X2"))), "SN号:" + Rig.Device.Sn);
            // The address box is filled after the log lines appear. This polls for up to 100 × 50
            // ms = 5 s.
            for (int t = 0; t < 100 && Rig.Text("Tbx_NetIp") == ""; t++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal("127.0.0.1", Rig.Text("Tbx_NetIp"));
        }

        [Fact]
        public void Job04_QueryAndSetRsuAddress()
        {
            Rig.Connect();
            Rig.Device.Ip = new byte[] { 10, 1, 2, 3 };
            Rig.Device.Gw = new byte[] { 10, 1, 2, 1 };
            Rig.Click("Btn_FindIP");

            Rig.WaitText("Tbx_IPAddress", "10.1.2.3");

            Rig.SetText("Tbx_IPAddress", "10.1.7.9");
            Assert.Equal("10.1.7.1", Rig.Text("Tbx_Gate"));
            int mark = Rig.Mark();
            Rig.Click("Btn_SetIP");
            Rig.AssertLog(mark, "设置IP成功");
            Assert.Equal(new byte[] { 10, 1, 7, 9 }, Rig.Device.Ip);
            Assert.Equal(new byte[] { 10, 1, 7, 1 }, Rig.Device.Gw);

            // A malformed address must send nothing. The received count is compared after a 300 ms
            // grace period.
            Rig.SetText("Tbx_IPAddress", "10.1.x.9");
            int sent = Rig.Device.Received.Count;
            Rig.Click("Btn_SetIP");
            Thread.Sleep(300);
            Assert.Equal(sent, Rig.Device.Received.Count);
            // The device address is put back because search and firmware update expect 127.0.0.1.
            Rig.Device.Ip = new byte[] { 127, 0, 0, 1 };
            Rig.Device.Gw = new byte[] { 127, 0, 0, 1 };
        }

        [Fact]
        public void Job05_VersionsSnAndPsam()
        {
            Rig.Connect();
            int mark = Rig.Mark();
            Rig.Click("Btn_AllVer");
            Rig.AssertLog(mark, "查询软件版本为：", "查询Boot版本为：", "查询硬件版本为：  02 00 00 00", "查询RSU版本成功");
            Rig.Click("Btn_FindSNNum");
            Rig.WaitText("Tbx_SN", Rig.Device.Sn);
            Rig.Click("Btn_FindPSAMNum");
            Rig.AssertLog(mark, "PSAM卡1复位成功!", "PSAM卡3未使用");
        }
    
        [Fact]
        public void Job06_AntennaOnOffAndSoftReset()
        {
            Rig.Connect();
            // The button caption decides which state is sent, so it is set to a known caption
            // first. Clicking "关闭天线" sets device state 1 and flips the caption.
            Rig.SetText("Btn_AntState", "关闭天线");
            int mark = Rig.Mark();
            Rig.Click("Btn_AntState");
            Rig.AssertLog(mark, "更改天线状态成功!");
            Assert.Equal("打开天线", Rig.Text("Btn_AntState"));
            Assert.Equal(1, Rig.Device.AntState);
            mark = Rig.Mark();
            Rig.Click("Btn_AntState");
            Rig.AssertLog(mark, "更改天线状态成功!");
            Assert.Equal("关闭天线", Rig.Text("Btn_AntState"));
            Assert.Equal(0, Rig.Device.AntState);

            Rig.Click("Btn_SoftReset");
            Rig.AssertLog(mark, "软件复位成功!", "请重新连接TCP!");
        }

        [Fact]
        public void Job07_PowerAndIntervalSetThenQuery()
        {
            Rig.Connect();
            Rig.SetIndex("Cbx_TransPowerL", 7);
            Rig.Click("Btn_SetTransPower");
            Rig.SetIndex("Cbx_RecPower", 12);
            Rig.Click("Btn_SetRecPower");
            Rig.SetIndex("Cbx_TransTime", 5);
            int mark = Rig.Mark();
            Rig.Click("Btn_SetTransTime");
            Rig.AssertLog(mark, "设置不连续交易时间成功!");
            Assert.Equal(7, Rig.Device.TransPower);
            Assert.Equal(12, Rig.Device.RecPower);

            Rig.SetIndex("Cbx_TransPowerL", 0);
            Rig.SetIndex("Cbx_RecPower", 0);
            Rig.SetIndex("Cbx_TransTime", 0);
            Rig.Click("Btn_FindTransPower");
            // WaitOne(0) does not block. It checks that the query event is already signalled when
            // the click returns.
            Assert.True(Form1.m_FindEvent.WaitOne(0));
            Rig.Click("Btn_FindRecPower");
            Rig.Click("Btn_FindTransTime");
            Rig.AssertLog(mark, "RSU发射功率等级为:7", "RSU接收功率等级为:12", "查询不连续交易时间为:5");
            Assert.Equal(7, Rig.Index("Cbx_TransPowerL"));
            Assert.Equal(12, Rig.Index("Cbx_RecPower"));
            Assert.Equal(5, Rig.Index("Cbx_TransTime"));
        }

        [Fact]
        public void Job08_TransactionParametersSetThenQuery()
        {
            Rig.Connect();
            // The device is preset to values that differ from what will be set, so each success
            // line proves a write happened.
            Rig.Device.Debug = 0;
            Rig.Device.CtrlMode = 1;
            Rig.Device.ChangeBID = 1;
            Rig.SetIndex("Cbx_RSUWorkMode", 0);
            Rig.SetIndex("Cbx_DebugMode", 1);
            Rig.SetIndex("Cbx_CheckMac2", 1);
            Rig.SetIndex("Cbx_CheckEsam", 0);
            Rig.SetIndex("Cbx_ChangeBID", 0);
            Rig.SetIndex("Cbx_TransCrlMode", 3);
            Rig.SetIndex("Cbx_UnitTradeMode", 0);
            int mark = Rig.Mark();
            Rig.Click("Btn_SetTransParam");
            Rig.AssertLog(mark, "设置控制器工作模式成功", "设置DebugMode成功", "设置CheckMac2成功", "设置CheckEsam成功", "设置BeaconID是否改变成功", "设置控制模式成功", "设置集成扣费模式成功");
            // Combo index 3 for control mode is stored on the device as 4.
            Assert.Equal(4, Rig.Device.CtrlMode);

            Rig.Click("Btn_FindTransParam");
            Rig.AssertLog(mark, "RSU工作模式：非测试模式！", "Debug模式：测试模式！", "CheckMAC2：校验！", "CheckESAM：不校验！", "ChangeBID：不改变！", "交易控制模式：网口控制器主控！", "集成扣费模式：集成国标交易模式！");
        }

        [Fact]
        public void Job09_ParameterCheckMatchesAndExports()
        {
            Rig.Connect();
            // The transmit power check compares against byte 37 of EF01, so the device power is
            // set to that byte to match.
            Rig.Device.TransPower = Rig.Device.Ef["EF01"][37];
            Rig.Device.RecPower = 31;
            Rig.Device.TransTime = 0;
            Rig.Device.Channel = 1;
            Rig.Device.State4G = 0;
            Rig.Device.Port4G = 8080;
            Rig.Device.Url4G = "iot.example";
            Rig.SetText("Tbx_4GPort", "8080");
            Rig.SetText("Tbx_4GUrl", "iot.example");
            string csv = Path.Combine(Rig.WorkDir, "参数匹配结果.csv");
            File.Delete(csv);
            int mark = Rig.Mark();
            Rig.Click("Btn_ValueCheck");
            Rig.AssertLog(mark, "MAC匹配成功!", "SN号匹配成功!", "发射功率匹配成功!", "接收功率等级匹配成功!", "不连续交易时间匹配成功!", "通信信道号匹配成功!", "查询交易参数匹配成功!", "4G端口匹配成功!", "4G域名匹配成功!", "4G去激活匹配成功!", "Excel生成完成！");
            ListView rows = Rig.Get<ListView>("CheckListView");
            // There are ten rows in a fixed order, from MAC at row 0 to 4G activation state at row
            // 9.
            Assert.Equal(10, rows.Items.Count);
            Assert.Equal("MAC", rows.Items[0].Text);
            Assert.Equal("4G激活状态", rows.Items[9].Text);
            Assert.All(rows.Items.Cast<ListViewItem>(), item => Assert.Equal("匹配", item.SubItems[1].Text));
            Assert.True(File.Exists(csv));

            // 发射功率与出厂标定不同，接收功率查询无应答（等级超出 0–31）：各自记为不匹配，其后各行不错位
            Rig.Device.TransPower = 3;
            // Level 40 is outside 0–31, so the query gets no reply. That row must still be
            // written, as a mismatch, so the later rows stay in place.
            Rig.Device.RecPower = 40;
            mark = Rig.Mark();
            Rig.Click("Btn_ValueCheck");
            Rig.AssertLog(mark, "发射功率匹配失败!", "接收功率等级查询失败!", "Excel生成完成！");
            string[] results = null;
            Rig.Ui(() => results = rows.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray());
            // Rows 2 and 3 are transmit and receive power. Every other row must still match.
            Assert.Equal(new[] { "匹配", "匹配", "不匹配", "不匹配", "匹配", "匹配", "匹配", "匹配", "匹配", "匹配" }, results);
            // Receive power is restored for later tests.
            Rig.Device.RecPower = 31;
        }

        [Fact]
        public void Job10_Erase1280Area()
        {
            Rig.Connect();
            // Nonzero fill patterns (128 and 240 bytes) make a successful erase visible as all
            // zeros.
            Rig.Device.Ef["EF02"] = Enumerable.Repeat((byte)0x5A, 128).ToArray();
            Rig.Device.Ef["EF03"] = Enumerable.Repeat((byte)0xA5, 240).ToArray();
            int mark = Rig.Mark();
            Rig.Click("Btn_Crash");
            Rig.AssertLog(mark, "1280 EF02 擦除成功!", "1280 EF03 擦除成功!");
            Assert.All(Rig.Device.Ef["EF02"].Concat(Rig.Device.Ef["EF03"]), b => Assert.Equal(0, b));
        }

        [Fact]
        public void Job11_FirmwareUpdate()
        {
            Rig.Connect();
            Rig.Device.Ip = new byte[] { 127, 0, 0, 1 };
            // Bytes 0 and 1 (9, 8) become the first two bytes of the software version reported
            // after the update ("09 08 02 03").
            byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
            image[0] = 9;
            image[1] = 8;
            // The file name must start with "WER-". "test.bin" below is rejected as the wrong
            // update type.
            string path = Path.Combine(Rig.WorkDir, "WER-test.bin");
            File.WriteAllBytes(path, image);
            Rig.ClickAsync("Btn_OpenFile");
            Rig.ChooseFile(path);
            Rig.WaitText("Tbx_FileRoad", path);
            // The progress maximum is derived from the file length: 1000 bytes gives 5.
            Assert.Equal(5, Rig.Get<ProgressBar>("Prg_Update").Maximum);
            int mark = Rig.Mark();
            Rig.Click("Btn_Update");
            Rig.AssertLog(mark, "程序更新成功");
            Assert.Equal(image, Rig.Device.Files["firmware.bin"]);
            Rig.Click("Btn_AllVer");
            Rig.AssertLog(mark, "查询软件版本为：  09 08 02 03");

            // 串口未打开：请求发送一再失败后放弃，按钮恢复
            Rig.SetIndex("Cbo_Road", 0);
            Rig.Click("Btn_Update");
            Rig.WaitText("Btn_Update", "更新");
            Rig.SetIndex("Cbo_Road", 1);

            string bad = Path.Combine(Rig.WorkDir, "test.bin");
            File.WriteAllBytes(bad, image);
            Rig.ClickAsync("Btn_OpenFile");
            Rig.ChooseFile(bad);
            Assert.Equal("读取文件与更新类型不符！", Rig.CloseMessageBox());
            string big = Path.Combine(Rig.WorkDir, "WER-big.bin");
            // 131073 bytes is 128 × 1024 + 1, one byte over the limit.
            File.WriteAllBytes(big, new byte[131073]);
            Rig.ClickAsync("Btn_OpenFile");
            Rig.ChooseFile(big);
            Assert.Equal("文件大小超过128kb!", Rig.CloseMessageBox());
        }

        [Fact]
        public void Job12_OneKeyConfiguration()
        {
            string dir = Path.Combine(Rig.WorkDir, "onekey");
            Directory.CreateDirectory(dir);
            byte[] image = Enumerable.Range(0, 450).Select(i => (byte)(i * 7)).ToArray();
            image[0] = 0x0A;
            image[1] = 0x0B;
            image[2] = 0x0C;
            image[3] = 0x0D;
            File.WriteAllBytes(Path.Combine(dir, "WER-onekey.bin"), image);
            foreach (string cert in new[] { "ca.pem", "key.pem", "证书.pem" })
            {
                File.WriteAllText(Path.Combine(dir, cert), cert + new string('x', 600));
            }
            // Worked values: 天线编号 000000000123 is packed as six bytes 00 00 00 00 01 23. 停车场编号
            // 0102 plus 车道编号 7 gives 01 02 00 00 00 07.
            string keys = "天线IP=127.0.0.1\r\n更新路径=" + Path.Combine(dir, "WER-onekey.bin") + "\r\n软件版本=0A 0B 0C 0D\r\n"
                + "Debug模式=1\r\nCheckMac2=1\r\nCheckEsam=0\r\nRSU工作模式=0\r\nChangeBID=0\r\n交易控制模式=3\r\n集成扣费模式=0\r\n"
                + "发射功率等级=9\r\n接收功率等级=30\r\n不连续交易时间=3\r\n调制系数=7\r\n天线状态=1\r\nBeaconID=AA BB CC DD\r\n信道号=0\r\n是否发送SetMMI=\r\n"
                + "4G端口号=8081\r\n4G域名=rsu.example\r\n天线编号=000000000123\r\n"
                + "4G CA证书路径=" + Path.Combine(dir, "ca.pem") + "\r\n4G Key证书路径=" + Path.Combine(dir, "key.pem") + "\r\n4G Cert证书路径=" + Path.Combine(dir, "证书.pem") + "\r\n"
                + "4G激活=1\r\n商圈编号=A1\r\n商户编号=M22\r\n站点编号=S333\r\n场景类型=1\r\n出入场标识=2\r\n车辆识别方式=3\r\n站点名称=Station\r\n合作方标识=4\r\n"
                + "油站ID=123456\r\n停车场编号=0102\r\n车道编号=7\r\n接口IP地址=127.0.0.1\r\n接口端口号=8082\r\n接口=api\r\n";
            string ini = Path.Combine(Rig.NewWorkDir(keys), "天线一键配置参数.ini");

            // 连不上时一键配置停止，按钮恢复可用
            Rig.Connect();
            Rig.Click("Btn_RoadClose");
            Rig.SetText("Tbx_IP", "127.0.0.2");
            int mark = Rig.Mark();
            Rig.Click("Btn_OneKeyConfig");
            Rig.AssertLog(mark, "TCP断开连接设备失败!");
            for (int t = 0; t < 3000 && !Rig.Get<Control>("Btn_OneKeyConfig").Enabled; t += 50)
            {
                Thread.Sleep(50);
            }
            Assert.True(Rig.Get<Control>("Btn_OneKeyConfig").Enabled);

            mark = Rig.Mark();
            // Choosing a file that is not the settings file is rejected with a type-mismatch line.
            Rig.ClickAsync("Btn_Import");
            Rig.ChooseFile(Path.Combine(dir, "ca.pem"));
            Rig.AssertLog(mark, "读取文件与更新类型不符！");
            Rig.ClickAsync("Btn_Import");
            Rig.ChooseFile(ini);
            Rig.WaitText("Tbx_SoftVer", "0A 0B 0C 0D");

            Rig.SetText("Tbx_UpdateFileRoad", "");
            // Double-clicking an empty path box opens the file chooser.
            Rig.DoubleClickAsync("Tbx_UpdateFileRoad");
            Rig.ChooseFile(Path.Combine(dir, "WER-onekey.bin"));
            Rig.WaitText("Tbx_UpdateFileRoad", Path.Combine(dir, "WER-onekey.bin"));
            Rig.SetText("Tbx_CACert", "");
            Rig.DoubleClickAsync("Tbx_CACert");
            Rig.ChooseFile(Path.Combine(dir, "ca.pem"));
            Rig.WaitText("Tbx_CACert", Path.Combine(dir, "ca.pem"));

            Assert.All(Rig.Form.GetLocalIpv4(), ip => Assert.True(IPAddress.IsLoopback(IPAddress.Parse(ip))));
            Rig.Device.Ip = new byte[] { 127, 0, 0, 1 };
            mark = Rig.Mark();
            // The device is located by search first. This first run depends on it, while the
            // second run below does not.
            Rig.Click("Btn_IPFind");
            Rig.AssertLog(mark, "SN号:" + Rig.Device.Sn);
            Rig.Connect();
            lock (Rig.Device)
            {
                // Clearing here makes the order check at the end see the first run's commands
                // first, because FindIndex takes the earliest match.
                Rig.Device.Received.Clear();
            }
            mark = Rig.Mark();
            Rig.Click("Btn_OneKeyConfig");
            // The failure message carries the log written since the mark.
            Assert.True(Rig.WaitLog(mark, "一键配置成功!", 60000), Rig.Since(mark));
            Rig.AssertLog(mark, "程序更新成功", "配置4G证书成功!", "TCP断开连接设备成功!");

            // 不再搜索，第二次一键配置：设备重启的上线通知与上次相同，仍须等到
            Rig.Connect();
            mark = Rig.Mark();
            Rig.Click("Btn_OneKeyConfig");
            Assert.True(Rig.WaitLog(mark, "一键配置成功!", 60000), Rig.Since(mark));
            Rig.AssertLog(mark, "TCP断开连接设备成功!");

            Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, Rig.Device.SoftVer);
            // Expected values, all taken from the settings file: transmit 9, receive 30, interval
            // 3, modulation 7, channel 0, 4G port 8081, 4G active 1.
            Assert.Equal(new[] { 9, 30, 3, 7, 0, 8081, 1 }, new[] { Rig.Device.TransPower, Rig.Device.RecPower, Rig.Device.TransTime, Rig.Device.Moddepth, Rig.Device.Channel, Rig.Device.Port4G, Rig.Device.State4G });
            Assert.Equal("rsu.example", Rig.Device.Url4G);
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0xDD }, Rig.Device.BeaconId);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0x01, 0x23 }, Rig.Device.RsuNo);
            Assert.Equal(new[] { "ca.pem", "key.pem", "证书.pem" }, Rig.Device.CertNames);
            Assert.Equal("证书.pem" + new string('x', 600), System.Text.Encoding.UTF8.GetString(Rig.Device.Files["证书.pem"]));
            Assert.Equal("123456", System.Text.Encoding.ASCII.GetString(Rig.Device.GasId));
            Assert.Equal(new byte[] { 0x01, 0x02, 0, 0, 0, 7 }, Rig.Device.TrafficSch);
            Assert.Equal("api", Rig.Device.InterfaceName);

            // These command prefixes must all appear, and their first occurrences must come in
            // this order.
            string[] order = { "ED D3", "EA A2", "EA A3", "EA A4", "EA A6", "EA DD", "EA A5", "EA A1", "EA D5", "EA D7", "EA C5", "51 03", "EA D3", "EA DB", "EA D9",
                "5A 43", "5A 44", "DE A3 03", "DE A0", "EA FC 00", "6D 01", "6D 03", "77 01", "EA BB" };
            string[] received;
            lock (Rig.Device)
            {
                received = Rig.Device.Received.ToArray();
            }
            int[] at = order.Select(o => Array.FindIndex(received, r => r.StartsWith(o))).ToArray();
            Assert.DoesNotContain(-1, at);
            Assert.Equal(at.OrderBy(i => i), at);
            // No command beginning EA C7 may be sent in either run.
            Assert.DoesNotContain(received, r => r.StartsWith("EA C7"));
        }

        [Fact]
        public void Job13_Diagnostics()
        {
            Rig.Connect();
            Rig.Device.Files["readme.txt"] = new byte[0];
            Rig.Device.Files["说明.txt"] = System.Text.Encoding.ASCII.GetBytes("hello rsu");
            Rig.SetText("Tbx_ReadPath", "/");
            Rig.SetText("Tbx_ReadFile", "说明.txt");
            int mark = Rig.Mark();
            Rig.Click("Btn_ReadPath");
            Rig.AssertLog(mark, "readme.txt");
            Rig.Click("Btn_ReadFile");
            Rig.AssertLog(mark, "hello rsu");

            // With no port selected, the read is refused with a prompt.
            Rig.SetIndex("Cbx_ReadW5500_Port", -1);
            Rig.Click("Btn_ReadW5500");
            Rig.AssertLog(mark, "请选择端口号！");
            Rig.SetIndex("Cbx_ReadW5500_Port", 2);
            Rig.SetIndex("Cbx_ReadW5500_Reg", 3);
            Rig.Click("Btn_ReadW5500");
            Rig.AssertLog(mark, "port=2 reg=3 value=");
        }

        [Fact]
        public void Job14_Servers()
        {
            Rig.Connect();
            Rig.SetText("Tbx_AccountIP", "127.0.0.1");
            Rig.SetText("Tbx_AccountPort", "9001");
            int mark = Rig.Mark();
            Rig.Click("Btn_SetAccount");
            Rig.AssertLog(mark, "设置服务器参数地址成功!");
            Rig.SetText("Tbx_AccountIP", "");
            Rig.SetText("Tbx_AccountPort", "");
            Rig.Click("Btn_FindAccount");
            Rig.WaitText("Tbx_AccountPort", "9001");
            Assert.Equal("127.0.0.1", Rig.Text("Tbx_AccountIP"));

            Rig.SetText("Tbx_CloudIP", "127.0.0.1");
            Rig.SetText("Tbx_CloudPort", "9002");
            Rig.Click("Btn_SetCloud");
            Rig.Click("Btn_CloudCon");
            Rig.Click("Btn_FindCloud");
            Rig.AssertLog(mark, "FF FF 08 6B 0A 7F 00 00 01 23 2A");
            Assert.True(Rig.Device.CloudConnected);
            Rig.Click("Btn_CloudDisCon");
            Rig.AssertLog(mark, "FF FF 08 6B 0C");
            Assert.False(Rig.Device.CloudConnected);

            Rig.SetText("Tbx_MQTTLogin", "user1");
            Rig.SetText("Tbx_MQTTPassword", "pass1");
            Rig.Click("Btn_SetMQTTPara");
            Rig.Click("Btn_FindMQTTPara");
            Rig.Click("Btn_FindMQTTConState");
            Rig.AssertLog(mark, "设置MQTT账号密码成功!", "MQTT账号为：user1", "MQTT密码为：pass1", "MQTT已连接！");
            // 17 characters exceeds the 16-character limit. The set is refused and the device
            // keeps "user1".
            Rig.SetText("Tbx_MQTTLogin", new string('u', 17));
            Rig.Click("Btn_SetMQTTPara");
            Rig.AssertLog(mark, "账号密码长度错误（最多16）!");
            Assert.Equal("user1", Rig.Device.MqttLogin);
        }

        [Fact]
        public void Job15_LogBoxClearSaveAndScroll()
        {
            // After appending, the caret must sit at the end of the text so the box stays scrolled
            // to the newest line.
            Rig.Ui(() => Rig.Form.Accordtxt("日志测试行"));
            RichTextBox box = Rig.Get<RichTextBox>("richTextBox");
            int caret = 0, length = 0;
            Rig.Ui(() => { caret = box.SelectionStart; length = box.TextLength; });
            Assert.Equal(length, caret);
            Rig.Ui(() => Rig.Get<ToolStripMenuItem>("保存日志ToolStripMenuItem").PerformClick());
            // Saved logs go under 日志 in the working directory, in the system default encoding.
            Assert.Contains(Directory.GetFiles(Path.Combine(Rig.WorkDir, "日志"), "*.txt", SearchOption.AllDirectories),
                file => File.ReadAllText(file, System.Text.Encoding.Default).Contains("日志测试行"));
            // 日志目录建不成（同名文件占着）：保存日志失败，但程序不因此崩溃
            string blocked = Rig.NewWorkDir("");
            File.WriteAllText(Path.Combine(blocked, "日志"), "");
            Rig.Ui(() =>
            {
                Environment.CurrentDirectory = blocked;
                Rig.Get<ToolStripMenuItem>("保存日志ToolStripMenuItem").PerformClick();
                Environment.CurrentDirectory = Rig.WorkDir;
            });

            Rig.Ui(() => Rig.Get<ToolStripMenuItem>("RichTextBox_Clear").PerformClick());
            Assert.Equal("", Rig.Log);
        }

        [Fact]
        public void Job16_TradePort()
        {
            Rig.Connect();
            lock (Rig.Device)
            {
                Rig.Device.Received.Clear();
            }
            int mark = Rig.Mark();
            Rig.Click("Btn_TradePortCon");
            // Opening the trade port sends C0, C2 and C1 frames to the device. Those frames arrive
            // after the log lines, hence the 300 ms wait below.
            Rig.AssertLog(mark, "TCP连接成功！", "接收到B2心跳帧", "发送指令： FF FF 80 C1 01 02 03 04");
            Assert.Equal("关闭", Rig.Text("Btn_TradePortCon"));
            Thread.Sleep(300);
            lock (Rig.Device)
            {
                Assert.Contains(Rig.Device.Received, r => r.StartsWith("C0 "));
                Assert.Contains("C2 01 02 03 04 80", Rig.Device.Received);
                Assert.Contains("C1 01 02 03 04 00 00 00 00 00 00 00 00", Rig.Device.Received);
            }
            Rig.Click("Btn_TradePortCon");
            Rig.AssertLog(mark, "TCP断开连接设备成功!");
            Rig.WaitText("Btn_TradePortCon", "连接");

            Rig.Click("Btn_TradePortCon");
            Rig.WaitText("Btn_TradePortCon", "关闭");
            mark = Rig.Mark();
            Rig.Device.Drop();
            // Dropping the device side reports the loss on both the trade port and the main
            // connection.
            Rig.AssertLog(mark, "TCP交易端口连接被迫断开!", "TCP连接被迫断开!");
            Rig.WaitText("Btn_TradePortCon", "连接");
        }

        [Fact]
        public void Job17_TimeRequestAnsweredOnConnect()
        {
            Rig.Connect();
            // The timestamp is cleared so that only a time answer sent on this reconnect counts.
            // It must arrive within 3 s and match the local clock within -2 to 5 s.
            Rig.Device.LastToolTime = DateTime.MinValue;
            Rig.Click("Btn_RoadClose");
            Rig.Connect();
            for (int t = 0; t < 3000 && Rig.Device.LastToolTime == DateTime.MinValue; t += 50)
            {
                Thread.Sleep(50);
            }
            Assert.InRange((DateTime.Now - Rig.Device.LastToolTime).TotalSeconds, -2, 5);
        }
    }
}

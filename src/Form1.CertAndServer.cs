/*
 * Runs a roadside unit from the form over its current link: a one-key program update, a
 * certificate replacement, and button handlers that build short command frames and pass them to
 * DataSend. Each frame is built in a 128-byte buffer, and an index counts the bytes written; that
 * count becomes the send length. The methods here send and then wait, with timeouts, on shared
 * events (m_WaitEvent, m_SetEvent, m_FindEvent) that other threads set, and several handlers
 * ignore the wait's result. The update and certificate paths both write g_SPEMFilenameBuf and
 * g_pemnumelen, and each resets its events before starting its worker thread.
 */
using CCWin;
using System;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Net;
using System.Net.NetworkInformation;


namespace EtcConfig
{
    public partial class Form1 : Skin_Color
    {
        /// <summary>
        /// Checks that the selected file is a roadside-unit image, loads it into the shared buffers
        /// and starts the update thread. It then waits for the update and restart, and reconnects
        /// over TCP. Returns true only when the reconnect is seen within the polling window.
        /// </summary>
        public bool OneKeyConfigUpdate()
        {
            try
            {
                int nTimeOut = 0;
                //读取更新文件
                if (g_ShowFilePath.Contains("WER-") == true)  //判断是否是路侧设备程序,更新文件名含有WER-  
                {
                    // The file name is encoded with the system default code page and copied into
                    // g_SPEMFilenameBuf, with its byte count in g_pemnumelen; SetCert writes the
                    // same two fields, so the later call wins.
                    string fileName = System.IO.Path.GetFileName(g_ShowFilePath);
                    byte[] fileNameBytes = System.Text.Encoding.Default.GetBytes(fileName);
                    g_pemnumelen = fileNameBytes.Length;
                    Array.Copy(fileNameBytes, g_SPEMFilenameBuf, g_pemnumelen);
                    // The size check runs after the read, so g_SFileBuf and g_fileLength already
                    // hold the new file even when it is rejected below.
                    g_SFileBuf = File.ReadAllBytes(g_ShowFilePath);
                    g_fileLength = g_SFileBuf.Length;
                    if (g_fileLength > FSIZE)  //128K
                    {
                        Accordtxt("文件大小超过128kb!");
                        return false;
                    }
                    // Block count is the file length divided by BLOCKSIZE, rounded up; for
                    // example, with a block size of 200, a 3100-byte file gives 15 full blocks
                    // plus 1 partial block, so 16 blocks.
                    g_total_block = g_fileLength / BLOCKSIZE;
                    if ((g_fileLength % BLOCKSIZE) > 0)  //取整加一
                        g_total_block++;
                    //开始更新后的进度条，以更新包的块的数目决定
                    Prg_Update.Maximum = g_total_block;
                    Prg_Update.Value = 0;
                    Prg_Update.Step = 1;
                    this.Btn_Update.Enabled = true;
                }
                else
                {
                    Accordtxt("读取文件与更新类型不符!");
                    return false;
                }

                //enter update
                this.Btn_Update.Text = "停止更新";
                // The three events are reset before the update thread starts, so a signal left
                // over from an earlier run cannot be taken as part of this one.
                m_CommRecvEvent.Reset();
                m_RequestEvent.Reset();
                m_FinishEvent.Reset();
                // The worker is a background thread, so it does not keep the process alive on
                // exit; the waits below block whichever thread called this method.
                TDUpdate = new Thread(UpdateThread);
                TDUpdate.IsBackground = true;
                TDUpdate.Start();
                //等待盘古更新完成以及自动重启
                if (m_WaitEvent.WaitOne(300000, true))
                {
                    // The event is reset between the two stages so the second wait needs a new
                    // signal instead of returning at once on the first; the worst case is 300 s +
                    // 180 s + the 7 s pause = 487 s.
                    m_WaitEvent.Reset();
                    if (m_WaitEvent.WaitOne(180000, true))//等待3分钟
                    {
                        System.Threading.Thread.Sleep(7000);
                    }
                    else
                    {
                        // A timeout in the second stage returns false without a message, unlike
                        // the first stage.
                        return false;
                    }
                }
                else
                {
                    Accordtxt("程序更新超时!");
                    return false;
                }

                // A reconnect is only tried when an IP has been entered; otherwise the update
                // counts as failed even if it succeeded on the device.
                if (Tbx_NetIp.Text != "")
                {
                    try
                    {
                        // This try only covers creating and starting the thread; a failed
                        // connection is detected by the polling loop below.
                        ThreadConnect = new Thread(ThreadToConnect);
                        ThreadConnect.IsBackground = true;
                        ThreadConnect.Start();
                    }
                    catch (Exception ex)
                    {
                        Cbo_Road.Enabled = true;
                        Accordtxt("TCP连接失败!");
                        Log.WriteLogs("异常", ex.ToString());
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                        return false;
                    }
                    while (true)
                    {
                        // Success is read from Btn_RoadOpen becoming disabled; nTimeOut reaches 10
                        // on the tenth check after nine 100 ms sleeps, so the window is about 900
                        // ms.
                        if (Btn_RoadOpen.Enabled == false)
                            break;
                        nTimeOut++;
                        if (nTimeOut >= 10)
                        {
                            Accordtxt("TCP连接失败!");
                            return false;
                        }
                        Thread.Sleep(100);
                    }
                }
                else
                {
                    Accordtxt("请先设置连接!");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                Accordtxt("配置异常，请检查配置！");
                // Any exception in the steps above aborts the client thread and closes the device;
                // both branches restore the same controls and only the message differs.
                RSUthreadClient.Abort();
                if (RSUCloseDev() == true)
                {
                    Accordtxt("TCP断开连接设备成功!");
                    Cbo_Road.Enabled = true;
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                else
                {
                    Accordtxt("TCP断开连接设备失败!");
                    Cbo_Road.Enabled = true;
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
                // Btn_OneKeyConfig is re-enabled only on this exception path.
                Btn_OneKeyConfig.Enabled = true;
                return false;
            }
        }

        #region 证书上传参数设置
        /// <summary>
        /// Replaces the device certificate in three acknowledged steps: the worker must signal
        /// m_WaitEvent, then a delete and an upload must each be acknowledged on m_SetEvent, each
        /// within 5 s, so the worst case is about 15 s; true only when all three arrive.
        /// </summary>
        public bool SetCert(string CertPath)
        {
            try
            {
                // One 128-byte buffer and length are reused for both commands; DataGroup fills
                // them by reference.
                byte[] sendbuf = new byte[128];
                int length = 0;
                string fileName = System.IO.Path.GetFileName(CertPath);
                byte[] fileNameBytes = System.Text.Encoding.Default.GetBytes(fileName);
                g_pemnumelen = fileNameBytes.Length;
                Array.Copy(fileNameBytes, g_SPEMFilenameBuf, g_pemnumelen);
                g_SPEMFileBuf = File.ReadAllBytes(CertPath);
                g_PEMLength = g_SPEMFileBuf.Length;
                // The limit is 20480 bytes, and this failure is shown in a message box rather than
                // through Accordtxt.
                if (g_PEMLength > 20480)  //20k
                {
                    MessageBox.Show("文件大小超过20kb!");
                    return false;
                }
                // All four events are reset before the worker starts so no earlier signal counts
                // for this run.
                m_PRequestEvent.Reset();
                m_PCommRecvEvent.Reset();
                m_PFinishEvent.Reset();
                m_WaitEvent.Reset();
                PEMRev = new Thread(() => PEMRevThread(222, 255, 160, 161, 162));
                PEMRev.IsBackground = true;
                PEMRev.Start();
                if (m_WaitEvent.WaitOne(5000, true))
                {
                    // g_CertRecFlag is set before the send, so it already holds the step's value
                    // when a reply can arrive.
                    g_CertRecFlag = 2;//删除证书
                    m_SetEvent.Reset();
                    DataGroup.DelCert(ref sendbuf, ref length);
                    DataSend(sendbuf, length, "");
                    if (m_SetEvent.WaitOne(5000, true))
                    {
                        g_CertRecFlag = 1;//上传证书
                        // Resetting again between delete and upload keeps the delete
                        // acknowledgment from ending the upload wait.
                        m_SetEvent.Reset();
                        // The upload call is given only the file name bytes and their length;
                        // g_SPEMFileBuf is not passed here.
                        DataGroup.UploadCert(ref sendbuf, ref length, g_pemnumelen, g_SPEMFilenameBuf);
                        DataSend(sendbuf, length, "");//这里未写发送的十六进制
                        if (m_SetEvent.WaitOne(5000, true))
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
                return false;
            }
        }
        #endregion

        #region PSAM信息查询
        private void Btn_FindPSAMNum_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                // 组织发送数据
                int nIndex = 0;
                // A two-byte frame with no payload.
                sendbuf[nIndex++] = 0xea;
                sendbuf[nIndex++] = 0xf4;
                DataSend(sendbuf, nIndex, "查询PSAM信息");
                //等待设备的回应
                if (m_FindEvent.WaitOne(2000, true))
                {
                    //如果回应了，由于消息已经在线程中处理了，这里什么也不做
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion
       
        #region 文件目录查询
        private void Btn_ReadPath_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset before sending so that only a signal raised after this request ends the
                // wait.
                m_FindEvent.Reset();
                string path;
                byte[] sendbuf = new byte[128];
                // 组织发送数据
                int nIndex = 0;
                int i = 0;
                // 得到要访问的地址
                path = Tbx_ReadPath.Text;
                // Frame layout is two command bytes, one length byte, then the UTF-8 path; for
                // "/a" it is 01 03 02 2F 61 and nIndex ends at 5.
                sendbuf[nIndex++] = 0x01;
                sendbuf[nIndex++] = 0x03;
                byte[] t = System.Text.Encoding.UTF8.GetBytes(path);  //字符串转字节数组
                // The length is one byte; a path longer than 125 bytes runs past the 128-byte
                // buffer, which throws and is caught and logged with nothing sent.
                sendbuf[nIndex++] = (byte)t.Length;
                for (i = 0; i < t.Length; i++)
                {
                    sendbuf[nIndex++] = t[i];
                }
                DataSend(sendbuf, nIndex, "查询当前目录所有文件");
                //等待设备的回应
                if (m_FindEvent.WaitOne(2000, true))
                {
                    //如果回应了，由于消息已经在线程中处理了，这里什么也不做
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion   

        #region 文件内容查询
        private void Btn_ReadFile_Click(object sender, EventArgs e)
        {
            try
            {
                m_FindEvent.Reset();
                string path;
                byte[] sendbuf = new byte[128];
                // 组织发送数据
                int nIndex = 0;
                int i = 0;
                // 得到要访问的地址
                path = Tbx_ReadFile.Text;
                // Same layout as the directory query, with 0x04 as the second byte and the file
                // path as payload.
                sendbuf[nIndex++] = 0x01;
                sendbuf[nIndex++] = 0x04;
                byte[] t = System.Text.Encoding.UTF8.GetBytes(path);
                sendbuf[nIndex++] = (byte)t.Length;
                for (i = 0; i < t.Length; i++)
                {
                    sendbuf[nIndex++] = t[i];
                }
                DataSend(sendbuf, nIndex, "查询当前文件内容为：");
                //等待设备的回应
                if (m_FindEvent.WaitOne(2000, true))
                {
                    //如果回应了，由于消息已经在线程中处理了，这里什么也不做
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        #region 查询W5500标志位
        private void Btn_ReadW5500_Click(object sender, EventArgs e)
        {
            try
            {
                m_FindEvent.Reset();
                byte[] sendbuf = new byte[128];
                // 组织发送数据
                int nIndex = 0;
                int iport = 0;
                int ireg = 0;
                //得到端口及寄存器
                iport = Cbx_ReadW5500_Port.SelectedIndex;
                ireg = Cbx_ReadW5500_Reg.SelectedIndex;
                string readport = Cbx_ReadW5500_Port.Text;
                string readreg = Cbx_ReadW5500_Reg.Text;
                if (readport == "")
                {
                    Accordtxt("请选择端口号！");
                    return;
                }
                if (readreg == "")
                {
                    Accordtxt("请选择寄存器名称！");
                    return;
                }
                // Five-byte frame: 01 05, port index, a zero byte, register index; port index 2
                // and register index 3 give 01 05 02 00 03.
                sendbuf[nIndex++] = 0x01;
                sendbuf[nIndex++] = 0x05;
                sendbuf[nIndex++] = (byte)iport;
                sendbuf[nIndex++] = 0x00;
                sendbuf[nIndex++] = (byte)ireg;
                DataSend(sendbuf, nIndex, "查询寄存器标志位");
                //等待设备的回应
                if (m_FindEvent.WaitOne(2000, true))
                {
                    //如果回应了，由于消息已经在线程中处理了，这里什么也不做
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        #endregion

        #region 参数查询与设置按钮响应函数

        //设置服务器账分地址
        private void Btn_SetAccount_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                // DataGroup encodes the address and port text; an invalid entry throws there and
                // is only logged.
                DataGroup.SetAccountAddr(ref sendbuf, ref nIndex, Tbx_AccountIP.Text, Tbx_AccountPort.Text);
                DataSend(sendbuf, nIndex, "设置服务器参数地址");
                // The user is told to reconnect; only when the link is the "网口" option are the
                // buttons reset so the connection can be opened again, and other links keep their
                // button state.
                Accordtxt("请重新连接TCP!");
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
        //查询服务器参数地址
        private void Btn_FindAccount_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                // Fire-and-forget query: nothing waits for the reply here.
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x01;
                DataSend(sendbuf, nIndex, "查询服务器参数地址");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        //设置云服务器地址
        private void Btn_SetCloud_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                // Same flow as the account address setter, with the cloud address fields.
                DataGroup.SetCloudAddr(ref sendbuf, ref nIndex, Tbx_CloudIP.Text, Tbx_CloudPort.Text);
                DataSend(sendbuf, nIndex, "设置云服务器参数地址");
                Accordtxt("请重新连接TCP!");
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

        //查询云服务器参数地址
        private void Btn_FindCloud_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x0a;
                DataSend(sendbuf, nIndex, "查询云服务器参数地址");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        //云服务器设置及连接
        private void Btn_CloudCon_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                // 得到要访问的地址
                byte[] ipByte = IPAddress.Parse(Tbx_CloudIP.Text).GetAddressBytes();
                int port = Convert.ToInt32(Tbx_CloudPort.Text);
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x0b;
                // The address bytes are copied as parsed: 4 for IPv4, so that frame is 2 + 4 + 2 =
                // 8 bytes.
                Array.Copy(ipByte, 0, sendbuf, nIndex, ipByte.Length);
                nIndex += ipByte.Length;
                // The port goes high byte first; 8080 is 0x1F90 and is sent as 1F 90, and only the
                // low 16 bits of a larger value are kept.
                sendbuf[nIndex++] = (byte)((port >> 8) & 0xff);
                sendbuf[nIndex++] = (byte)(port & 0xff);
                DataSend(sendbuf, nIndex, "云服务器设置及连接");
                Accordtxt("请重新连接TCP!");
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

        //云服务器断开
        private void Btn_CloudDisCon_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x0c;
                DataSend(sendbuf, nIndex, "云服务器断开");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        //MQTT设置接口
        private void Btn_SetMQTTPara_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                // ASCII encoding gives one byte per character and turns non-ASCII characters into
                // '?', so the lengths below are character counts.
                byte[] LoginByte = System.Text.Encoding.ASCII.GetBytes(Tbx_MQTTLogin.Text);//字符串转ASCII码
                byte[] PassWordByte = System.Text.Encoding.ASCII.GetBytes(Tbx_MQTTPassword.Text);//字符串转ASCII码
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x06;
                // The check comes after the header bytes are written, but returning here sends
                // nothing; at most the frame is 2 + 2 + 16 + 16 = 36 bytes.
                if (LoginByte.Length > 16 || PassWordByte.Length > 16)
                {
                    Accordtxt("账号密码长度错误（最多16）!");
                    return;
                }
                // Both lengths come before both strings; login "abc" and password "12345" give 5B
                // 06 03 05, then the 8 text bytes, for 12 bytes.
                sendbuf[nIndex++] = (byte)LoginByte.Length;
                sendbuf[nIndex++] = (byte)PassWordByte.Length;
                Array.Copy(LoginByte, 0, sendbuf, nIndex, LoginByte.Length);
                nIndex += LoginByte.Length;
                Array.Copy(PassWordByte, 0, sendbuf, nIndex, PassWordByte.Length);
                nIndex += PassWordByte.Length;
                DataSend(sendbuf, nIndex, "设置接口参数");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        //查询MQTT账号密码
        private void Btn_FindMQTTPara_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x07;
                DataSend(sendbuf, nIndex, "查询MQTT账号密码");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        //查询MQTT连接状态
        private void Btn_FindMQTTConState_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendbuf = new byte[128];
                int nIndex = 0;
                sendbuf[nIndex++] = 0x5b;
                sendbuf[nIndex++] = 0x08;
                DataSend(sendbuf, nIndex, "查询MQTT连接状态");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and the
            // base form always finishes its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

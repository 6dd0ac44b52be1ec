/*
 * Turns device reply frames into log messages and shared state, and draws the window's group-box
 * borders. Parse_5A, Parse_61, Parse_6B and Parse_7D switch on a sub-command byte at buff[4].
 * Parse_87 reads a status and values directly. Most replies carry a status from buff[5] onward,
 * and the handlers pass a readable line to Accordtxt. Some replies store values in fields
 * (g_4Gport, g_4GUrl, g_SIM, g_4GOKflag) or text boxes first and then call Set on an event field
 * such as m_SetEvent or m_FindEvent, so the value is in place before the signal. Every method
 * wraps its body in try/catch and passes exceptions to Log.WriteLogs under the tag 异常 instead of
 * rethrowing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Threading;


namespace EtcConfig
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class Form1 : CCWin.Skin_Color
    {
        /// <summary>
        /// 解析文件下标指令函数
        /// </summary>
        /// <param name="buff">网络接收到的数据</param>
        /// <param name="clen">数据长度</param>
        public void Parse_5A(byte[] buff, int clen)           //P2协议5A
        {
            // Offsets assume buff[4] is the reply's sub-command and buff[5] its status byte, where
            // 0x00 means success for most cases; clen is not read in this method. A frame too
            // short for the offset a case reads throws IndexOutOfRangeException, and the catch at
            // the end logs it without any Accordtxt message.
            try
            {
                // Sub-command values with no listed case reach default and produce no output and
                // no state change.
                switch (buff[4])
                {
                    case 0x32://5A 32 00
                        {
                            // Only status 0x00 calls m_SetEvent.Set(). A failure reply logs its
                            // text but leaves the event unsignalled, so any wait on m_SetEvent
                            // gets no signal from that reply.
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("设置IP指令成功!");
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("设置IP指令失败!");
                            }
                        }
                        break;
                    case 0x33://5A 33 00
                        {
                            // Same pattern as the IP reply: success logs and signals m_SetEvent,
                            // and any other status only logs.
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("设置端口指令成功!");
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("设置端口指令失败!");
                            }
                        }
                        break;
                    case 0x34://5A 34 00
                        {
                            // The domain-name set reply shares m_SetEvent with the IP and port
                            // replies, so the event alone does not show which of the three
                            // settings succeeded.
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("设置域名指令成功!");
                                m_SetEvent.Set();
                            }
                            else
                            {
                                Accordtxt("设置域名指令失败!");
                            }
                        }
                        break;
                    case 0x35://5A 35 00
                        {

                        }
                        break;
                    case 0x36://5A 36 00
                        {
                            // buff[5] picks the reply form. 0x00 marks a set reply whose result is
                            // in buff[6]. Any other value marks a query reply whose rate code is
                            // in buff[7].
                            if (buff[5] == 0x00)
                            {
                                if (buff[6] == 0x00)
                                {
                                    Accordtxt("设置BPS指令成功!");
                                }
                                else
                                {
                                    Accordtxt("设置BPS指令失败!");
                                }
                            }
                            else
                            {
                                // Rate code 0x00 shows 115200, and every other code shows 1M. For
                                // example, status 0x01 with buff[7] = 0x02 prints 4G BPS=1M.
                                if (buff[7] == 0x00)
                                {
                                    Accordtxt("4G BPS=115200");
                                }
                                else
                                {
                                    Accordtxt("4G BPS=1M");
                                }
                            }
                        }
                        break;
                    case 0x37://5A 37 00
                        {
                            // The text length is buff[6], and the text starts at offset 7,
                            // directly after that length byte.
                            if (buff[5] == 0x00)
                            {
                                // Writes a zero into the byte just past the text in the caller's
                                // buffer. With buff[6] = 10 the text is bytes 7..16, and the zero
                                // lands at byte 17, outside the range decoded on the next line.
                                buff[7 + buff[6]] = 0x00;
                                Accordtxt("位置查询为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, buff[6]));
                            }
                            else
                            {
                                Accordtxt("位置查询指令失败!");
                            }
                        }
                        break;
                    case 0x38://5A 38 00
                        {
                            // Signal-strength, operator (0x39) and module-info (0x3E) replies
                            // share one layout: a length at buff[6] and ASCII text from offset 7.
                            // Encoding.ASCII turns any byte above 0x7F into '?'.
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("信号强度为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, buff[6]));
                            }
                            else
                            {
                                Accordtxt("信号强度查询指令失败!");
                            }
                        }
                        break;
                    case 0x39://5A 39 00 
                        {
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("服务商为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, buff[6]));
                            }
                            else
                            {
                                Accordtxt("服务商查询指令失败!");
                            }
                        }
                        break;
                    case 0x3A://5A 3A 00
                        {
                            if (buff[5] == 0x00)
                            {
                                // The IP reply has no length byte. Exactly four bytes starting at
                                // offset 6, right after the status, are decoded as ASCII
                                // characters.
                                Accordtxt("IP查询为：  " + System.Text.Encoding.ASCII.GetString(buff, 6, 4));
                            }
                            else
                            {
                                Accordtxt("IP查询指令失败!");
                            }
                        }
                        break;
                    case 0x3B://5A 3B 00
                        {
                            if (buff[5] == 0x00)
                            {
                                // The port is big-endian in bytes 6 and 7. For 0x1F, 0x90 the
                                // value is 0x1F << 8 = 7936, plus 144, giving 8080.
                                g_4Gport = buff[6];
                                g_4Gport = (g_4Gport << 8) + buff[7];
                                Accordtxt("端口为：  " + g_4Gport.ToString());
                                // Set runs only after g_4Gport is written, so the stored port is
                                // already updated when m_FindEvent is raised.
                                m_FindEvent.Set();
                            }
                            else
                            {
                                Accordtxt("端口查询指令失败!");
                            }
                        }
                        break;
                    case 0x3C://5A 3C 00
                        {
                            if (buff[5] == 0x00)
                            {
                                // g_4GUrl is replaced before m_FindEvent is signalled. The port
                                // (0x3B) and SIM (0x78) queries signal the same event.
                                g_4GUrl = System.Text.Encoding.ASCII.GetString(buff, 7, buff[6]);
                                Accordtxt("域名为：  " + g_4GUrl);
                                m_FindEvent.Set();
                            }
                            else
                            {
                                Accordtxt("域名查询指令失败!");
                            }
                        }
                        break;
                    case 0x3D://5A 3D 00
                        {

                        }
                        break;
                    case 0x3E://5A 3E 00 
                        {
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("模块信息查询为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, buff[6]));
                            }
                            else
                            {
                                Accordtxt("模块信息查询指令失败!");
                            }
                        }
                        break;
                    case 0x3F://5A 3F 00 
                        {
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("上电 or 掉电设置成功!");
                            }
                            else
                            {
                                Accordtxt("上电 or 掉电设置失败!");
                            }
                        }
                        break;
                    case 0x40://5A 40 00 
                        {
                            // Decodes a fixed 19 bytes from offset 7 without checking buff[5] or
                            // any length byte, so the shown text always has that many characters.
                            Accordtxt("查询4G版本号为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, 19));
                        }
                        break;
                    case 0x41://5A 41 00 
                        {

                        }
                        break;
                    case 0x42://5A 42 00 
                        {

                        }
                        break;
                    case 0x43://5A 43 00 
                        {

                        }
                        break;
                    case 0x44://5A 44 00 
                        {

                        }
                        break;
                    case 0x45://5A 45 00 
                        {

                        }
                        break;
                    case 0x46://5A 46 00 
                        {

                        }
                        break;
                    case 0x47://5A 47 00 
                        {

                        }
                        break;
                    case 0x48://5A 48 00 
                        {

                        }
                        break;
                    case 0x49://5A 49 00 
                        {

                        }
                        break;
                    case 0x4A://5A 4A 00
                        {

                        }
                        break;
                    case 0x4B://5A 4B 00 
                        {

                        }
                        break;
                    case 0x4C://5A 4C 00 
                        {

                        }
                        break;
                    case 0x4D:
                        {
                            // The restart, power-on/off (0x3F), timeout-set (0x71) and
                            // factory-reset (0x74) replies only log text; they neither signal an
                            // event nor store state.
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("重新启动指令成功!");
                            }
                            else
                            {
                                Accordtxt("重新启动指令失败!");
                            }
                        }
                        break;
                    case 0x5A://5A 5A 00
                        {
                            if (buff[5] == 0x00)
                            {
                                // g_4GOKflag becomes true before m_Wait4GEvent is signalled. A
                                // failure status changes neither the flag nor the event, so an
                                // earlier true value stays true.
                                g_4GOKflag = true;
                                Accordtxt("4G模块启动成功!");
                                m_Wait4GEvent.Set();
                            }
                            else
                            {
                                Accordtxt("4G模块启动失败!");
                            }

                        }
                        break;
                    case 0x71://5A 71 00
                        {
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("设置超时时间指令成功!");
                            }
                            else
                            {
                                Accordtxt("设置超时时间指令失败!");
                            }
                        }
                        break;
                    case 0x72://5A 72 00
                        {
                            if (buff[5] == 0x00)
                            {
                                // The timeout is a single byte printed in decimal, so it ranges
                                // from 0 to 255.
                                Accordtxt("超时时间为: " + buff[6].ToString());
                            }
                            else
                            {
                                Accordtxt("超时时间指令查询失败!");
                            }
                        }
                        break;
                    case 0x73://5A 73 00
                        {

                        }
                        break;
                    case 0x74://5A 74 00
                        {
                            if (buff[5] == 0x00)
                            {
                                Accordtxt("4G恢复出厂设置成功!");
                            }
                            else
                            {
                                Accordtxt("4G恢复出厂设置失败!");
                            }
                        }
                        break;
                    case 0x75://5A 75 00
                        {

                        }
                        break;
                    case 0x76://5A 76 00
                        {
                            // The SIM number is a fixed 20 bytes from offset 7, decoded without
                            // checking buff[5].
                            Accordtxt("查询SIM卡号为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, 20));
                        }
                        break;
                    case 0x77://5A 77 00
                        {

                        }
                        break;
                    case 0x78://5A 78 00
                        {
                            // This reply has three status outcomes: 0x00 success, 0x01 failure,
                            // and 0x03 failure because the 4G module is not active. Any other
                            // status logs nothing and signals nothing.
                            if (buff[5] == 0x00)
                            {
                                // Copies 20 bytes into g_SIM before m_FindEvent.Set(), so the
                                // stored number is complete when the signal is raised. g_SIM needs
                                // room for 20 bytes, otherwise Array.Copy throws and the catch
                                // logs it.
                                System.Array.Copy(buff, 7, g_SIM, 0, 20);
                                m_FindEvent.Set();
                                Accordtxt("4G查询SIM卡号为：  " + System.Text.Encoding.ASCII.GetString(buff, 7, 20));
                            }
                            else if (buff[5] == 0x01)
                            {
                                Accordtxt("SIM卡号查询失败!");
                            }
                            else if (buff[5] == 0x03)
                            {
                                Accordtxt("SIM卡号查询失败,4G未激活!");
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the parse. Its details go to Log.WriteLogs under the 异常 tag,
                // and no reply text reaches Accordtxt.
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 解析RSU文件下标指令函数
        /// </summary>
        /// <param name="buff">网络接收到的数据</param>
        /// <param name="clen">数据长度</param>
        public void Parse_61(byte[] buff, int clen)          //P2协议61
        {
            try
            {   
                // The result text is worked out once before the switch and appended to each case's
                // own label, so all set-style cases share one decoding of bytes 5..8.
                string strSetResult ="";
                
				// These fourteen sub-codes read bytes 5..8 as one big-endian 32-bit result and
				// give codes 0, 2 and 3 their own texts. Every other sub-code, including the rest
				// of the switch below, goes through the OR branch instead.
				if (buff[4] == 0xEE || buff[4] == 0x01 || buff[4] == 0x02 || buff[4] == 0x03 || buff[4] == 0x04 || buff[4] == 0x05
				    || buff[4] == 0x06 || buff[4] == 0x07 || buff[4] == 0x08 || buff[4] == 0x09 || buff[4] == 0xB0 || buff[4] == 0xB1
				    || buff[4] == 0xB2 || buff[4] == 0xB3)
                {
                    // Each byte is widened to long before shifting, so a top byte of 0x80 or more
                    // stays positive. 80 00 00 00 gives 2147483648 and maps to 失败, while 00 00 00
                    // 02 gives 2 and maps to the range-or-sync-type text.
                    long intSetResult = (long)buff[5]<<24 | (long)buff[6]<<16 | (long)buff[7]<<8 | (long)buff[8];
                    if(intSetResult ==0)
                        strSetResult  ="成功\r\n";
                    else if(intSetResult ==2)
                        strSetResult  ="超过预设范围或同步类型不匹配\r\n";
                    else if(intSetResult ==3)
                        strSetResult  ="指令执行失败，错误码 03\r\n";
                    else
                        strSetResult  ="失败\r\n";
                }
				else
				{
					// Here the four bytes are ORed, not shifted. The value is 0 only when all four
					// are zero, and it is 2 whenever the combined set bits are exactly 0x02. So 00
					// 02 00 00 and 02 00 02 00 both read as 2 (超过预设范围), while 01 02 00 00 reads as
					// 3 and gives 设置失败.
					int intSetResult =buff[5] | buff[6] | buff[7] | buff[8];
					if(intSetResult ==0)
                        strSetResult  ="成功";
					else if(intSetResult ==2)
                        strSetResult  ="超过预设范围";
					else
                        strSetResult  ="设置失败";
				}
            	// strSetResult is computed for every frame, including the query-style replies
            	// (0xB6, 0xC3, 0xD0, 0xE3, 0xE4) that ignore it. Bytes 5..8 must therefore exist
            	// even for those, or the catch logs an exception and nothing is shown.
            	switch (buff[4])
                {
                    case 0xEE:
						// 0xEE prints a fixed failure text whatever bytes 5..8 hold.
						Accordtxt("执行失败\r\n控制器不处于RSU天线测试模式");
                        break;
                    case 0x01:
                        Accordtxt("发送载波控制设置" + strSetResult);
                        break;
                    case 0x02:
                        Accordtxt("RSU发送511随机设置" + strSetResult);
                        break;
                    case 0x03:
						Accordtxt("调制度设置" + strSetResult);
						// Only the modulation-depth reply signals m_SetEvent, and it does so
						// whatever strSetResult says, a failure included.
						m_SetEvent.Set();
                        break;
                    case 0x04: 
                        break;
                    case 0x05:
                        Accordtxt("RSU带14K发送数据设置" + strSetResult);
                        break;
                    case 0x06:
                        Accordtxt("连续发送BST设置" + strSetResult);
                        break;
                    case 0x07:
                        Accordtxt("使RSU进入接收状态设置" + strSetResult);
                        break;
                    case 0x08:
                        Accordtxt("使RSU发送55随机（方波）设置" + strSetResult);
                        break;
                    case 0x09:
                        Accordtxt("停止发送BST设置" + strSetResult);
                        break;
                    case 0xB0: 
                        Accordtxt("功率等级设置" + strSetResult);
                        break; 
                    case 0xB1: 
                        Accordtxt("接收灵敏度设置" + strSetResult);
                        break;
                    case 0xB2: 
                        Accordtxt("切换到信道0设置" + strSetResult);
                        break;
                    case 0xB3: 
                        Accordtxt("切换到信道1设置" + strSetResult);
                        break;
                    case 0xB6:
                        // 0xB6 is a status dump running from byte 5 to byte 24. Single-byte values
                        // print in decimal, and two-byte values are combined big-endian.
                        Accordtxt("发送功率标定值："+ buff[5].ToString());
                        // Temperature bytes 0x01, 0x2C print as 1 * 256 + 44 = 300; the raw value
                        // is shown with no scaling.
                        Accordtxt("发送功率标定时对应温度值："+ (buff[6]<<8 | buff[7]).ToString ());
                        Accordtxt("接收功率标定值："+ buff[8].ToString() );
                        Accordtxt("发射功率最大值："+(buff[9]<<8 | buff[10]).ToString());
                        Accordtxt("接收功率标定时对应温度值："+ (buff[11]<<8 |buff[12]).ToString());
                        // The box ID joins the decimal text of bytes 13..16 with no separator, so
                        // bytes 1, 23, 4, 5 print as 12345.
                        Accordtxt("射频盒ID："+buff[13].ToString() + buff[14].ToString () + buff[15].ToString ()+buff[16].ToString() );
                        // Byte 17 is a flag where 0 is off, 1 is enabled and any other value
                        // prints as unknown. Bytes 18 and 24 use the same three-way mapping.
                        if(buff[17]==0)
                            Accordtxt("发射功率温补状态：关闭");
                        else if(buff[17]==1)
                            Accordtxt("发射功率温补状态：使能");
                        else
                            Accordtxt("发射功率温补状态：未知");
                        
                        if(buff[18]==0)
                            Accordtxt("接收功率温补状态：关闭");
                        else if(buff[18]==1)
                            Accordtxt("接收功率温补状态：使能");
                        else
                            Accordtxt("接收功率温补状态：未知");
                        // Bytes 19..23 are printed as they are; the ranges in the labels (0～15,
                        // 0～31) are not checked against the values.
                        Accordtxt("当前信道状态：" + buff[19].ToString());
                        Accordtxt("当前调制系数（0～15）：" + buff[20].ToString());
                        Accordtxt("当前发射功率（0～31）：" + buff[21].ToString());
                        Accordtxt("当前接收功率（0～31）：" + buff[22].ToString()) ;
                        Accordtxt("版本号："  +  buff[23].ToString());
                        if(buff[24]==0)
                            Accordtxt("射频盒绑定状态：未绑定");
                        else if(buff[24]==1)
                            Accordtxt("射频盒绑定状态：绑定");
                        else
                            Accordtxt("射频盒绑定状态：未知");
                        

                        break;
                    case 0xB7: 
                        // Sub-codes 0xB7 through 0xD2 are not in the fourteen-code list, so their
                        // result text comes from the OR branch: 成功, 超过预设范围 or 设置失败.
                        Accordtxt("接收灵敏度标定设置" + strSetResult);
                        break;
                    case 0xB8: 
                        Accordtxt("功率递增设置" + strSetResult);
                        break;
                    case 0xB9: 
                        Accordtxt("功率递减设置" + strSetResult);
                        break;
                    case 0xBA: 
                        Accordtxt("接收灵敏度递增0.5dBm设置" + strSetResult);
                        break;
                    case 0xBB: 
                        Accordtxt("接收灵敏度递减0.5dBm设置" +  strSetResult);
                        break;
                    case 0xBC: 
                        Accordtxt("执行功率标定设置" + strSetResult);
                        break;
                    case 0xBD: 
                        Accordtxt("关闭温度补偿设置" + strSetResult);
                        break;
                    case 0xBE: 
                        Accordtxt("使能温度补偿设置" + strSetResult);
                        break;
                    case 0xBF: 
                        Accordtxt("功率标定点设置" + strSetResult);
                        break;
                    case 0xC0: 
                        Accordtxt("RSU射频盒ID设置" + strSetResult);
                        break;      
                    case 0xC1: 
                        Accordtxt("功率标定点设置" + strSetResult);
                        break;
                    case 0xC2: 
                        Accordtxt("解射频盒参数绑定设置" + strSetResult);
                        break;
                    case 0xC3: 
                        // 0xC3 ignores strSetResult and reads one state byte. 0x05 means unbound,
                        // 0x50 means bound, and anything else is an unknown reply.
                        if(buff[5]==0x05)
                            Accordtxt("射频盒参数解绑定");
                        else if(buff[5]==0x50)
                            Accordtxt("射频盒参数绑定");
                        else
                            Accordtxt("未知回复");
                        break;
                    case 0xD0:  //射频板温度
                        // Two bytes from offset 5 go to Global.ByteToString unchanged; no
                        // temperature conversion happens here.
                        Accordtxt("射频板温度为: " + Global.ByteToString(buff, 5, 2));
                        break;
                    case 0xD2:  //射频温度标定
                        Accordtxt("射频温度标定" + strSetResult);
                        break;
						case 0xE3: 
						// Any nonzero status counts as a failed set.
						if(buff[5]==0x00)
                        	Accordtxt("设置RSU的解码来源成功");
						else
							Accordtxt("设置RSU的解码来源设备失败");
                        break;
						case 0xE4: 
						// 0x00 means phased array, and every other value is reported as DBF.
						if(buff[5]==0x00)
                        	Accordtxt("RSU的解码来源为相控阵");
						else
							Accordtxt("RSU的解码来源为DBF");
                        break;
					case 0xC4: 
					 	// 0xC4 also takes its text from the OR branch, since it is outside the
					 	// fourteen-code list.
					 	Accordtxt("射频盒接收门限状态设置" + strSetResult);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those from reading past a short frame, are logged under
                // 异常, and the reply is dropped.
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 解析529服务器文件下标指令函数
        /// </summary>
        /// <param name="buff">网络接收到的数据</param>
        /// <param name="clen">数据长度</param>
        public void Parse_6B(byte[] buff, int clen)          //P2协议6B
        {
            try
            {
                // Set and read replies (0x02, 0x03, 0x06) treat bytes 5..8 all zero as success.
                // The login and MQTT replies use their own byte layouts.
                switch (buff[4])
                {
                    case 0x00:
                        {
                            // 0x00 is reported as a success without reading any status byte.
                            Accordtxt("设置服务器参数地址成功!");
                        }
                        break;
                    case 0x01:
                        {
                            // The IP comes from Global.ByteToIP at offset 11, and the port from
                            // bytes 15..16 big-endian. For example, 0x23, 0x28 gives 35 * 256 + 40
                            // = 9000.
                            string temp = "\r\n服务器参数IP地址： ";
                            temp += Global.ByteToIP(buff, 11);
                            temp += "\r\n服务器参数端口号： ";
                            int port = ((buff[15] << 8) + (buff[16]));
                            temp += port.ToString();
                            Accordtxt(temp);
                            // The same IP and port are also written into Tbx_AccountIP and
                            // Tbx_AccountPort, replacing their previous text.
                            Tbx_AccountIP.Text = Global.ByteToIP(buff, 11);
                            Tbx_AccountPort.Text = port.ToString();
                        }
                        break;
                    case 0x02:
                        {
                            // Any nonzero byte among 5..8 means failure. Only success signals
                            // m_Wait529MEvent, which the 0x03 read reply also uses.
                            if ((buff[5] == 0x00) && (buff[6] == 0x00) && (buff[7] == 0x00) && (buff[8] == 0x00))
                            {
                                Accordtxt("设置529M参数成功!");
                                m_Wait529MEvent.Set();
                            }
                            else
                            {
                                Accordtxt("设置529M参数失败!");
                            }
                        }
                        break;
                    case 0x03:
                        {
                            if ((buff[5] == 0x00) && (buff[6] == 0x00) && (buff[7] == 0x00) && (buff[8] == 0x00))
                            {
                                // The value text starts at offset 10 and is copied up to the first
                                // '=' byte. i ends as the number of bytes copied, which is the
                                // length decoded below. The copy is also bounded by the data end
                                // (BCC and end byte excluded) and by the 256-byte buffer valueBuf.
                                int i = 0;
                                byte[] valueBuf = new byte[256];
                                for (i = 0; i < clen - 12 && i < valueBuf.Length; i++)
                                {
                                    if (buff[i + 10] == '=')
                                    {
                                        break;
                                    }
                                    valueBuf[i] = buff[i + 10];
                                }
                                Accordtxt("读取529M参数成功!");
                                // The key name comes from g_keynameANDvaluestr as it stands when
                                // the reply arrives, not from the frame. Only the value, i bytes
                                // long, is decoded from the reply.
                                Accordtxt(g_keynameANDvaluestr + " = " + System.Text.Encoding.ASCII.GetString(valueBuf, 0, i));
                                m_Wait529MEvent.Set();
                            }
                            else
                            {
                                Accordtxt("读取529M参数失败!");
                            }
                        }
                        break;
                    case 0x04: //登录gpmcb中心(0x00 连接请求发送成功 0x01 服务器回复通信包 0x02 连接请求成功)
                        {
                            // Login progress arrives as stage pairs in bytes 5 and 6: (A0,00),
                            // (A1,01) and (A2,02), each signalling its own event. A pair that
                            // matches none of these signals nothing.
                            if ((buff[5] == 0xA0) && (buff[6] == 0x00))
                            {
                                m_PRequestEvent.Set();
                            }
                            else if ((buff[5] == 0xA1) && (buff[6] == 0x01))
                            {
                                m_PCommRecvEvent.Set();
                            }
                            else if ((buff[5] == 0xA2) && (buff[6] == 0x02))
                            {
                                m_PFinishEvent.Set();
                            }
                        }
                        break;
                    case 0x05: //登录票价中心(0x00 连接请求发送成功 0x01 服务器回复通信包 0x02 连接请求成功)
                        {
                            // The fare-center login uses the same pairs and the same three events
                            // as 0x04, so the events alone do not show which center replied.
                            if ((buff[5] == 0xA0) && (buff[6] == 0x00))
                            {
                                m_PRequestEvent.Set();
                            }
                            else if ((buff[5] == 0xA1) && (buff[6] == 0x01))
                            {
                                m_PCommRecvEvent.Set();
                            }
                            else if ((buff[5] == 0xA2) && (buff[6] == 0x02))
                            {
                                m_PFinishEvent.Set();
                            }
                        }
                        break;
                    case 0x06:
                        {
                            // Only success is reported; a nonzero status produces no message.
                            if ((buff[5] == 0x00) && (buff[6] == 0x00) && (buff[7] == 0x00) && (buff[8] == 0x00))
                            {
                                Accordtxt("设置MQTT账号密码成功!");
                            }
                        }
                        break;
                    case 0x07:
                        {
                            // The account length is buff[5] and the password length buff[6]. The
                            // account starts at offset 7 and the password follows it directly, so
                            // lengths 5 and 8 put the account at 7..11 and the password at 12..19.
                            Accordtxt("MQTT账号为：" + System.Text.Encoding.ASCII.GetString(buff, 7, buff[5]));
                            Accordtxt("MQTT密码为：" + System.Text.Encoding.ASCII.GetString(buff, 7+buff[5], buff[6]));
                        }
                        break;
                    case 0x08:
                        {
                            // Only state 0x02 counts as connected; every other value prints the
                            // not-connected text.
                            if (buff[5] == 0x02)
                            {
                                Accordtxt("MQTT已连接！"); 
                            }
                            else
                            {
                                Accordtxt("MQTT未连接！"); 
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Parse failures are logged under 异常 and leave the text boxes as they were.
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 解析交调文件下标指令函数
        /// </summary>
        /// <param name="buff">网络接收到的数据</param>
        /// <param name="clen">数据长度</param>
        public void Parse_7D(byte[] buff, int clen)          //P2协议7D
        {
            try
            {
                // temp collects the multi-line text of a query reply so it reaches Accordtxt as
                // one message.
                string temp = "";
                switch (buff[4])
                {
                    case 0x01:
                        // Set replies 0x01 and 0x03 are reported as successes without reading a
                        // status byte, and both signal m_SetEvent.
                        Accordtxt("设置油站参数成功!");
                        m_SetEvent.Set();
                        break;
                    case 0x02:
                        // Bytes 5..8 hold the lengths of the district, merchant, site and
                        // site-name fields. The fields are packed from byte 9 in that order, with
                        // three one-byte fields between site and site name and a one-byte partner
                        // ID last.
                        int read_pos = 0;
                        temp = "\r\n    商圈编号： ";
                        // With lengths 3, 4, 2 and 5 the fields sit at 9..11, 12..15 and 16..17,
                        // then 18, 19 and 20, with the name at 21..25 and the partner ID at 26.
                        // read_pos must advance by each length in exactly this order.
                        read_pos = 9;
                        // Encoding.Default decodes these fields, so non-ASCII text depends on the
                        // platform's default encoding. Each field is decoded twice, once for the
                        // log and once for its text box.
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, buff[5]);
                        Tbx_MergroupNo.Text = System.Text.Encoding.Default.GetString(buff, read_pos, buff[5]);
                        temp += "\r\n    商户编号： ";
                        read_pos += buff[5];
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, buff[6]);
                        Tbx_MerchantNo.Text = System.Text.Encoding.Default.GetString(buff, read_pos, buff[6]);
                        temp += "\r\n    站点编号： ";
                        read_pos += buff[6];
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, buff[7]);
                        Tbx_SiteNo.Text = System.Text.Encoding.Default.GetString(buff, read_pos, buff[7]);
                        temp += "\r\n    场景类型： ";
                        read_pos += buff[7];
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        Tbx_SceneType.Text = System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        temp += "\r\n  出入场标识： ";
                        read_pos += 1;
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        Tbx_InOutFlag.Text = System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        temp += "\r\n车辆识别方式： ";
                        read_pos += 1;
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        Tbx_PlateIdentifyType.Text = System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        temp += "\r\n    站点名称： ";
                        read_pos += 1;
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, buff[8]);
                        Tbx_SiteName.Text = System.Text.Encoding.Default.GetString(buff, read_pos, buff[8]);
                        temp += "\r\n  合作方标识： ";
                        read_pos += buff[8];
                        temp += System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        Tbx_CooperationId.Text = System.Text.Encoding.Default.GetString(buff, read_pos, 1);
                        Accordtxt(temp);
                        break;
                    case 0x03:
                        Accordtxt("配置油站ID成功!");
                        m_SetEvent.Set();
                        break;
                    case 0x04:
                        temp = "油站ID： ";
                        // The station ID is a fixed six bytes from offset 5, shown both in the log
                        // and in Tbx_BusinessId.
                        temp += System.Text.Encoding.Default.GetString(buff, 5, 6);
                        Accordtxt(temp);
                        Tbx_BusinessId.Text = System.Text.Encoding.Default.GetString(buff, 5, 6);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // If the length bytes point past the frame, GetString throws. The exception is
                // logged here, and any text boxes already filled keep their new values.
                Log.WriteLogs("异常", ex.ToString());
            }
        }

		/// <summary>
        /// 解析交调式场景文件下标指令函数
        /// </summary>
        /// <param name="buff">网络接收到的数据</param>
        /// <param name="clen">数据长度</param>
        public void Parse_87(byte[] buff, int clen)          //P2协议87
        {
            try
            {
                // There is no sub-command switch here. Four zero bytes at 5..8 are read as a set
                // success, and anything else longer than 10 bytes is read as a query reply.
                if ((buff[5] == 0x00) && (buff[6] == 0x00) && (buff[7] == 0x00) && (buff[8] == 0x00))
                {
                    Accordtxt("设置交调参数成功!");
                    m_SetEvent.Set();
                }
				else if(clen>10)
				{
					// clen must exceed 10 so that byte 10, the last one read, is inside the stated
					// length. A shorter non-success reply prints nothing.
					Accordtxt("停车场编码为: " + Global.ByteToString(buff, 5, 2));
					// The lane number is bytes 7..10 big-endian in an int. 00 00 01 02 gives 258,
					// and a byte 7 of 0x80 or above gives a negative number.
					Accordtxt("车道号为: " +((buff[7]<<24 | buff[8]<<16 | buff[9] << 8 | buff[10])).ToString());
					// The text boxes receive the same park code and lane number as the log lines.
					Tbx_TrafficSchParkNO.Text = Global.ByteToString(buff, 5, 2);
					Tbx_TrafficSchLaneNO.Text = (buff[7]<<24 | buff[8]<<16 | buff[9] << 8 | buff[10]).ToString();
				}
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
		
        /// <summary>
        /// 使控件产生悬浮提示
        /// </summary>
        public void SkinToolUse()
        {
            try
            {
                // The tooltip reminds the user to disconnect before switching the IP selected in
                // Cbx_IPFindResult.
                string remindCBxIP = "若要切换选中IP连接,请先断开当前连接!";
                skinToolTip1.SetToolTip(Cbx_IPFindResult, remindCBxIP);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 界面关闭
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Environment.Exit ends the whole process with exit code 0, including any other
                // running threads, instead of only closing this window.
                Environment.Exit(0);
            }
            catch(Exception ex)
            {
                Accordtxt("关闭失败!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Tooltips are attached once, when the form loads.
                SkinToolUse();
                Thread ioThread = new Thread(RichShowThread);
            }
            catch(Exception ex)
            {
                Accordtxt("窗口加载失败!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        ///  回车换行
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving the caret to the end and scrolling to it keeps the newest text in view
                // after every change to the box.
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.ScrollToCaret();
            }
            catch (Exception ex)
            {
                Accordtxt("文本框异常!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 清空文本框
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void RichTextBox_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the on-screen text; anything already written through Log.WriteLogs
                // stays there.
                richTextBox.Clear();
            }
            catch (Exception ex)
            {
                Accordtxt("清空失败!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void 保存日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the whole text of the log box with an empty tag; the box keeps its
                // contents afterwards.
                Log.WriteLogs("", richTextBox.Text);
            }
            catch (Exception ex)
            {
                Accordtxt("保存日志失败!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #region 自定义GroupBox绘图程序

        /// <summary>
        /// IP连接部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_Connect_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The cast throws if this handler is attached to anything other than a GroupBox.
                // The catch logs that, and this handler then draws nothing.
                GroupBox gbx = (GroupBox)sender;
                // Clearing to the box's back color first wipes the surface, so only the title and
                // the gray lines drawn below stay visible.
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                // The lines run at half the title's measured height, passing through the middle of
                // the text line. The top edge is split into a short piece from x=1 to 8 and a
                // piece from the title width plus 8 to the right edge, leaving a gap for the
                // title.
                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                // For a 200x100 box with a 60x14 title, this segment runs at y=7 from x=68 to
                // x=198.
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                // The left edge runs at x=1 from the title's mid-height down to Height-2, which is
                // 7 to 98 in that example.
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                // The bottom sits at y=Height-2 and the right edge at x=Width-2, so every line
                // stays one pixel inside the box's last row and column.
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 自动查找IP连接部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_IPFind_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same drawing as Grp_Connect_Paint. The geometry depends only on the sender's
                // size, font and text, so one handler can serve any GroupBox.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                // The title is drawn in black at (10,1), and the top-left line stops at x=8 so it
                // ends just before the text.
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                // If the title is empty, MeasureString gives a small or zero width, and the top
                // line runs almost from x=8 to the right edge.
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 连接方式部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_Protocol_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A third copy of the same border drawing; changing the look means changing every
                // copy, since none calls the others.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                // The title size is measured with the same Graphics and font used to draw it, so
                // the gap matches the drawn text.
                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 密网配置部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_Update_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Repaints the update group box with the gray border; the handler depends on
                // nothing outside its sender and event arguments.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                // The vertical edges start at mid-title height instead of y=0, so nothing is drawn
                // above the title line.
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 天线查询部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Gpx_RSUFind_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same border drawing for the antenna query box, wrapped in its own try/catch so a
                // paint error is only logged.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 天线设置部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_Set_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same border drawing for the antenna settings box; the coordinates are recomputed
                // on each paint, so resizing the box moves the lines.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 天线测试部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_RSUWork_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same border drawing for the antenna test box; a title change is reflected on the
                // next paint, because the text is measured each time.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        ///  IP查询部分描边
        /// </summary>
        /// <param name="sender">控件间传递的变量</param>
        /// <param name="e">事件间传递的空参数</param>
        private void Grp_RSUIP_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same border drawing for the IP query box; the lines use
                // System.Drawing.Pens.DarkGray and the title Brushes.Black, both shared system
                // objects that the handler does not dispose.
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font,
                Brushes.Black, 10, 1);

                SizeF stringSize = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                    1, stringSize.Height / 2, 8, stringSize.Height / 2);


                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                stringSize.Width + 8, stringSize.Height / 2, gbx.Width - 2,
                stringSize.Height / 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, stringSize.Height / 2, 1, gbx.Height - 2);

                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);

                // The right edge closes the frame from mid-title height down to the bottom line,
                // meeting it at (Width-2, Height-2).
                e.Graphics.DrawLine(System.Drawing.Pens.DarkGray,
                gbx.Width - 2, stringSize.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion
    }
}

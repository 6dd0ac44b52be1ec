/*
 * Calls Form1's framing, receive, update and ini routines directly, the private ones through
 * reflection on the shared Rig form, and checks their results against fixed inputs. The
 * split-frame test builds its own Form1 on the UI thread, while the update test changes block
 * counters on the shared form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EtcConfig.Tests
{
    /// <summary>
    /// 各功能依赖的规则：组帧与校验、分段接收、升级应答处理、ini 读取
    /// </summary>
    public class RuleTests
    {
        static object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Rig.Form, args);
        }

        [Fact]
        public void CodedFrameChecksBackToTheSameBytesAndABadBccIsRefused()
        {
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0x80, 0xEA, 0xC2, 0xA8, 0xFF }, Global.Code(new byte[] { 0xEA, 0xC2 }, 2));

            byte[] data = { 0xEA, 0xDB, 0xFF, 0xFE, 0x00, 0x01, 0xFE };
            byte[] frame = Global.Code(data, data.Length);
            // Apart from the two leading bytes and the last byte, the coded frame has no 0xFF,
            // even though the data holds both 0xFF and 0xFE.
            Assert.DoesNotContain((byte)0xFF, frame.Skip(2).Take(frame.Length - 3));
            // For a valid frame the test expects Check to return five more than the data length.
            Assert.Equal(data.Length + 5, Communicate.Check(frame, frame.Length));
            // After Check the buffer holds the original data from index 3, so Check rewrites the
            // escaped bytes in place.
            Assert.Equal(data, frame.Skip(3).Take(data.Length));

            byte[] bad = Global.Code(data, data.Length);
            // Flipping the lowest bit of the second-to-last byte must make Check return 0.
            bad[bad.Length - 2] ^= 0x01;
            Assert.Equal(0, Communicate.Check(bad, bad.Length));
        }

        [Fact]
        public void FrameArrivingInTwoPiecesIsHandledOnceWhole()
        {
            byte[] frame = Global.Code(new byte[] { 0xFA, 0xC2, 10, 0, 0, 5, 255, 255, 255, 0, 10, 0, 0, 1 }, 14);
            Rig.Ui(() =>
            {
                // A separate form keeps the buffered half-frame apart from the shared form, and it
                // is disposed at the end.
                Form1 f = new Form1();
                TextBox ip = Rig.Get<TextBox>("Tbx_IPAddress", f);
                f.DataProcessing(frame.Take(6).ToArray(), 6);
                // After only the first six bytes the address box stays empty; it is filled once
                // the rest arrives.
                Assert.Equal("", ip.Text);
                f.DataProcessing(frame.Skip(6).ToArray(), frame.Length - 6);
                Assert.Equal("10.0.0.5", ip.Text);
                Assert.Equal("10.0.0.1", Rig.Get<TextBox>("Tbx_Gate", f).Text);
                f.Dispose();
            });
        }

        [Fact]
        public void UpdateRepliesGiveResendNextBlockFinishOrDone()
        {
            // Sets the static total to 3 blocks so the replies below can reach the last block.
            typeof(Form1).GetField("g_total_block", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 3);
            Func<byte, byte, int, int> outcome = (sub, status, next) =>
                (int)Call("RecvDataPro", new byte[] { 0xFF, 0xFF, 0x08, 0xFD, sub, status, (byte)(next >> 8), (byte)next, 0, 0xFF }, 10);

            Assert.Equal(0, outcome(0xD2, 1, 1));
            Assert.Equal(1, outcome(0xD1, 0, 0));
            Assert.Equal(0, Rig.Get<int>("g_Cur_BlockIndex"));
            Assert.Equal(1, outcome(0xD2, 0, 2));
            Assert.Equal(2, Rig.Get<int>("g_Cur_BlockIndex"));
            // With next equal to the total of 3, the result is 2 and not 1.
            Assert.Equal(2, outcome(0xD2, 0, 3));
            Assert.Equal(3, outcome(0xD3, 0, 0));
        }

        [Fact]
        public void IniValuesAreReadByKeyWithinTheSection()
        {
            // The key 接口 sits under another section, so reading it from 天线配置参数 must give "".
            string ini = Path.Combine(Rig.NewWorkDir("发射功率等级=12\r\n信道号=\r\n[其它]\r\n接口=other\r\n"), "天线一键配置参数.ini");
            Assert.Equal("12", Call("ReadValue", "天线配置参数", "发射功率等级", ini));
            Assert.Equal(12, Call("ReadSelectValue", "天线配置参数", "发射功率等级", ini));
            Assert.Equal("", Call("ReadValue", "天线配置参数", "信道号", ini));
            // An empty value and a missing key both give -1 from ReadSelectValue.
            Assert.Equal(-1, Call("ReadSelectValue", "天线配置参数", "信道号", ini));
            Assert.Equal("", Call("ReadValue", "天线配置参数", "接口", ini));
            Assert.Equal(-1, Call("ReadSelectValue", "天线配置参数", "天线状态", ini));
        }
    }
}

/*
 * Holds static state shared by every Form1 instance and thread: lock objects, fixed-size byte
 * buffers with length counters, manual-reset events and a concurrent string queue. The events
 * start either signaled or unsignaled, and that starting state decides whether the first wait on
 * each one returns at once.
 */
using CCWin;
using CCWin.SkinControl;
using System.Threading;
using System.Net.Sockets;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace EtcConfig
{
    public partial class Form1 : CCWin.Skin_Color
    {
        /// <summary>
        /// These are static, so a lock taken on either object is shared across all Form1 instances.
        /// </summary>
        static private object objrichbox = new object();
        static private object objportsend = new object();
        
        static private bool g_tradestatic = false;
        //写入E226配置参数的文件字节数组
        static private byte[] g_SPEMFileBuf = new byte[20480];
        //写入E226配置参数的文件长度
        public static int g_u32pemlen = 0;
        public static int g_pemlen = 0;
        /// <summary>
        /// 1024 * 200 gives 204800 bytes, fixed at creation, so any index past that length throws.
        /// </summary>
        static private byte[] g_SFileBuf = new byte[1024 * 200];
        static private byte[] g_updataRecvBuf = new byte[SIZE];

        //公共
        public static ManualResetEvent m_WaitPubEvent = new ManualResetEvent(true);
        /// <summary>
        /// Created signaled, so WaitOne returns at once until some thread calls Reset.
        /// </summary>
        public static ManualResetEvent m_WaitE9Event = new ManualResetEvent(true);
        //E5
        public static ManualResetEvent m_Wait4GEvent = new ManualResetEvent(true);
        public static ManualResetEvent m_Find4GEvent = new ManualResetEvent(true);
        /// <summary>
        /// Created unsignaled, so WaitOne blocks until Set, and the event then releases every
        /// waiter until Reset.
        /// </summary>
        public static ManualResetEvent m_CommRecvEvent = new ManualResetEvent(false);
        public static ManualResetEvent m_RequestEvent = new ManualResetEvent(false);
        public static ManualResetEvent m_FinishEvent = new ManualResetEvent(false);
        public static ManualResetEvent m_DealCtrlEvent = new ManualResetEvent(true);//处理数据
        //E6
        public static ManualResetEvent m_PCommRecvEvent = new ManualResetEvent(false);
        public static ManualResetEvent m_PRequestEvent = new ManualResetEvent(false);
        /// <summary>
        /// Unlike the two events above it, this one starts signaled.
        /// </summary>
        public static ManualResetEvent m_PFinishEvent = new ManualResetEvent(true);
        //E1，下载特征参数/黑名单门限
        public static ManualResetEvent m_FindEvent = new ManualResetEvent(true);
        public static ManualResetEvent m_SetEvent = new ManualResetEvent(true);
        public static ManualResetEvent m_WaitEvent = new ManualResetEvent(true);
        //529M
        public static ManualResetEvent m_Wait529MEvent = new ManualResetEvent(true);
        /// <summary>
        /// A ConcurrentQueue lets several threads enqueue and dequeue strings without taking a
        /// lock.
        /// </summary>
        static public ConcurrentQueue<string> RichShowQueue = new ConcurrentQueue<string>();//待显示的队列
    }
}

/*
 * Starts an in-process RSU device and a single Form1 on its own STA message-loop thread, with the
 * working directory set to a fresh temporary folder that holds the ini. It then gives tests
 * helpers that run control reads, writes and clicks on that thread through Invoke or BeginInvoke,
 * and that reach Form1 fields by name through reflection, non-public ones included. The wait
 * helpers poll every 50 ms until text shows up in a control, in the log box or in a modal window.
 * The assembly attribute runs tests one at a time because they all share this form and device.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EtcConfig;
using RsuDevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EtcConfig.Tests
{
    /// <summary>
    /// 测试用的程序与设备：RSU 替代品在进程内启动，Form1 像 Program 那样在自己的界面线程上运行，
    /// 工作目录是放有 ini 的临时目录。Form1 只建一个：IP 搜索线程独占 19999 端口。
    /// </summary>
    static class Rig
    {
        public static readonly Rsu Device = new Rsu();
        static Form1 form;
        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// this ini exists before the working directory changes and before the form is built.
        /// </summary>
        public static readonly string WorkDir = NewWorkDir("天线IP=127.0.0.1\r\n");

        static Rig()
        {
            Device.Start();
            // Set before the form is created, so relative paths resolve inside the temporary
            // directory.
            Environment.CurrentDirectory = WorkDir;
            Form1 f = null;
            Thread ui = new Thread(() =>
            {
                f = new Form1();
                Application.Run(f);
            });
            // Windows Forms and the common file dialogs used by ChooseFile need a single-threaded
            // apartment.
            ui.SetApartmentState(ApartmentState.STA);
            // As a background thread, the message loop does not keep the test process alive.
            ui.IsBackground = true;
            ui.Start();
            // Polls for up to 20 s, because Invoke and BeginInvoke both need the window handle to
            // exist.
            for (int t = 0; t < 20000 && (f == null || !f.IsHandleCreated); t += 50)
            {
                Thread.Sleep(50);
            }
            form = f;
        }

        public static Form1 Form
        {
            get { return form; }
        }

        /// <summary>
        /// 新建临时工作目录，写入 GB2312 编码的 ini
        /// </summary>
        public static string NewWorkDir(string keys)
        {
            // The "N" format gives 32 hex digits with no dashes, so each call gets its own
            // directory.
            string dir = Path.Combine(Path.GetTempPath(), "etc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The keys are appended exactly as given under the fixed section header, so callers
            // pass lines that already end in CRLF.
            File.WriteAllText(Path.Combine(dir, "天线一键配置参数.ini"), "[天线配置参数]\r\n" + keys, Encoding.GetEncoding("gb2312"));
            return dir;
        }

        static FieldInfo Field(string name)
        {
            // Covers static as well as instance members; GetValue ignores the target for static
            // fields.
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public static T Get<T>(string name, Form1 f = null)
        {
            // Reads the field on the calling thread, not through Invoke, and falls back to the
            // shared form when f is null.
            return (T)Field(name).GetValue(f ?? form);
        }

        public static void Ui(Action action)
        {
            // Invoke blocks until the action has run on the UI thread and rethrows any exception
            // from it, so an assertion inside the action fails the test.
            form.Invoke(action);
        }

        /// <summary>
        /// 切到控件所在的标签页，像用户那样点击它（等处理函数返回）
        /// </summary>
        public static void Click(string name)
        {
            Ui(() => Show(name).PerformClick());
        }

        /// <summary>
        /// 点击但不等待，用于会弹出对话框的按钮
        /// </summary>
        public static void ClickAsync(string name)
        {
            // BeginInvoke returns at once, which leaves the test thread free to call WaitDialog
            // while the dialog's modal loop occupies the UI thread.
            form.BeginInvoke((Action)(() => Show(name).PerformClick()));
        }

        /// <summary>
        /// 双击文本框（触发设计器接好的 MouseDoubleClick），不等待
        /// </summary>
        public static void DoubleClickAsync(string name)
        {
            Control box = Get<Control>(name);
            // OnMouseDoubleClick is protected; invoking it raises the MouseDoubleClick handlers
            // with a two-click left-button event at (1,1).
            MethodInfo raise = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            form.BeginInvoke((Action)(() => raise.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) })));
        }

        static Button Show(string name)
        {
            Control c = Get<Control>(name);
            // Every enclosing TabPage is made the selected tab, because PerformClick does nothing
            // when the button cannot be selected, for example on a hidden page.
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage)
                {
                    Get<TabControl>("Page_Form1").SelectedTab = (TabPage)p;
                }
            }
            // Throws InvalidCastException if the named control is not a Button.
            return (Button)c;
        }

        public static string Text(string name)
        {
            string text = null;
            Ui(() => text = Get<Control>(name).Text);
            return text;
        }

        public static void SetText(string name, string text)
        {
            Ui(() => Get<Control>(name).Text = text);
        }

        public static int Index(string name)
        {
            int index = 0;
            Ui(() => index = Get<ComboBox>(name).SelectedIndex);
            return index;
        }

        public static void SetIndex(string name, int index)
        {
            Ui(() => Get<ComboBox>(name).SelectedIndex = index);
        }

        /// <summary>
        /// 等待控件文字变为 expected（应答由接收线程写入）
        /// </summary>
        public static void WaitText(string name, string expected)
        {
            // Waits up to 3 s; the final Assert then reports the actual text if it never matched.
            for (int t = 0; t < 3000 && Text(name) != expected; t += 50)
            {
                Thread.Sleep(50);
            }
            Assert.Equal(expected, Text(name));
        }

        public static string Log
        {
            get { return Text("richTextBox"); }
        }

        /// <summary>
        /// 记下日志框当前长度，之后的 WaitLog 只看这之后的内容
        /// </summary>
        public static int Mark()
        {
            return Log.Length;
        }

        public static string Since(int mark)
        {
            string log = Log;
            // If the log is shorter than the mark, for example after it was cleared, Math.Min
            // makes this return "" instead of throwing.
            return log.Substring(Math.Min(mark, log.Length));
        }

        public static bool WaitLog(int mark, string text, int ms = 5000)
        {
            // Returns false rather than throwing, so AssertLog can put the log text in its failure
            // message.
            for (int t = 0; t < ms; t += 50)
            {
                if (Since(mark).Contains(text))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        public static void AssertLog(int mark, params string[] texts)
        {
            foreach (string text in texts)
            {
                // Each text gets the full timeout from the same mark, so the order in which the
                // texts appear is not checked.
                Assert.True(WaitLog(mark, text), "日志中没有：" + text + "\n" + Since(mark));
            }
        }

        /// <summary>
        /// 像用户那样连接命令端口（已连接则不动）
        /// </summary>
        public static void Connect()
        {
            System.Net.Sockets.Socket s = Get<System.Net.Sockets.Socket>("RSUsockClient");
            // Skips reconnecting only when the socket reports a connection and the open button is
            // already disabled.
            if (s != null && s.Connected && !Get<Control>("Btn_RoadOpen").Enabled)
            {
                return;
            }
            SetText("Tbx_NetIp", "127.0.0.1");
            int mark = Mark();
            Click("Btn_RoadOpen");
            AssertLog(mark, "TCP连接成功！");
            Thread.Sleep(200);
        }

        /// <summary>
        /// 等待模态窗口（文件对话框或消息框）出现
        /// </summary>
        public static Form WaitDialog(string typeName)
        {
            for (int t = 0; t < 10000; t += 50)
            {
                Form found = null;
                // Matches on the runtime type name and visibility; the modal loop on the UI thread
                // still dispatches this Invoke.
                Ui(() => found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible));
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException(typeName);
        }

        /// <summary>
        /// 在打开的文件对话框中填入文件并确定
        /// </summary>
        public static void ChooseFile(string path)
        {
            Form dialog = WaitDialog("DialogForm");
            // The dialog form exposes its FileDialog through a private field, and from there the
            // file-name box and the open/save button are reached.
            object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            FieldInfo combo = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo ok = typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic);
            dialog.Invoke((Action)(() =>
            {
                ((ComboBox)combo.GetValue(owner)).Text = path;
                ((Button)ok.GetValue(owner)).PerformClick();
            }));
            // Waits up to 5 s for the dialog to hide, so the handler that opened it can go on.
            for (int t = 0; t < 5000 && dialog.Visible; t += 50)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// 读出并关闭消息框
        /// </summary>
        public static string CloseMessageBox()
        {
            Form box = WaitDialog("MessageBoxForm");
            // The text is read before Close, which runs on the dialog's own thread.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.Invoke((Action)box.Close);
            return text;
        }
    }
}

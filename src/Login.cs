// 登录窗口的替代品：登录窗口不在这些源文件中，这里只保留 InitUI 读取的登录级别。
// 0 表示最高权限（显示全部功能并记录收发帧）。
namespace EtcConfig
{
    /// <summary>
    /// 登录（替代品）
    /// </summary>
    class Login
    {
        /// <summary>
        /// 登录级别：0-全部权限，1-记录收发帧，4-现场模式
        /// </summary>
        public static int g_LoginFlag = 0;
    }
}

namespace EtcConfig
{
    /// <summary>
    /// 窗体自适应缩放类（本程序只创建，不调用）
    /// </summary>
    class AutoSizeFormClass
    {
    }
}

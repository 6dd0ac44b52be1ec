// CCWin 的替代品：CSkin 皮肤库在这里无法获得，只保留本程序用到的三个类型，
// 分别直接继承 Form、Button、ToolTip，不做任何换肤绘制。
using System.Windows.Forms;

namespace CCWin
{
    /// <summary>
    /// 带皮肤的窗体（替代品：普通 Form）
    /// </summary>
    public class Skin_Color : Form
    {
    }

    /// <summary>
    /// 皮肤提示框（替代品：普通 ToolTip）
    /// </summary>
    public class SkinToolTip : ToolTip
    {
    }
}

namespace CCWin.SkinControl
{
    /// <summary>
    /// 皮肤按钮（替代品：普通 Button）
    /// </summary>
    public class SkinButton : Button
    {
    }
}

using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 默认参数维护(管理员菜单，CSysMess.IsAdmin 为 true 时才可打开)
    /// </summary>
    public class FrmParam : Form
    {
    }
}

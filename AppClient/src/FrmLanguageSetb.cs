using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 提示/控件语言设置(管理员菜单，CSysMess.IsAdmin 为 true 时才可打开)
    /// </summary>
    public class FrmLanguageSetb : Form
    {
        public FrmLanguageSetb(string frm)
        {
        }
    }
}

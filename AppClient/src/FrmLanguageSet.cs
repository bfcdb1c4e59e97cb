using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 窗体语言设置(管理员菜单，CSysMess.IsAdmin 为 true 时才可打开)
    /// </summary>
    public class FrmLanguageSet : Form
    {
        public FrmLanguageSet(Form frm)
        {
        }
    }
}

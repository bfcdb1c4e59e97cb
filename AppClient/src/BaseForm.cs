using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 所有界面窗体的基类：页面窗体嵌入主窗体时背景设为透明
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Without this style, setting BackColor to a transparent color throws.
        /// </summary>
        public BaseForm()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}

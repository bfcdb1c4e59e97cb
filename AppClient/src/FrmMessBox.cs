using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 提示框：text 和 caption 可以是提示语言表(FrmMessBox 组)中的编号，也可以是文字本身
    /// </summary>
    public class FrmMessBox : Form
    {
        private Label lbl_Text;

        public FrmMessBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Name = "FrmMessBox";
            string t = AppCommon.GetText(this.Name, text);
            string c = AppCommon.GetText(this.Name, caption);
            this.Text = c == "" ? caption : c;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(340, 130);

            PictureBox pic = new PictureBox();
            pic.Location = new Point(16, 24);
            pic.Size = new Size(32, 32);
            pic.Image = GetIcon(icon);
            this.Controls.Add(pic);

            lbl_Text = new Label();
            lbl_Text.Name = "lbl_Text";
            lbl_Text.Location = new Point(60, 12);
            lbl_Text.Size = new Size(268, 60);
            lbl_Text.TextAlign = ContentAlignment.MiddleLeft;
            lbl_Text.Text = t == "" ? text : t;
            this.Controls.Add(lbl_Text);

            string[] texts;
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    texts = new[] { "确定", "取消" };
                    results = new[] { DialogResult.OK, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.YesNo:
                    texts = new[] { "是", "否" };
                    results = new[] { DialogResult.Yes, DialogResult.No };
                    break;
                case MessageBoxButtons.YesNoCancel:
                    texts = new[] { "是", "否", "取消" };
                    results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.RetryCancel:
                    texts = new[] { "重试", "取消" };
                    results = new[] { DialogResult.Retry, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    texts = new[] { "中止", "重试", "忽略" };
                    results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    break;
                default:
                    texts = new[] { "确定" };
                    results = new[] { DialogResult.OK };
                    break;
            }
            int left = this.ClientSize.Width - texts.Length * 84;
            for (int i = 0; i < texts.Length; i++)
            {
                Button btn = new Button();
                btn.Name = "btn_" + results[i];
                btn.Text = texts[i];
                btn.DialogResult = results[i];
                btn.Size = new Size(76, 26);
                btn.Location = new Point(left + i * 84, 92);
                this.Controls.Add(btn);
                if (i == 0) this.AcceptButton = btn;
                this.CancelButton = btn;
            }
        }

        private static Image GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Hand: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.None: return null;
                default: return SystemIcons.Information.ToBitmap();
            }
        }
    }
}

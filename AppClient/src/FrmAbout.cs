using System.Drawing;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 关于：显示软件版本和发布日期(FrmMain 构造时设置)
    /// </summary>
    public class FrmAbout : Form
    {
        public FrmAbout()
        {
            this.Name = "FrmAbout";
            this.Text = "关于";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(260, 120);
            Label lbl_Ver = new Label();
            lbl_Ver.Name = "lbl_Ver";
            lbl_Ver.AutoSize = true;
            lbl_Ver.Location = new Point(24, 20);
            lbl_Ver.Text = "软件版本：V" + CSysMess.Ver;
            Label lbl_VerDate = new Label();
            lbl_VerDate.Name = "lbl_VerDate";
            lbl_VerDate.AutoSize = true;
            lbl_VerDate.Location = new Point(24, 46);
            lbl_VerDate.Text = "发布日期：" + CSysMess.VerDate;
            Button btn_OK = new Button();
            btn_OK.Text = "确定";
            btn_OK.DialogResult = DialogResult.OK;
            btn_OK.Size = new Size(76, 26);
            btn_OK.Location = new Point(164, 80);
            this.Controls.AddRange(new Control[] { lbl_Ver, lbl_VerDate, btn_OK });
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_OK;
        }
    }
}

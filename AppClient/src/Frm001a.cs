using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 设置特效音热键：一个字母或数字，写入热键表(id, cname, key)和 key.xml
    /// </summary>
    public class Frm001a : Form
    {
        private DataTable _keyDt;
        private SpeCtr _spe;
        private string _id;
        private TextBox txt_Key;

        public Frm001a(DataTable keyDt, SpeCtr spe)
        {
            _keyDt = keyDt;
            _spe = spe;
            // 热键行以控件名称中的序号为 id，与 Frm001.RegKeys 相同
            _id = spe.Name.Replace("spc_m_", "");
            this.Name = "Frm001a";
            this.Text = "设置热键";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(260, 110);
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(16, 20);
            lbl.Text = spe.BtnText + " 热键(字母或数字)：";
            txt_Key = new TextBox();
            txt_Key.Name = "txt_Key";
            txt_Key.MaxLength = 1;
            txt_Key.CharacterCasing = CharacterCasing.Upper;
            txt_Key.Location = new Point(16, 44);
            txt_Key.Size = new Size(60, 21);
            // Pre-fills the key already stored for this effect.
            DataRow[] drs = _keyDt.Select("id='" + _id + "'");
            if (drs.Length > 0)
                txt_Key.Text = drs[0]["key"].ToString();
            Button btn_OK = new Button();
            btn_OK.Name = "btn_OK";
            btn_OK.Text = "确定";
            btn_OK.Size = new Size(76, 26);
            btn_OK.Location = new Point(88, 76);
            btn_OK.Click += new System.EventHandler(btn_OK_Click);
            Button btn_Cancel = new Button();
            btn_Cancel.Text = "取消";
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Size = new Size(76, 26);
            btn_Cancel.Location = new Point(172, 76);
            this.Controls.AddRange(new Control[] { lbl, txt_Key, btn_OK, btn_Cancel });
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            string key = txt_Key.Text.Trim().ToUpper();
            // RegKeys 把热键字符直接转换为 Keys，所以只能是 A-Z 或 0-9
            if (key.Length != 1 || !((key[0] >= 'A' && key[0] <= 'Z') || (key[0] >= '0' && key[0] <= '9')))
            {
                new FrmMessBox("热键只能是一个字母或数字！", "设置热键", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ShowDialog();
                return;
            }
            // Excludes this effect's own row, so saving the same key again is accepted.
            if (_keyDt.Select("key='" + key + "' and id<>'" + _id + "'").Length > 0)
            {
                new FrmMessBox("此热键已被其他特效音使用！", "设置热键", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ShowDialog();
                return;
            }
            DataRow[] drs = _keyDt.Select("id='" + _id + "'");
            DataRow dr = drs.Length > 0 ? drs[0] : _keyDt.NewRow();
            dr["id"] = _id;
            dr["cname"] = _spe.BtnText;
            dr["key"] = key;
            if (drs.Length == 0)
                _keyDt.Rows.Add(dr);
            // Copy is needed because a DataTable that already belongs to a DataSet cannot be added
            // to another one.
            _keyDt.AcceptChanges();
            DataSet ds = new DataSet();
            ds.Tables.Add(_keyDt.Copy());
            ds.WriteXml(Application.StartupPath + "\\key.xml");
            // Setting DialogResult closes the modal dialog. On a rejected key the method returns
            // early and the dialog stays open.
            this.DialogResult = DialogResult.OK;
        }
    }
}

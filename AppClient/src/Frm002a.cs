using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 保存当前音效参数到用户存档 21-26(volpar.vol，第 i 个位置对应模式 21+i)
    /// </summary>
    public class Frm002a : Form
    {
        /// <summary>
        /// A file loaded from disk must have at least SlotCount entries in each array, because the
        /// loop below indexes them up to this count.
        /// </summary>
        private const int SlotCount = 6;
        private string _filePath = Application.StartupPath + "\\volpar.vol";
        private VolParSave _save = null;
        private ComboBox cbx_Slot;
        private TextBox txt_Name;

        public Frm002a()
        {
            this.Name = "Frm002a";
            this.Text = "保存音效";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(260, 130);
            if (File.Exists(_filePath))
                _save = ObjHelper.DeserializeObject(File.ReadAllBytes(_filePath)) as VolParSave;
            if (_save == null)
                _save = new VolParSave() { Indexs = new byte[SlotCount], Names = new string[SlotCount], VolPars = new DevVolPar[SlotCount] };

            Label lbl_Slot = new Label();
            lbl_Slot.AutoSize = true;
            lbl_Slot.Location = new Point(16, 20);
            lbl_Slot.Text = "存档位置：";
            cbx_Slot = new ComboBox();
            cbx_Slot.Name = "cbx_Slot";
            cbx_Slot.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx_Slot.Location = new Point(96, 16);
            cbx_Slot.Size = new Size(146, 21);
            int sel = -1;
            for (int i = 0; i < SlotCount; i++)
            {
                // A slot counts as used only when its VolPar is present and its stored index
                // matches 21 + i.
                bool used = _save.VolPars[i] != null && _save.Indexs[i] == 21 + i;
                cbx_Slot.Items.Add(used ? _save.Names[i] : "新增 " + (i + 1));
                // 默认选中当前使用的存档，否则第一个空位
                if (CSysMess.Dm.VolMode.Mode == 21 + i || (sel < 0 && !used))
                    sel = i;
            }
            cbx_Slot.SelectedIndexChanged += new EventHandler(cbx_Slot_SelectedIndexChanged);
            Label lbl_Name = new Label();
            lbl_Name.AutoSize = true;
            lbl_Name.Location = new Point(16, 54);
            lbl_Name.Text = "音效名称：";
            txt_Name = new TextBox();
            txt_Name.Name = "txt_Name";
            txt_Name.MaxLength = 8;
            txt_Name.Location = new Point(96, 50);
            txt_Name.Size = new Size(146, 21);
            // Set after txt_Name is created and the handler is attached, so the name box is filled
            // for the initial slot. When every slot is used and none is current, the first slot is
            // chosen.
            cbx_Slot.SelectedIndex = Math.Max(sel, 0);
            Button btn_OK = new Button();
            btn_OK.Name = "btn_OK";
            btn_OK.Text = "保存";
            btn_OK.Size = new Size(76, 26);
            btn_OK.Location = new Point(88, 92);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            Button btn_Cancel = new Button();
            btn_Cancel.Text = "取消";
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Size = new Size(76, 26);
            btn_Cancel.Location = new Point(166, 92);
            this.Controls.AddRange(new Control[] { lbl_Slot, cbx_Slot, lbl_Name, txt_Name, btn_OK, btn_Cancel });
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
        }

        private void cbx_Slot_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cbx_Slot.SelectedIndex;
            // This shows the stored name whenever a VolPar is present, even if the slot's index
            // does not match.
            txt_Name.Text = _save.VolPars[i] != null ? _save.Names[i] : "";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string name = txt_Name.Text.Trim();
            if (name == "")
            {
                new FrmMessBox("请输入音效名称！", "音效存档", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ShowDialog();
                return;
            }
            int i = cbx_Slot.SelectedIndex;
            // Pulls the current status values into VolPar before it is stored.
            AppCommon.AsynToVolPar();
            _save.Indexs[i] = (byte)(21 + i);
            _save.Names[i] = name;
            _save.VolPars[i] = CSysMess.Dm.VolPar;
            // The dialog closes only if saving succeeds. SavePreset shows its own success or
            // failure message.
            if (AppCommon.SavePreset(_save, _filePath))
                this.DialogResult = DialogResult.OK;
        }
    }
}

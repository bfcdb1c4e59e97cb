/*
 * Gathers static helpers that the client's forms share. They build the queue of device read
 * requests, mirror values between the parameter blocks held in CSysMess.Dm, and load or create the
 * saved system settings. They also apply localized text from CSysMess.TextDt to forms, menus and
 * message boxes. InitiSystemSet is the member here that fills CSysMess.SystemSet and
 * CSysMess.SysLang, so code reading them should run after it, while GetText and SetText return an
 * empty string or do nothing as long as TextDt is null. The remaining members are unit and level
 * conversions plus small file, Excel and dialog helpers.
 */
using System;
using System.Collections.Generic;
using DevOperate;
using System.Windows.Forms;
using AppControl;
using System.Data;
using System.IO;
using AppHelper;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace AppClient
{
    class AppCommon
    {
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();

        /// <summary>
        /// 主机设备参数
        /// </summary>
        /// <returns></returns>
        public static Queue<byte[]> GetDevPar()
        {
            // Builds ten get requests, all with the DislayParam display type, and the queue gives
            // them back in the order they are enqueued here: nine types from devpartype, then
            // SET_EQPAR from ClientSetCode, a different enum from the other nine.
            Queue<byte[]> bytes = new Queue<byte[]>();
            byte[] b = DataOpt.BuildGet((byte)devpartype.Dp_DevInfo, (byte)Displaytype.DislayParam);//读出全部的历史信息
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevBatStat, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevBleStat, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevLedMode, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevLedStat, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevVolMode, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevVolStat, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevRevPar, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)devpartype.Dp_DevVolPar, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            b = DataOpt.BuildGet((byte)ClientSetCode.SET_EQPAR, (byte)Displaytype.DislayParam);
            bytes.Enqueue(b);
            return bytes;
        }

        /// <summary>
        /// 异步主机数据
        /// </summary>
        public static void AsynToVolPar()
        {
            // Pulls the separate blocks VolStat, RevPar, EqPar and VolMode into the single VolPar
            // block. AsynForVolPar copies the same fields back, except SoundMd, which is not
            // written back to VolMode.Mode.
            CSysMess.Dm.VolPar.AccAdd = CSysMess.Dm.VolStat.AccAdd;
            CSysMess.Dm.VolPar.AccVol = CSysMess.Dm.VolStat.AccVol;
            CSysMess.Dm.VolPar.Delay = CSysMess.Dm.RevPar.Delay;
            CSysMess.Dm.VolPar.EqGains.Gains = CSysMess.Dm.EqPar.EqGains.Gains;
            CSysMess.Dm.VolPar.MicAdd = CSysMess.Dm.VolStat.MicAdd;
            CSysMess.Dm.VolPar.MicVol = CSysMess.Dm.VolStat.MicVol;
            CSysMess.Dm.VolPar.Noise = CSysMess.Dm.VolStat.Noise;
            CSysMess.Dm.VolPar.NoiseLevel = CSysMess.Dm.VolStat.NoiseLevel;
            CSysMess.Dm.VolPar.RevVol = CSysMess.Dm.RevPar.RevVol;
            CSysMess.Dm.VolPar.SoundMd = CSysMess.Dm.VolMode.Mode;
        }

        /// <summary>
        /// 异步主机数据
        /// </summary>
        public static void AsynForVolPar()
        {
            // Inverse of AsynToVolPar: spreads VolPar back into RevPar, VolStat and EqPar, and
            // leaves VolMode.Mode as it was.
            CSysMess.Dm.RevPar.Delay = CSysMess.Dm.VolPar.Delay;
            CSysMess.Dm.RevPar.RevVol = CSysMess.Dm.VolPar.RevVol;
            CSysMess.Dm.VolStat.AccAdd = CSysMess.Dm.VolPar.AccAdd;
            CSysMess.Dm.VolStat.AccVol = CSysMess.Dm.VolPar.AccVol;
            CSysMess.Dm.VolStat.MicAdd = CSysMess.Dm.VolPar.MicAdd;
            CSysMess.Dm.VolStat.MicVol = CSysMess.Dm.VolPar.MicVol;
            CSysMess.Dm.VolStat.Noise = CSysMess.Dm.VolPar.Noise;
            CSysMess.Dm.VolStat.NoiseLevel = CSysMess.Dm.VolPar.NoiseLevel;
            CSysMess.Dm.EqPar.EqGains.Gains = CSysMess.Dm.VolPar.EqGains.Gains;
        }

        public static void SetBar(Control p)
        {
            // Adds a centered progress-bar form inside the given control, at most once per parent,
            // as judged by a child keyed "FrmBar".
            FrmBar f = new FrmBar();
            f.ProStyle = FrmBar.Style.ProcessBar;
            // TopLevel must be false before the form can be added to another control's Controls
            // collection, because WinForms throws when a top-level form is added as a child.
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            // ContainsKey matches on the child's Name, so the check only finds an earlier bar
            // whose Name is "FrmBar". When one is found, the new instance is neither shown nor
            // added.
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                f.Show();
                // Centers the bar within the parent; for example, a 400×300 parent and a 200×50
                // bar give Top 125 and Left 100, and a bar larger than the parent gets negative
                // offsets.
                f.Top = (p.Height - f.Height) / 2;
                f.Left = (p.Width - f.Width) / 2;
                p.Controls.Add(f);
                f.BringToFront();
            }
        }

        /// <summary>
        /// 用于自动加载系统记录的配置信息,若没有则创建一个
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {
                // The settings live beside the executable as SystemSet.dat; the file is read whole
                // and deserialized with ObjHelper.
                string url = Application.StartupPath + "\\SystemSet.dat";
                if (File.Exists(url))
                {
                    using (FileStream fs = new FileStream(url, FileMode.Open, FileAccess.Read))
                    {
                        byte[] appdata = new byte[fs.Length];
                        fs.Read(appdata, 0, (int)fs.Length);
                        fs.Close();
                        object obj = ObjHelper.DeserializeObject(appdata);
                        // The as cast yields null when the file deserializes to anything other
                        // than a SystemSet, so SysLang is taken only from a valid object.
                        CSysMess.SystemSet = obj as SystemSet;
                        if (CSysMess.SystemSet != null)
                            CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                // A file that holds no settings is replaced with the defaults, as a missing one is.
                if (CSysMess.SystemSet == null)
                {
                    // Default settings: device auto-scan on, autosave and reopen-last-file off,
                    // 115200 baud, no port, language L001, and a name with a password for each of
                    // four users. They are passed straight to CCommon.SaveSystemSet.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.ShowTip = 0;
                    CSysMess.SystemSet.SysLang = "L001";
                    CSysMess.SystemSet.AdminPw = "11111111";
                    CSysMess.SystemSet.AdminName = "admin";
                    CSysMess.SystemSet.NormalPw = "22222222";
                    CSysMess.SystemSet.NormalName = "Visitor";
                    CSysMess.SystemSet.DealersPw = "11116666";
                    CSysMess.SystemSet.DealersName = "Dealers";
                    CSysMess.SystemSet.FacUserPw = "66661111";
                    CSysMess.SystemSet.FacUserName = "Factory";
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    CCommon.SaveSystemSet();
                }
            }
            catch (Exception er)
            {
                // Any read, deserialize or save error is logged and swallowed, so SystemSet keeps
                // whatever value it had if the failure came before the defaults were assigned.
                LogHelper.WriteLog(CSysMess.DBConnecting, er);
            }
        }

        public static DataTable LoadDataFromExcel()
        {
            try
            {
                // Returns null when the user cancels the dialog, when the chosen name has no
                // extension, or after showing the error message when opening or reading fails.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel(*.xls)|*.xls";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                openFileDialog.Multiselect = false;
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                    return null;
                // The extension only has to be non-empty; the dialog filter offers .xls files, and
                // the provider string below is fixed to the Excel 8.0 format.
                string strFileName = openFileDialog.FileName;
                string fileSuffix = Path.GetExtension(strFileName);
                if (string.IsNullOrEmpty(fileSuffix))
                    return null;

                // Uses the Jet 4.0 OLE DB provider. HDR=False makes the first sheet row ordinary
                // data rather than column names, and IMEX=1 reads mixed-type columns as text.
                string strOutSource = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFileName + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
                using (OleDbConnection connection = new OleDbConnection(strOutSource))
                {
                    connection.Open();

                    // Only the sheet named Sheet1 is read; a workbook without that sheet makes the
                    // query fail, which ends in the catch below.
                    string strExcel = "SELECT * FROM  [Sheet1$]";
                    OleDbDataAdapter adapter = new OleDbDataAdapter(strExcel, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds, "Sheet1");
                    connection.Close();
                    if (ds == null || ds.Tables.Count <= 0)
                        return null;

                    return ds.Tables[0];
                }
            }
            catch (Exception px)
            {
                MessageBox.Show("数据绑定Excel失败!失败原因：" + px.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        /// <summary>
        /// Each Show helper builds a FrmMessBox from a text key plus a fixed second key (T0001 for
        /// ShowTips, T0002 for the questions, T0003 for the warnings), picks the buttons and icon,
        /// and returns the button the user pressed.
        /// </summary>
        public static DialogResult ShowTips(string textNo)
        {
            FrmMessBox f = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return f.ShowDialog();
        }

        public static DialogResult ShowWarning(string textNo)
        {
            FrmMessBox f = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return f.ShowDialog();
        }

        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            FrmMessBox f = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return f.ShowDialog();
        }

        public static DialogResult ShowYesNoWarning(string textNo)
        {
            FrmMessBox f = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            return f.ShowDialog();
        }

        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            FrmMessBox f = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return f.ShowDialog();
        }

        /// <summary>
        /// Gives administrators a right-click menu on the form with items named Form, FrmMessBox,
        /// Control, ModIndex and Param, then localizes the form for every user.
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            if (CSysMess.IsAdmin)
            {
                // Each item carries the target form in Tag, and item_Click tells the items apart
                // only by Name. A new entry therefore needs a matching Name branch there, or it
                // falls into the FrmLanguageSetb branch.
                MyContextMenuStrip myStrip = new MyContextMenuStrip();
                myStrip.RadiusStyle = RoundStyle.None;
                myStrip.ItemRadiusStyle = RoundStyle.None;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "Form";
                item.Text = "窗体语言设置";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                myStrip.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "FrmMessBox";
                item.Text = "提示语言设置";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                myStrip.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "Control";
                item.Text = "控件语言设置";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                myStrip.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "ModIndex";
                item.Text = "模块地址维护";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                myStrip.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "Param";
                item.Text = "默认参数维护";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                myStrip.Items.Add(item);

                f.ContextMenuStrip = myStrip;
            }
            // Runs for administrators and other users alike, after any menu has been attached.
            SetText(f);
        }

        private static void item_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name set in InitilSystemSet. "Form" opens FrmLanguageSet for the
            // tagged form, and "ModIndex" and "Param" open their own dialogs. Any other name,
            // FrmMessBox or Control, is passed to FrmLanguageSetb with a matching caption. Every
            // dialog opens modally.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            Form f = item.Tag as Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet languageSet = new FrmLanguageSet(f);
                languageSet.ShowDialog();
            }
            else if (item.Name == "ModIndex")
            {
                FrmModIndex modIndex = new FrmModIndex();
                modIndex.ShowDialog();
            }
            else if (item.Name == "Param")
            {
                FrmParam param = new FrmParam();
                param.ShowDialog();
            }
            else
            {
                FrmLanguageSetb languageSetb = new FrmLanguageSetb(item.Name);
                if (item.Name == "FrmMessBox")
                    languageSetb.Text = "提示语言设置";
                else
                    languageSetb.Text = "控件语言设置";
                languageSetb.ShowDialog();
            }
        }

        public static string GetText(string textIndex)
        {
            // Takes the first row in CSysMess.TextDt with frm 'Control', this cname and texttype
            // 2. Returns an empty string when the table is null or no row matches.
            string T = "";
            if (CSysMess.TextDt == null)
                return T;
            DataRow[] drs = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0) return T;
            T = drs[0]["ctext"].ToString();
            return T;
        }

        public static string GetText(string frm, string cname)
        {
            // Same lookup keyed by form name and control name, with no texttype filter; when
            // several rows share the pair, the first one wins.
            string T = "";
            if (CSysMess.TextDt == null)
                return T;
            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + cname + "'");
            if (drs.Length == 0) return T;
            T = drs[0]["ctext"].ToString();
            return T;
        }

        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {
            // Relabels only the top-level ToolStripMenuItems, taking Text and ToolTipText from the
            // row keyed by the form's Name and the item's Name. Other item kinds and drop-down
            // children keep their text.
            if (cm == null) return;
            foreach (var g in cm.Items)
            {
                if (g is ToolStripMenuItem)
                {
                    ToolStripMenuItem item = g as ToolStripMenuItem;
                    var drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + item.Name + "'");
                    if (drs.Length == 0) continue;
                    item.Text = drs[0]["ctext"].ToString();
                    item.ToolTipText = drs[0]["tptext"].ToString();
                }
            }
        }

        public static void SetText(Form frm)
        {
            // Column names read from CSysMess.TextDt: ctext holds the display text, tptext the
            // tooltip, and lbltext the label text for IText controls.
            string Ctext = "ctext";
            string tptext = "tptext";
            string lbltext = "lbltext";
            if (CSysMess.TextDt == null)
                return;
            DataTable dt = CSysMess.TextDt;
            // The row whose cname equals the form's own Name sets the caption. Controls.Find
            // searches only child controls, so the loop below never matches the form itself.
            DataRow[] frdrs = dt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (frdrs.Length > 0)
            {
                frm.Text = frdrs[0][Ctext].ToString();
            }

            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (var dr in drs)
            {
                // Find with true searches the whole child tree by Name. Only the first match is
                // relabeled, and rows naming no existing control are skipped.
                var finds = frm.Controls.Find(dr["cname"].ToString(), true);
                if (finds.Length == 0) continue;
                var fund = finds[0];
                // The first matching branch wins, so MyImageButton and SelectButton, which also
                // get a tooltip, and IText are tested before the plain Button, Label and CheckBox
                // cases. Other control types are left unchanged.
                if (fund is Form)
                {
                    Form f = fund as Form;
                    f.Text = dr[Ctext].ToString();
                }
                else if (fund is MyImageButton)
                {
                    MyImageButton b = fund as MyImageButton;
                    b.Text = dr[Ctext].ToString();
                    b.ToolTipText = dr[tptext].ToString();
                }
                else if (fund is SelectButton)
                {
                    SelectButton b = fund as SelectButton;
                    b.Text = dr[Ctext].ToString();
                    b.ToolTipText = dr[tptext].ToString();
                }
                else if (fund is IText)
                {
                    IText itext = fund as IText;
                    itext.Text = dr[Ctext].ToString();
                    itext.SetLableText(dr[lbltext].ToString());
                }
                else if (fund is Button)
                {
                    Button b = fund as Button;
                    b.Text = dr[Ctext].ToString();
                }

                else if (fund is Label)
                {
                    Label lb = fund as Label;
                    lb.Text = dr[Ctext].ToString();
                }
                else if (fund is CheckBox)
                {
                    CheckBox lb = fund as CheckBox;
                    lb.Text = dr[Ctext].ToString();
                }
                else if (fund is MenuStrip)
                {
                    // Menu strips are covered to two levels: each top item and its direct
                    // drop-down items, each looked up by its own Name under the same form.
                    // Separators are skipped and deeper submenus are not visited.
                    MenuStrip ms = fund as MenuStrip;
                    foreach (var t in ms.Items)
                    {
                        if (t is ToolStripMenuItem)
                        {
                            ToolStripMenuItem ti = t as ToolStripMenuItem;
                            DataRow[] mdrs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + ti.Name + "'");
                            if (mdrs.Length > 0)
                            {
                                ti.Text = mdrs[0]["ctext"].ToString();
                                ti.ToolTipText = mdrs[0]["tptext"].ToString();
                            }
                            foreach (ToolStripItem tm in ti.DropDownItems)
                            {
                                if (tm is ToolStripSeparator) continue;
                                DataRow[] tdrs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + tm.Name + "'");
                                if (tdrs.Length > 0)
                                {
                                    tm.Text = tdrs[0]["ctext"].ToString();
                                    tm.ToolTipText = tdrs[0]["tptext"].ToString();
                                }
                            }
                        }

                    }
                }
            }
        }

        public static float MsToOther(float currentV, string unit)
        {
            decimal speed = 1;
            // Casting a float to decimal throws OverflowException for NaN, infinity or values
            // outside decimal's range.
            decimal otherV = (decimal)currentV;
            decimal mmPerFoot = 304.799990246m;
            // For an input of 10: "cm" gives 10/1000·340·100 = 340. "ft" divides by
            // 304.799990246/340 ≈ 0.89647, giving 11.155. "in" gives 340·0.3937008 = 133.858. "ms"
            // and any unknown unit return the input unchanged apart from rounding.
            switch (unit)
            {
                case "ms":
                    speed = 1;
                    break;
                case "cm":
                    otherV = (decimal)currentV / 1000 * 340 * 100;
                    break;
                case "ft":
                    speed = mmPerFoot / 340;
                    otherV = (decimal)currentV / speed;
                    break;
                case "in":
                    otherV = (decimal)currentV / 1000 * 340 * 100 * 0.3937008m;
                    break;
            }
            // Rounds to three decimals by formatting and parsing back; both steps use the current
            // culture, so the decimal separator stays consistent.
            return (float)(decimal.Parse(otherV.ToString("0.000")));
        }


        /// <summary>
        /// 将其他格式换成ms格式
        /// </summary>
        /// <param name="currentV">当前值</param>
        /// <param name="unit">换话单位</param>
        /// <returns></returns>
        public static float OtherToMs(float currentV, string unit)
        {
            decimal speed = 1;
            decimal otherV = (decimal)currentV;
            decimal mmPerFoot = 304.799990246m;
            // Inverse of MsToOther for the same units: 340 cm gives 340·10/340 = 10, 11.155 ft
            // gives 11.155·0.89647 ≈ 10.000, and 133.858 in gives 133.858/0.3937008/100/340·1000 ≈
            // 10.000.
            switch (unit)
            {
                case "ms":
                    speed = 1;
                    break;
                case "cm":
                    speed = 1m / 340;
                    otherV = (decimal)currentV * 10 * speed;
                    break;
                case "ft":
                    speed = mmPerFoot / 340;
                    otherV = (decimal)currentV * speed;
                    break;
                case "in":
                    otherV = (decimal)currentV / 0.3937008m / 100 / 340 * 1000;
                    break;
            }
            return (float)(decimal.Parse(otherV.ToString("0.000")));
        }

        public static float VoltTodB(float vvalue, float offsetdB)
        {
            float dBvalue = -100;
            // Computes 20·log10(v/1000) + offsetdB and rounds it to one decimal. For example, 1000
            // with offset 0 gives 0 and 100 gives -20. An input of 0 yields negative infinity,
            // because Math.Log10(0) returns it.
            double R = 20 * Math.Log10(vvalue / 1000.0f) + offsetdB;
            dBvalue = (float)Math.Round(R, 1);
            return dBvalue;
        }

        public static float dBToVolt(float dBvalue, float offsetdB)
        {
            float vvalue = dBvalue;
            // Inverse of VoltTodB, 10^((dB − offsetdB)/20)·1000 rounded to one decimal; -20 with
            // offset 0 gives 100.
            double R = Math.Pow(10, ((dBvalue - offsetdB) / 20)) * 1000;
            vvalue = (float)Math.Round(R, 1);
            return vvalue;
        }

        /// <summary>
        /// 将文件流转换成字节数组
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static byte[] ReadFully(Stream input)
        {
            // Copies from the stream's current position to its end in 16 KB chunks, looping
            // because a single Read may return fewer bytes than asked. The input stream is left
            // open.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 获取文件数据
        /// </summary>
        public static byte[] GetFileData(string fileUrl)
        {
            // The constructor sits outside the try, so a missing or locked file throws to the
            // caller instead of returning null. Only failures while reading return null, and
            // finally closes the stream in both cases.
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] buffur = new byte[fs.Length];
                fs.Read(buffur, 0, (int)fs.Length);
                return buffur;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    //关闭资源
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 保存用户参数
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="path"></param>
        public static bool SavePreset(object obj, string path)
        {
            try
            {
                // FileMode.Create overwrites an existing file. Serialization and write errors
                // alike are shown with the exception text and return false, while success shows a
                // confirmation and returns true.
                byte[] data = ObjHelper.SerializeObject(obj);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    fs.Close();
                }
                FrmMessBox f = new FrmMessBox("保存成功！", "文件保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                f.ShowDialog();
                return true;
            }
            catch (Exception sx)
            {
                string msg = "保存失败，原因：" + sx.ToString();
                FrmMessBox f = new FrmMessBox(msg, "文件保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                f.ShowDialog();
                return false;
            }
        }
    }
}

/*
 * Drives a sound-effects page with four parts: device mode buttons, preset buttons, a grid of
 * short effect clips, and a microphone recorder. Clicking a mode or preset button writes its
 * number into the shared CSysMess.Dm.VolMode, sends it through DataOpt.SendSet, and refreshes the
 * other forms it finds in AppCommon.OpenForm. AddSysSpe builds the clip grid from built-in
 * resources and user files. Clip playback passes through tm_play and is then polled by tm_Spe. Hot
 * keys connect rows of _keyDt to SpeCtr controls through the number in each control's name, and
 * WndProc turns a key press back into a click. The recorder saves a PCM take and converts it to
 * temp.mp3 for playback and saving; key.xml, spe.xml and volpar.vol in the startup folder hold the
 * persisted state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;
using System.IO;
using AppRes;
using NAudio.Wave;
using Shell32;
using System.Text.RegularExpressions;
using WMPLib;
using System.Management;

namespace AppClient
{
    /// <summary>
    /// 音效
    /// </summary>
    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Checked by spe_BtnClick and spe_RightClick, which return at once while it is true;
        /// tm_Spe_Tick and the USB removal handler set it back to false when clip playback ends.
        /// </summary>
        private bool _playing = false;
        /// <summary>
        /// One player serves both effect clips and recording playback, so every path that starts a
        /// file calls close first and only one sound plays at a time.
        /// </summary>
        private WindowsMediaPlayer _mplayer = new WindowsMediaPlayer();

        /// <summary>
        /// Hot key table with columns id, cname and key, where id is the number after "spc_m_" in a
        /// clip control's name. AddSysSpe loads it from key.xml, the key menu handlers edit it, and
        /// it is passed to Frm001a.
        /// </summary>
        private DataTable _keyDt = null; //热键
        /// <summary>
        /// Set by btn_preset_Click; OnDataRecieved ignores all device replies until it is set, and
        /// clears it again after the Dp_DevVolPar reply.
        /// </summary>
        private bool _working = false; //是否是当前页 且是手动切换音效
        /// <summary>
        /// When true, tm_Spe_Tick sends one extra set command after playback stops and then clears
        /// the flag.
        /// </summary>
        private bool _downSpe = false; //设备下载特效音 需要传相应的值

        //录音
        private int currentCount = 0;
        /// <summary>
        /// Created in the constructor; each take runs Record, then Stop, Save and Close, in that
        /// order.
        /// </summary>
        WavRecorder _wrec = null;
        NAudioRecord rc = new NAudioRecord();

        /// <summary>
        /// Calls USBEventHandler for both insertion and removal; FormClosing unregisters it.
        /// </summary>
        private UsbWatcher _usbWatcher = new UsbWatcher();
        /// <summary>
        /// InitializeComponent must run first because every loop below walks controls it creates.
        /// AddSysSpe then clears pnl_Spe and rebuilds the grid, which replaces the eight
        /// designer-placed spc_m controls.
        /// </summary>
        public Frm001()
        {
            InitializeComponent();

            // Only SelectButtons get the mode handler, so the panel's title label is skipped.
            foreach (Control c in this.pnl_Dev.Controls)
            {
                if (!(c is SelectButton))
                {
                    continue;
                }
                SelectButton btn = c as SelectButton;
                btn.Click += new EventHandler(btn_Dev_Click);
            }

            // Builds the clip grid and loads _keyDt before any hot key can be registered.
            AddSysSpe();

            // The slider starts at the player's current volume instead of the designer value of
            // 80.
            this.vol_Bar.Value = _mplayer.settings.volume;

            foreach (Control c in this.pnl_Preset.Controls)
            {
                if (!(c is SelectButton))
                {
                    continue;
                }
                SelectButton btn = c as SelectButton;
                // Every preset button shares one click handler, which reads the mode number from
                // the button's name.
                btn.Click += new EventHandler(btn_preset_Click);
                // Every preset button also gets the right-click menu, but sbtn_RightClick ignores
                // buttons numbered below 21.
                btn.RightClick += new EventHandler(sbtn_RightClick);
            }

            // The six load items (ts_1 to ts_6) share one handler, which reads the target slot
            // from the item's name.
            foreach (ToolStripMenuItem ts in this.ts_DevLoad.DropDownItems)
            {
                ts.Click += new EventHandler(ts_load_Click);
            }

            // Static event subscription; replies may arrive off the UI thread, so the handler
            // marshals through Invoke.
            DataReceive.OnDataRecieved += new DataReceive.DevOnRecHandler(OnDataRecieved);

            _wrec = new WavRecorder("pcm");

            this.pnl_Spe.ScrollControlIntoView(this.sbar);

            // The same handler receives both events and tells them apart by event class name; the
            // three-second TimeSpan is passed straight to the watcher.
            _usbWatcher.AddUSBEventWatcher(USBEventHandler, USBEventHandler, new TimeSpan(0, 0, 3));
        }

        /// <summary>
        /// Copies pnl_Spe's own vertical scroll range and position into the custom scrollbar so the
        /// two stay in step. SmallChange is Maximum / (bar height - thumb image height) + 1 in
        /// integer arithmetic; for example Maximum 200, height 118 and image height 18 give 200 /
        /// 100 + 1 = 3. If the image is as tall as the bar, the division throws, and the catch logs
        /// it and leaves the remaining values unset.
        /// </summary>
        private void SetBar()
        {
            try
            {
                this.sbar.Maximum = this.pnl_Spe.VerticalScroll.Maximum;
                this.sbar.Minimum = this.pnl_Spe.VerticalScroll.Minimum;
                this.sbar.SmallChange = this.pnl_Spe.VerticalScroll.Maximum / (sbar.Height - this.sbar.ThumbMiddleImage.Height) + 1;
                this.sbar.Value = this.pnl_Spe.VerticalScroll.Value;
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("SetBar异常", ex);
            }
        }

        /// <summary>
        /// Empty clip table with string columns xh, deindex, name and path; used when spe.xml is
        /// missing or holds no table.
        /// </summary>
        private DataTable InitiSpeDt()
        {
            DataTable dt = new DataTable()
            {
                Columns = 
                {
                    "xh", "deindex", "name", "path"
                }
            };
            return dt;
        }

        /// <summary>
        /// Rebuilds the whole clip grid from scratch: first the ten built-in clips, then the user
        /// clips listed in spe.xml or found in SpeFiles, and finally the "+" add control. Adding
        /// and deleting a clip both call it again, so a control's number and hot key id always come
        /// from its position in this build order.
        /// </summary>
        private void AddSysSpe()
        {
            //先创建系统特效音
            try
            {
                // The first table in key.xml becomes the hot key table; a missing file or an empty
                // DataSet gives an empty table with the three key columns.
                string keyPath = Application.StartupPath + "\\key.xml";
                if (!File.Exists(keyPath))
                {
                    _keyDt = InitiKeyDt();
                }
                else
                {                    
                    DataSet ds = new DataSet();
                    ds.ReadXml(keyPath);
                    if (ds.Tables.Count > 0)
                    {
                        _keyDt = ds.Tables[0];
                    }
                    else
                    {
                        _keyDt = InitiKeyDt();
                    }                    
                }
                // Clearing first lets each rebuild start from an empty panel, so repeated calls
                // never duplicate controls.
                this.pnl_Spe.Controls.Clear();
                // Grid origin inside pnl_Spe; every control is placed from these two offsets.
                int top = 3;
                int left = 15;
                // Ten labels for the built-in clips, used in order, so label index i - 1 belongs
                // to clip i.
                string[] lbls = new string[] { "鄙视", "耳光", "发怒", "尴尬", "关注", "哄笑", "欢迎", "亲吻", "讨厌", "掌声" };             
                string savePath = Application.StartupPath + "\\SpeTemp";
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                // Each built-in clip is extracted from the embedded resource "EfcFiles.m_i.mp3"
                // and written over SpeTemp\spemi.mp3 on every rebuild. The empty catch swallows a
                // failed extraction, so the control is still created and only playback of that
                // path would fail.
                for (int i = 1; i <= 10; i++)
                {
                    try
                    {
                        string filePath = savePath + "\\spem" + i + ".mp3";
                        Stream st = ImageHelper.GetMp3("EfcFiles.m_" + i + ".mp3");
                        byte[] bty = AppCommon.ReadFully(st);
                        FileStream fs = new FileStream(filePath, FileMode.Create);
                        fs.Write(bty, 0, bty.Length);
                        fs.Close();
                        fs.Dispose();
                    }
                    catch
                    {
                    }
                    // Three controls per row, each overlapping its left neighbour by one pixel.
                    // For i = 5: row 1, col 1, Left = 15 + 93 - 1 = 107, Top = 3 + 32 = 35.
                    int row = (i - 1) / 3;
                    int col = (i - 1) % 3;
                    var spc = new SpeCtr();
                    spc.Name = "spc_m_" + i;
                    spc.BtnText = lbls[i - 1];
                    spc.LblText = "num " + i;
                    // Tag carries the file path; spe_BtnClick plays it, ts_load_Click sends it,
                    // and ts_Del_Click refuses any path containing "SpeTemp", which protects these
                    // built-in clips.
                    spc.Tag = savePath + "\\spem" + i + ".mp3";
                    // The first built-in clip is the play button's default until another clip is
                    // clicked.
                    if (i == 1)
                        btn_SpePlay.Tag = spc.Tag;
                    spc.Width = 93;
                    spc.Height = 32;
                    spc.Left = left + spc.Width * col + (-1 * col);
                    spc.Top = top + spc.Height * row;
                    this.pnl_Spe.Controls.Add(spc);
                    spc.BtnClick += new EventHandler(spe_BtnClick);
                    spc.RightClick += new EventHandler(spe_RightClick);
                }

                DataTable dt = null;
                // spe.xml lists the user clips and their order.
                string spePath = Application.StartupPath + "\\spe.xml";
                if (!File.Exists(spePath))
                {
                    dt = InitiSpeDt();
                }
                else
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(spePath);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                    else
                    {
                        dt = InitiSpeDt();
                    }
                    // AcceptChanges marks the loaded rows Unchanged, so Delete in the loop below
                    // only marks a row Deleted instead of removing it from the collection while
                    // foreach is still walking it.
                    dt.AcceptChanges();                    
                }
                // After the ten built-ins this is 11, so user clips are named spc_m_11, spc_m_12
                // and so on; those numbers are also their hot key ids.
                int start = this.pnl_Spe.Controls.Count + 1;
                savePath = Application.StartupPath + "\\SpeFiles";
                if (Directory.Exists(savePath))
                {
                    // With no listed rows, every mp3 already in SpeFiles is adopted in directory
                    // order and spe.xml is written, so the next rebuild takes the listed path.
                    if (dt.Rows.Count == 0)
                    {
                        DirectoryInfo dyInfo = new DirectoryInfo(savePath);
                        foreach (FileInfo file in dyInfo.GetFiles())
                        {
                            // The extension comparison is case-sensitive, so a file ending in
                            // ".MP3" is not adopted.
                            if (!file.Extension.Equals(".mp3"))
                                continue;
                            string filePath = savePath + "\\" + file.Name;
                            string sPath = System.IO.Path.GetDirectoryName(filePath);
                            string fileName = System.IO.Path.GetFileName(filePath);
                            // Reads the shell's detail text for column -1 and takes the first
                            // h:mm:ss match from it as the clip length.
                            ShellClass sh = new ShellClass();
                            Folder dir = sh.NameSpace(sPath);
                            FolderItem fileitem = dir.ParseName(fileName);
                            string data = Regex.Match(dir.GetDetailsOf(fileitem, -1), @"\d:\d{2}:\d{2}").Value;
                            // Regex.Match returns an empty Value when nothing matches, so a file
                            // without a readable length is skipped.
                            if (data == null || data == "")
                            {
                                continue;
                            }

                            // Only the seconds field is compared here; for example 0:00:12 is
                            // skipped and 0:00:08 gets a control.
                            string[] str = data.Split(':');
                            if (int.Parse(str[2]) > 10)
                                continue;

                            int row = (start - 1) / 3;
                            int col = (start - 1) % 3;
                            var spc = new SpeCtr();
                            spc.Name = "spc_m_" + start;
                            spc.BtnText = file.Name.Split('.')[0];
                            spc.LblText = "num " + start;
                            spc.Tag = filePath;
                            spc.Width = 93;
                            spc.Height = 32;
                            spc.Left = left + spc.Width * col + (-1 * col);
                            spc.Top = top + spc.Height * row;
                            this.pnl_Spe.Controls.Add(spc);
                            spc.BtnClick += new EventHandler(spe_BtnClick);
                            spc.RightClick += new EventHandler(spe_RightClick);
                            start++;

                            DataRow dr = dt.NewRow();
                            dr["xh"] = start;
                            dr["name"] = file.Name;
                            dt.Rows.Add(dr);
                        }
                        // The table is named dt1 before it is written so that the file holds one
                        // named table.
                        var ds = new DataSet();
                        dt.TableName = "dt1";
                        ds.Tables.Add(dt);
                        ds.WriteXml(spePath);
                    }
                    else                    
                    {
                        // A row whose file is gone is marked Deleted and removed from spe.xml by
                        // the AcceptChanges below. A row that is too long or has no length stays
                        // in the file but gets no control.
                        foreach (DataRow dr in dt.Rows)
                        {
                            string filePath = savePath + "\\" + dr["name"].ToString();
                            if (!File.Exists(filePath))
                            {
                                dr.Delete();
                                continue;
                            }

                            string fileName = System.IO.Path.GetFileName(filePath);
                            string sPath = System.IO.Path.GetDirectoryName(filePath);
                            ShellClass sh = new ShellClass();
                            Folder dir = sh.NameSpace(sPath);
                            FolderItem fileitem = dir.ParseName(fileName);
                            string data = Regex.Match(dir.GetDetailsOf(fileitem, -1), @"\d:\d{2}:\d{2}").Value;
                            if (data == null || data == "")
                            {
                                continue;
                            }

                            string[] str = data.Split(':');
                            if (int.Parse(str[2]) > 10)
                                continue;

                            int row = (start - 1) / 3;
                            int col = (start - 1) % 3;
                            var spc = new SpeCtr();
                            spc.Name = "spc_m_" + start;
                            spc.BtnText = dr["name"].ToString().Split('.')[0];
                            spc.LblText = "num " + start;
                            spc.Tag = filePath;
                            spc.Width = 93;
                            spc.Height = 32;
                            spc.Left = left + spc.Width * col + (-1 * col);
                            spc.Top = top + spc.Height * row;
                            this.pnl_Spe.Controls.Add(spc);
                            spc.BtnClick += new EventHandler(spe_BtnClick);
                            spc.RightClick += new EventHandler(spe_RightClick);
                            start++;
                        }
                        dt.AcceptChanges();
                        var ds = new DataSet();
                        dt.TableName = "dt1";
                        // A copy is added because dt already belongs to the DataSet it was read
                        // from, and a DataTable can belong to only one DataSet.
                        ds.Tables.Add(dt.Copy());
                        ds.WriteXml(spePath);
                    }                    
                }
                // The "+" control goes in the next free cell. With only the ten built-ins, start
                // is 11, so it lands at row 3, col 1: Left 107, Top 99, and its label reads "num
                // 12".
                start = this.pnl_Spe.Controls.Count + 1;
          
                int addRow = (start - 1) / 3;
                int addCol = (start - 1) % 3;                
                var sd = new SpeCtr();
                sd.TextFont = new Font("宋体",15);
                // spe_BtnClick recognises this name and opens the file dialog instead of playing,
                // and RegKeys and UnRegKeys skip it. It gets no right-click handler.
                sd.Name = "spc_add";
                sd.BtnText = "+";
                sd.LblText = "num " + (start + 1);              
                sd.Width = 93;
                sd.Height = 32;
                sd.Left = left + sd.Width * addCol + (-1 * addCol);
                sd.Top = top + sd.Height * addRow;
                this.pnl_Spe.Controls.Add(sd);
                sd.BtnClick += new EventHandler(spe_BtnClick);
                // The panel's scroll range has just changed, so the custom bar is resynced.
                SetBar();
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("AddSysSpe异常：", ex);
            }
        }

        public void InitilFrom()
        {
            
        }

        /// <summary>
        /// Restores the page from the shared mode value: it marks the button whose number equals
        /// VolMode.Mode, renames preset buttons from volpar.vol, and reports the selected text to
        /// FrmMain. The clip play button is always reset at the end.
        /// </summary>
        public void RefreshForm()
        {
            VolParSave saveVol = null;
            // volpar.vol holds a serialized VolParSave; if it is missing or does not deserialize
            // to one, saveVol stays null and preset names are left as they are.
            string filePath = Application.StartupPath + "\\volpar.vol";
            if (File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                byte[] bytsF = new byte[fs.Length];
                fs.Read(bytsF, 0, (int)fs.Length);
                object recC = ObjHelper.DeserializeObject(bytsF);
                saveVol = recC as VolParSave;
                fs.Close();
                fs.Dispose();
            }

            // Default text sent to FrmMain when no button's number matches the current mode.
            string text = "无";           
            FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
            foreach (Control c in this.pnl_Dev.Controls)
            {
                // Filtering by name skips the title label; the part after "btn_" must parse as a
                // byte, so every button name here must end in a number from 0 to 255.
                if (!c.Name.Contains("btn_"))
                    continue;
                SelectButton sbtn = c as SelectButton;
                byte btnIndex = byte.Parse(sbtn.Name.Replace("btn_", ""));
                sbtn.Selected = DevOperate.CSysMess.Dm.VolMode.Mode == btnIndex;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
                if (sbtn.Selected)
                    text = sbtn.Text;
            }

            // Preset buttons are checked after the device buttons, so a preset match decides the
            // text sent to FrmMain.
            foreach (Control c in this.pnl_Preset.Controls)
            {
                if (!c.Name.Contains("btn_"))
                    continue;
                SelectButton sbtn = c as SelectButton;
                byte btnIndex = byte.Parse(sbtn.Name.Replace("btn_", ""));
                sbtn.Selected = DevOperate.CSysMess.Dm.VolMode.Mode == btnIndex;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
                if (sbtn.Selected)
                    text = sbtn.Text;
                // Indexs holds the button number stored in each save slot, and Names holds that
                // slot's name at the same position; a button whose number is not in Indexs keeps
                // its current text.
                if (saveVol != null)
                {                   
                    int index = Array.IndexOf<byte>(saveVol.Indexs, btnIndex);
                    if (index >= 0)
                        sbtn.Text = saveVol.Names[index];
                }
            }
            frm.SetSound(text);

            // When the mode lies in the range between these two VolMode values, btn_41 is also
            // marked selected, whatever the loop decided.
            if (DevOperate.CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.SOUND && DevOperate.CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.SOUND_HP_Speaer_POWEROFF)
            {
                btn_41.Selected = true;
                btn_41.FontColor = Color.White;                
            }
            btn_SpePlay.Selected = false;
            btn_SpePlay.IsEnabled = false;
        }
        
        /// <summary>
        /// Handles clicks on any clip control and hot-key presses routed through WndProc. The "+"
        /// control imports an mp3 into SpeFiles and rebuilds the grid; any other control queues its
        /// file for playback.
        /// </summary>
        private void spe_BtnClick(object sender, EventArgs e)
        {
            try
            {
                // While _playing is set, clicks and hot keys do nothing.
                if (_playing)
                    return;
                SpeCtr spe = sender as SpeCtr;
                if (spe.Name == "spc_add")
                {
                    spe.Selected = false;
                    string savePath = Application.StartupPath + "\\SpeFiles";
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Title = "请选择文件";
                    ofd.Filter = "mp3 文件 (*.mp3)|*.mp3";   
                    if (ofd.ShowDialog() != DialogResult.OK)
                        return;                    
                    string filePath = ofd.FileName;

                    string fileName = System.IO.Path.GetFileName(filePath);
                    string sPath = System.IO.Path.GetDirectoryName(filePath);

                    ShellClass sh = new ShellClass();
                    Folder dir = sh.NameSpace(sPath);
                    FolderItem fileitem = dir.ParseName(fileName);
                    string data = Regex.Match(dir.GetDetailsOf(fileitem, -1), @"\d:\d{2}:\d{2}").Value;
                    if (data == null || data == "")
                    {
                        return;
                    }
                    
                    string[] str = data.Split(':');
                    // All three fields are checked, so anything longer than 0:00:10, such as
                    // 0:00:11 or 0:01:00, is refused with a message.
                    if (int.Parse(str[0]) > 0 || int.Parse(str[1]) > 0 || int.Parse(str[2]) > 10)
                    {
                        FrmMessBox msg = new FrmMessBox("音乐时长不能超过10秒！", "特效音添加",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        msg.ShowDialog();
                        return;
                    }

                    if (!Directory.Exists(savePath))
                        Directory.CreateDirectory(savePath);
                    // SafeFileName is the bare file name, so an import whose name already exists
                    // in SpeFiles is refused and the names listed in spe.xml stay unique.
                    if (File.Exists(savePath + "\\" + ofd.SafeFileName))
                    {
                        FrmMessBox msg = new FrmMessBox("已存在相同名称的文件！", "特效音添加", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        msg.ShowDialog();
                        return;
                    }

                    if (!File.Exists(filePath))
                    {
                        FrmMessBox msg = new FrmMessBox("文件不存在！", "特效音添加", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        msg.ShowDialog();
                        return;
                    }

                    // The source is read whole into memory and then written to SpeFiles under the
                    // same name.
                    FileStream ft = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    byte[] bty = new byte[ft.Length];
                    ft.Read(bty, 0, (int)ft.Length);
                    ft.Close();
                    ft.Dispose();
                    FileStream fs = new FileStream(savePath + "\\" + ofd.SafeFileName, FileMode.Create);
                    fs.Write(bty, 0, bty.Length);
                    fs.Close();
                    fs.Dispose();

                    string spePath = Application.StartupPath + "\\spe.xml";
                    var ds = new DataSet();
                    // Without spe.xml (the first clip added) or a table in it, the file is only
                    // copied here; AddSysSpe then lists it from the folder and writes spe.xml.
                    if (File.Exists(spePath))
                        ds.ReadXml(spePath);
                    if (ds.Tables.Count > 0)
                    {
                        // The new row's xh is the last row's xh plus one, or 1 when the table is
                        // empty.
                        int index = 1;
                        if (ds.Tables[0].Rows.Count > 0)
                            index = int.Parse(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["xh"].ToString()) + 1;

                        DataRow dr = ds.Tables[0].NewRow();
                        dr["xh"] = index;
                        dr["name"] = ofd.SafeFileName;
                        ds.Tables[0].Rows.Add(dr);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(spePath);
                    }
                    //重新加载特效音
                    AddSysSpe();
                    // Scrolls to the bottom so the new clip, placed just before "+", is visible,
                    // then resyncs the custom bar and moves its thumb to the end.
                    this.pnl_Spe.VerticalScroll.Value = this.pnl_Spe.VerticalScroll.Maximum;                    
                    SetBar();
                    this.sbar.Value = this.sbar.Maximum;
                }
                else
                {
                    // Stops whatever the shared player was doing. Playback itself starts on the
                    // next tm_play tick (1 ms interval), using the path copied into its Tag.
                    _mplayer.close();
                    btn_SpePlay.Tag = spe.Tag;
                    tm_play.Tag = spe.Tag;
                    tm_play.Enabled = true;
                    btn_SpePlay.Selected = true;
                    btn_SpePlay.IsEnabled = true;
                    // Highlights only the clicked control; the loop casts every child of pnl_Spe
                    // to SpeCtr, the "+" control included.
                    foreach (Control c in this.pnl_Spe.Controls)
                    {
                        SpeCtr sp = c as SpeCtr;
                        sp.Selected = sp.Name == spe.Name;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the import or play steps is shown to the user with the full
                // exception text.
                MessageBox.Show("发生异常，原因：" + ex.ToString());
            }
        }

        /// <summary>
        /// Device mode click: marks only the clicked button, stores its number as the shared mode,
        /// sends it to the device, and then updates the preset buttons and the other pages.
        /// </summary>
        private void btn_Dev_Click(object sender, EventArgs e)
        {
            var btn = sender as SelectButton;

            foreach (Control c in this.pnl_Dev.Controls)
            {
                if (!(c is SelectButton))
                    continue;
                SelectButton sbtn = c as SelectButton;
                sbtn.Selected = btn.Name == sbtn.Name;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
            // The mode number is the button-name suffix, so btn_41 sends 41; renaming a button
            // changes the value sent.
            byte index = byte.Parse(btn.Name.Replace("btn_", ""));
            DevOperate.CSysMess.Dm.VolMode.Mode = index;
            DataOpt.SendSet((byte)devpartype.Dp_DevVolMode, DevOperate.CSysMess.Dm.VolMode);

            // The preset numbers are different from the device numbers, so this pass normally
            // clears every preset selection.
            foreach (Control c in this.pnl_Preset.Controls)
            {
                if (!c.Name.Contains("btn_"))
                    continue;
                SelectButton sbtn = c as SelectButton;
                byte btnIndex = byte.Parse(sbtn.Name.Replace("btn_", ""));
                sbtn.Selected = DevOperate.CSysMess.Dm.VolMode.Mode == btnIndex;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }

            // Frm004, Frm003 and FrmMain must already be registered in AppCommon.OpenForm under
            // these keys before a mode button is clicked.
            Frm004 frmEuqal = AppCommon.OpenForm["Frm004"] as Frm004;
            frmEuqal.RefreshForm();
            Frm003 frmPlugin = AppCommon.OpenForm["Frm003"] as Frm003;
            frmPlugin.RefreshForm();
            var frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
            frm.SetSound(btn.Text);
        }

        /// <summary>
        /// Preset click: buttons numbered 21 to 26 first load their saved parameter set from
        /// volpar.vol into CSysMess.Dm.VolPar. After that, like a device click, it sets and sends
        /// the mode and starts _working so the device reply is acted on. Each failure path
        /// deselects the button and calls RefreshForm, which restores the selection from the
        /// unchanged mode.
        /// </summary>
        private void btn_preset_Click(object sender, EventArgs e)
        {
            var btn = sender as SelectButton;

            foreach (Control c in this.pnl_Preset.Controls)
            {
                if (!(c is SelectButton))
                    continue;
                SelectButton sbtn = c as SelectButton;
                sbtn.Selected = btn.Name == sbtn.Name;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
            string text = btn.Text;
            
            byte index = byte.Parse(btn.Name.Replace("btn_", ""));
            if (index >= 21 && index <= 26)
            {
                string filePath = Application.StartupPath + "\\volpar.vol";
                if (!File.Exists(filePath))
                {
                    FrmMessBox msg = new FrmMessBox("没有音效存档文件！", "音效存档",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    RefreshForm();
                    return;
                }
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                byte[] bytsF = new byte[fs.Length];
                fs.Read(bytsF, 0, (int)fs.Length);
                object recC = ObjHelper.DeserializeObject(bytsF);
                var saveVol = recC as VolParSave;
                fs.Close();
                fs.Dispose();
                if (saveVol == null)
                {
                    FrmMessBox msg = new FrmMessBox("音效文件解析失败！", "音效存档",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    RefreshForm();
                    return;
                }

                // Finds the slot that stores this button number. For example, with Indexs {21, 0,
                // 23} and button 23, inIndex is 2 and VolPars[2] is loaded.
                int inIndex = Array.IndexOf<byte>(saveVol.Indexs, index);
                if (inIndex < 0)
                {
                    FrmMessBox msg = new FrmMessBox("此号音效存档为空！", "音效存档",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    RefreshForm();
                    return;
                }

                DevOperate.CSysMess.Dm.VolPar = saveVol.VolPars[inIndex];
            }

            // Arms OnDataRecieved so the device's reply to the mode change triggers sending the
            // loaded VolPar.
            _working = true; //手动切换
            DevOperate.CSysMess.Dm.VolMode.Mode = index;
            DataOpt.SendSet((byte)devpartype.Dp_DevVolMode, DevOperate.CSysMess.Dm.VolMode);

            // The device buttons are cleared because the shared mode is now a preset number.
            foreach (Control c in this.pnl_Dev.Controls)
            {
                if (!c.Name.Contains("btn_"))
                    continue;
                SelectButton sbtn = c as SelectButton;
                byte btnIndex = byte.Parse(sbtn.Name.Replace("btn_", ""));
                sbtn.Selected = DevOperate.CSysMess.Dm.VolMode.Mode == btnIndex;
                sbtn.FontColor = sbtn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }

            Frm004 frmEuqal = AppCommon.OpenForm["Frm004"] as Frm004;
            frmEuqal.RefreshForm();
            var frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
            frm.SetSound(text);
        }

        /// <summary>
        /// The panel follows the custom bar; the maximum is refreshed first in case the grid
        /// changed size since the last SetBar.
        /// </summary>
        private void sbar_Scroll(object sender, EventArgs e)
        {
            if (sbar.Maximum != this.pnl_Spe.VerticalScroll.Maximum)
                sbar.Maximum = this.pnl_Spe.VerticalScroll.Maximum;
            this.pnl_Spe.VerticalScroll.Value = this.sbar.Value;
        }

        /// <summary>
        /// Fires once per clip click: it disables itself first, plays the path stored in its Tag,
        /// and hands over to tm_Spe, which polls once a second for the end of playback.
        /// </summary>
        private void tm_play_Tick(object sender, EventArgs e)
        {
            tm_play.Enabled = false;
            _mplayer.URL = tm_play.Tag.ToString();
            _mplayer.controls.play();

            tm_Spe.Enabled = true;
        }

        /// <summary>
        /// The button's Selected state is read as the new state: true starts a take, false ends it.
        /// Starting also stops any recording playback and resets its display.
        /// </summary>
        private void btn_Rec_Click(object sender, EventArgs e)
        {
            try
            {
                if (btn_Rec.Selected)
                {
                    _mplayer.close();
                    this.lbl_RecPlay.Text = "00:00:00";
                    this.tm_Rec.Enabled = false;
                    this.btn_RecPlay.Selected = false;
                    tBar_Rec.Value = 0;

                    // tm ticks every 1000 ms, and currentCount counts whole recorded seconds for
                    // lbl_Rec.
                    _wrec.Record();
                    currentCount = 0;                    
                    tm.Start();
                    btn_RecPlay.Selected = false;
                }
                else
                {
                    tm.Stop();
                    // This relative path resolves against the current working directory, while the
                    // converted mp3 goes to the startup folder, where the play and save buttons
                    // look for it.
                    var filePath = "temp.pcm";
                   
                    // Stop, Save and Close must run in this order before conversion, because
                    // ConvertAudio reads the saved PCM file.
                    _wrec.Stop();
                    _wrec.Save(filePath);
                    _wrec.Close();
                    
                    currentCount = 0;
                    btn_Rec.Selected = false;
                    this.btn_RecPlay.Tag = filePath;
                    AudioConver.ConvertAudio(filePath, Application.StartupPath + "\\temp.mp3");
                }
                // Play and save stay disabled while a take is running.
                this.btn_RecPlay.IsEnabled = !btn_Rec.Selected;
                this.btn_RecSave.IsEnabled = !btn_Rec.Selected;
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("录音异常", ex);
            }
        }

        /// <summary>
        /// Copies the last converted recording, temp.mp3, to a path chosen by the user; failures
        /// are only logged.
        /// </summary>
        private void btn_RecSave_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = Application.StartupPath + "\\temp.mp3";
                if (!File.Exists(filePath))
                {
                    FrmMessBox msg = new FrmMessBox("没有录音文件，请先录音！", "录音文件保存", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    return;
                }
                byte[] bty = AppCommon.GetFileData(filePath);

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "请选择保存文件路径";
                sfd.Filter = "mp3 文件 (*.mp3)|*.mp3";
                sfd.OverwritePrompt = true;
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                string svPath = sfd.FileName;
                FileStream fs = new FileStream(svPath, FileMode.Create);
                fs.Write(bty, 0, bty.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                WriteLog.WriteMessage("保存录音失败：" + ex);
            }
        }

        /// <summary>
        /// Runs every second while recording. The cap of 359999 seconds is 99:59:59, the largest
        /// value the two-digit hour format can show; reaching it ends the take as below.
        /// </summary>
        private void tm_Tick(object sender, EventArgs e)
        {
            if (btn_Rec.Selected)
            {
                currentCount++;
                lbl_Rec.Text = Sec_To_Hms(currentCount);
            }
            if (currentCount >= 359999)
            {
                tm.Stop();

                string filePath = "temp.mp3";                
                _wrec.Stop();                
                _wrec.Save(filePath);
                _wrec.Close();
                
                currentCount = 0;
                btn_Rec.Selected = false;
                lbl_Rec.Text = "00:00:00";
                tBar_Rec.Value = 0;
                this.btn_RecPlay.Tag = filePath;
                btn_Rec.Selected = false;
                btn_RecPlay.IsEnabled = !btn_Rec.Selected;
                btn_RecSave.IsEnabled = !btn_Rec.Selected;
            }            
        }

        /// <summary>
        /// Formats a second count as hh:mm:ss; for example 3725 gives 01:02:05. Hours above 99
        /// print with three or more digits.
        /// </summary>
        string Sec_To_Hms(long duration)
        {
            string str = "";
            int intTime2 = Convert.ToInt32(duration);
            int hour = intTime2 / 3600;//计算小时数
            int minute = intTime2 % 3600 / 60;//计算分钟数
            int second = intTime2 % 3600 % 60;
            str = string.Format("{0:00}", hour) + ":" + string.Format("{0:00}", minute) + ":" + string.Format("{0:00}", second);
            return str;
        }

        private void vol_Bar_ValueChanged(object sender, decimal value)
        {            
            // The slider's 0 to 100 range is passed straight through as the player's volume.
            _mplayer.settings.volume = vol_Bar.Value;
        }

        /// <summary>
        /// 播放特效音
        /// </summary>
        private void btn_SpePlay_Click(object sender, EventArgs e)
        {
            // Stops the clip and clears every highlight; tm_Spe keeps polling and does the rest of
            // the reset on its next tick.
            _mplayer.close();
            this.btn_SpePlay.Selected = false;
            this.btn_SpePlay.IsEnabled = false;
            foreach (Control c in this.pnl_Spe.Controls)
            {
                SpeCtr sp = c as SpeCtr;
                sp.Selected = false;
            }
        }

        private void btn_SpeKey_Click(object sender, EventArgs e)
        {
            // Selected is read as the new toggle state: on registers every stored hot key, off
            // releases them.
            if (this.btn_SpeKey.Selected)
            {
                RegKeys();
            }
            else
            {
                UnRegKeys();
            }
        }

        /// <summary>
        /// Polls the shared player once a second. When it reports stopped, this re-enables the
        /// recorder and clip panels, clears the highlights, and sends the pending extra command if
        /// _downSpe was set.
        /// </summary>
        private void tm_Spe_Tick(object sender, EventArgs e)
        {
            if (_mplayer.playState == WMPPlayState.wmppsStopped)
            {
                tm_Spe.Enabled = false;
                _playing = false;
                this.myPanel7.Enabled = true;
                this.pnl_Spe.Enabled = true;
                this.btn_SpePlay.Selected = false;
                this.btn_SpePlay.IsEnabled = false;
                foreach (Control c in this.pnl_Spe.Controls)
                {
                    SpeCtr sp = c as SpeCtr;
                    sp.Selected = false;
                }
                if (_downSpe)
                {
                    GetSet gt = new GetSet();
                    gt.Val = 102;
                    DataOpt.SendSet(65, gt);
                    _downSpe = false;
                }
            }
        }

        /// <summary>
        /// Toggles recording playback: when selected it plays temp.mp3 from the start and lets
        /// tm_Rec track its progress, and when deselected it stops the player and resets the
        /// display. A missing temp.mp3 deselects the button and shows a message.
        /// </summary>
        private void btn_RecPlay_Click(object sender, EventArgs e)
        {
            if (btn_RecPlay.Selected)
            {
                string filePath = Application.StartupPath + "\\temp.mp3";
                if (!File.Exists(filePath))
                {
                    btn_RecPlay.Selected = false;
                    FrmMessBox msg = new FrmMessBox("没有录音文件，请先录音！", "播放录音",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                }
                else
                {
                    _mplayer.close();
                    _mplayer.URL = filePath;
                    _mplayer.controls.play();                   
                    this.lbl_RecPlay.Text = "00:00:00";
                    this.tBar_Rec.Value = 0;
                    this.btn_SpePlay.Selected = false;
                    tm_Rec.Enabled = true;
                }
            }
            else
            {
                _mplayer.close();
                this.lbl_RecPlay.Text = "00:00:00";
                this.tBar_Rec.Value = 0;
            }
        }

        /// <summary>
        /// Every 10 ms while recording playback is selected, it copies the player's position into
        /// the bar and label. The duration is reread on each tick because it becomes known only
        /// after the media loads. A position of 3.456 s becomes 3.46 on the bar; the label uses
        /// Convert.ToInt32, which rounds, so 3.6 s shows 00:00:04.
        /// </summary>
        private void tm_Rec_Tick(object sender, EventArgs e)
        {
            if (btn_RecPlay.Selected)
            {
                if (_mplayer.playState == WMPPlayState.wmppsStopped)
                {
                    // When playback finishes, the timer stops, the button is deselected, and the
                    // display returns to zero.
                    tm_Rec.Enabled = false;
                    tBar_Rec.Value = tBar_Rec.MaxValue;
                    lbl_RecPlay.Text = Sec_To_Hms(Convert.ToInt32(tBar_Rec.MaxValue));

                    btn_RecPlay.Selected = false;
                    lbl_RecPlay.Text = "00:00:00";
                    tBar_Rec.Value = 0;
                }
                else
                {
                    // Skips the tick until media is loaded and a position string exists.
                    if (_mplayer.currentMedia == null
                        || _mplayer.controls.currentPositionString == "")
                        return;

                    tBar_Rec.MaxValue = float.Parse(_mplayer.currentMedia.duration.ToString("0.00"));
                    tBar_Rec.Value = float.Parse(_mplayer.controls.currentPosition.ToString("0.00"));
                    lbl_RecPlay.Text = Sec_To_Hms(Convert.ToInt32(_mplayer.controls.currentPosition));
                }
            }
        }

        /// <summary>
        /// Stores the clicked clip in Menu_Spe.Tag for the menu handlers and opens the menu 33
        /// pixels down, just below the 32-pixel-high control.
        /// </summary>
        private void spe_RightClick(object sender, EventArgs e)
        {
            if (_playing)
                return;
            SpeCtr sp = sender as SpeCtr;
            Menu_Spe.Tag = sp;
            this.Menu_Spe.Show(sp, 0, 33);
        }

        /// <summary>
        /// Sends the clip's file to device slot 1 to 6, taken from the menu item's name, through
        /// the modal Frm001b; CSysMess.IsUpdate stays true only while that dialog is open.
        /// </summary>
        private void ts_load_Click(object sender, EventArgs e)
        {
            if (Menu_Spe.Tag == null)
                return;
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            SpeCtr sp = Menu_Spe.Tag as SpeCtr;
            string path = sp.Tag.ToString();
            if (!File.Exists(path))
            {
                FrmMessBox msg = new FrmMessBox("文件不存在！", "特效音下载",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                msg.ShowDialog();
                return;
            }
            byte index = Convert.ToByte(ts.Name.Replace("ts_",""));
            CSysMess.IsUpdate = true;
            Frm001b frmdown = new Frm001b();
            frmdown.Index = index;
            frmdown.SpePath = path;
            frmdown.ShowDialog();
            CSysMess.IsUpdate = false;
        }

        /// <summary>
        /// 处理回复信息
        /// </summary>
        /// <param name="args"></param>
        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
            // Without a window handle Invoke cannot run, so replies that arrive before the handle
            // exists are dropped.
            if (!this.IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                if (!_working)
                    return;
                // After the mode is confirmed, preset modes 21 to 26 push the stored parameter
                // set, sync it, and reset EqMode to 0; any other mode is copied into
                // VolPar.SoundMd.
                if (args.FunId == (byte)ClientGetCode.GET_SETTINGID)
                {
                    if(CSysMess.Dm.VolMode.Mode >= 21 && CSysMess.Dm.VolMode.Mode <= 26)
                    {
                        DataOpt.SendSet(55, DevOperate.CSysMess.Dm.VolPar);
                        AppCommon.AsynForVolPar();

                        DevOperate.CSysMess.Dm.EqPar.EqMode = 0;
                    }
                    else
                    {
                        DevOperate.CSysMess.Dm.VolPar.SoundMd = DevOperate.CSysMess.Dm.VolMode.Mode;
                    }
                }
                // The parameter reply ends the manual switch: FrmMain is refreshed and further
                // replies are ignored until the next preset click.
                if (args.FunId == (byte)devpartype.Dp_DevVolPar)
                {
                    var frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    frm.RefreshForm();
                    _working = false;
                }
            })); 
        }
       
        /// <summary>
        /// Releases every hot key before the edit dialog opens, and on every exit path registers
        /// them again if the hot key toggle is on, so the new or changed key takes effect.
        /// </summary>
        private void ts_EditKey_Click(object sender, EventArgs e)
        {
            if (Menu_Spe.Tag == null)
                return;
            UnRegKeys();
            SpeCtr sp = Menu_Spe.Tag as SpeCtr;
            // The dialog receives the shared key table and the clip control.
            Frm001a fm = new Frm001a(_keyDt, sp);
            fm.ShowDialog();
            if (fm.DialogResult != DialogResult.OK)
            {
                if (this.btn_SpeKey.Selected)
                    RegKeys();
                return;
            }
            string id = sp.Name.Replace("spc_m_", "");
            DataRow[] drs = _keyDt.Select("id='" + id + "'");
            if (drs.Length == 0)
            {
                if (this.btn_SpeKey.Selected)
                    RegKeys();
                return;
            }
            if (this.btn_SpeKey.Selected)
                RegKeys();
        }

        /// <summary>
        /// Removes one clip's hot key after confirmation: it strips the key suffix from the
        /// control's text, releases the id, deletes the row, and saves key.xml.
        /// </summary>
        private void ts_DelKey_Click(object sender, EventArgs e)
        {            
            if (Menu_Spe.Tag == null)
                return;
            SpeCtr sp = Menu_Spe.Tag as SpeCtr;
            string id = sp.Name.Replace("spc_m_", "");
            DataRow[] drs = _keyDt.Select("id='" + id + "'");
            if (drs.Length == 0)
            {
                FrmMessBox msg = new FrmMessBox("此特效音还没设置热键！", "删除热键",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                msg.ShowDialog();
                return;
            }
            FrmMessBox fm = new FrmMessBox("是否确定删除此特效音热键？", "删除热键",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (fm.ShowDialog() != DialogResult.Yes)
                return;
            // RegKeys appends the key as " " + key, so the same text is removed here.
            sp.BtnText = sp.BtnText.Replace(" " + drs[0]["key"], "");
            HotKey.UnregisterHotKey(this.Handle, int.Parse(id));
            drs[0].Delete();
            // AcceptChanges removes the Deleted row before the copy is written; a copy is used
            // because _keyDt may still belong to the DataSet it was read from.
            _keyDt.AcceptChanges();
            var ds = new DataSet();
            ds.Tables.Add(_keyDt.Copy());
            string keyPath = Application.StartupPath + "\\key.xml";
            ds.WriteXml(keyPath);
            FrmMessBox msg1 = new FrmMessBox("热键删除成功！", "删除热键", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            msg1.ShowDialog();
        }

        /// <summary>
        /// For each clip with a key row, it registers a hot key whose id is the number in the
        /// control's name, so WndProc can find the control again from that id.
        /// </summary>
        private void RegKeys()
        {
            if (_keyDt == null)
                return;
            foreach (Control c in this.pnl_Spe.Controls)
            {
                SpeCtr sp = c as SpeCtr;
                if (sp.Name == "spc_add")
                    continue;
                string id = sp.Name.Replace("spc_m_", "");
                DataRow[] drs = _keyDt.Select("id='" + id + "'");
                if (drs.Length == 0)
                {
                    continue;
                }
                // The first character of the key column becomes a Keys value; "A" is char 65,
                // which is Keys.A. No modifier keys are used.
                Keys mKey = (Keys)Convert.ToChar(drs[0]["key"]);
                HotKey.RegisterHotKey(this.Handle, int.Parse(id), HotKey.KeyModifiers.None, mKey);
                var str = " " + drs[0]["key"].ToString();
                // The old suffix is removed before one is appended, so calling RegKeys twice still
                // leaves a single " A" on the text.
                sp.BtnText = sp.BtnText.Replace(str, "");
                sp.BtnText = sp.BtnText + " " + drs[0]["key"].ToString();
            }
        }

        /// <summary>
        /// Releases the hot key id of every clip, with or without a key row, and strips any key
        /// suffix from the control text.
        /// </summary>
        private void UnRegKeys()
        {
            if (_keyDt == null)
                return;
            foreach (Control c in this.pnl_Spe.Controls)
            {
                SpeCtr sp = c as SpeCtr;
                if (sp.Name == "spc_add")
                    continue;
                string id = sp.Name.Replace("spc_m_", "");
                HotKey.UnregisterHotKey(this.Handle, int.Parse(id));
                DataRow[] drs = _keyDt.Select("id='" + id + "'");
                if (drs.Length == 0)
                {
                    continue;
                }

                var str = " " + drs[0]["key"].ToString();
                sp.BtnText = sp.BtnText.Replace(str, "");
            }
        }

        /// <summary>
        /// Empty hot key table with string columns id, cname and key, used when key.xml is missing
        /// or empty.
        /// </summary>
        private DataTable InitiKeyDt()
        {
            DataTable dt = new DataTable()
            {
                Columns = 
                {
                    "id", "cname", "key"
                }
            };
            return dt;
        }

        private void Frm001_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stops the shared player and the timers and removes the USB watcher; any
                // exception during shutdown is ignored so closing continues.
                _mplayer.close();
                tm_Rec.Enabled = false;
                tm.Enabled = false;
                tm_play.Enabled = false;
                _usbWatcher.RemoveUSBEventWatcher();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 当窗体上开放多语言属性时，属性改变时要重新转换前台的语言
        /// </summary>
        public void SetLanguage()
        {
            // Reapplies the current language's texts to this form's controls.
            AppCommon.SetText(this);
        }
       
        /// <summary>
        /// The panel scrolled by wheel or by itself, so the custom bar is updated to match.
        /// </summary>
        private void pnl_Spe_OnScroll(object sender, EventArgs e)
        {
            SetBar();
        }

        /// <summary>
        /// Deletes a user clip's file, its hot key row and its spe.xml entry, then rebuilds the
        /// grid. Built-in clips, whose paths contain "SpeTemp", are refused.
        /// </summary>
        private void ts_Del_Click(object sender, EventArgs e)
        {
            if (Menu_Spe.Tag == null)
                return;
            SpeCtr sp = Menu_Spe.Tag as SpeCtr;
            string path = sp.Tag.ToString();
            if (path.Contains("SpeTemp"))
            {
                FrmMessBox msg = new FrmMessBox("特效音固定模式不能删除！", "删除特效音",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                msg.ShowDialog();
                return;
            }

            FrmMessBox fm = new FrmMessBox("删除特效音将无法恢复，是否继续？", "删除特效音",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (fm.ShowDialog() != DialogResult.Yes)
                return;

            // Playback is stopped first so the player does not still hold the file when it is
            // deleted.
            _mplayer.close();
            tm_play.Enabled = false;
            btn_SpePlay.Selected = false;
            btn_SpePlay.IsEnabled = false;
            string id = sp.Name.Replace("spc_m_", "");
            // The rebuild numbers every later clip one lower, so the keys are released here and
            // the later clips' key rows move down with them; RegKeys registers the new numbers.
            UnRegKeys();
            DataRow[] drs = _keyDt.Select("id='" + id + "'");
            if (drs.Length > 0)
            {
                sp.BtnText = sp.BtnText.Replace(" " + drs[0]["key"], "");

                HotKey.UnregisterHotKey(this.Handle, int.Parse(id));
                drs[0].Delete();
                _keyDt.AcceptChanges();
            }
            // Renumbers the key rows to match the rebuilt controls: deleting id 12 with rows 11,
            // 13 and 14 leaves 11, 12 and 13.
            foreach (DataRow dr in _keyDt.Rows)
                if (int.Parse(dr["id"].ToString()) > int.Parse(id))
                    dr["id"] = int.Parse(dr["id"].ToString()) - 1;
            var ds = new DataSet();
            ds.Tables.Add(_keyDt.Copy());
            string keyPath = Application.StartupPath + "\\key.xml";
            ds.WriteXml(keyPath);

            // The file is removed before the rebuild, so AddSysSpe finds it missing and drops its
            // row from spe.xml.
            if (File.Exists(path))
                File.Delete(path);
            // The scroll position is reset to the top before the grid shrinks.
            this.pnl_Spe.VerticalScroll.Value = 0;
            AddSysSpe();

            if (this.btn_SpeKey.Selected)
                RegKeys();
        }

        /// <summary>
        /// Only the saved preset buttons, numbered 21 and up, get the delete menu; the clicked
        /// button is stored in the menu's Tag.
        /// </summary>
        private void sbtn_RightClick(object sender, EventArgs e)
        {
            var btn = sender as SelectButton;
            int index = int.Parse(btn.Name.Replace("btn_", ""));
            if (index < 21)
                return;
            Menu_Preset.Tag = btn;
            this.Menu_Preset.Show(btn, 0, 33);
        }

        /// <summary>
        /// Clears one save slot in volpar.vol: its index is set to 0 and its parameters and name to
        /// null. The file is rewritten, or deleted once no slot holds parameters. If the deleted
        /// preset was the active mode, the device falls back to mode 1 and btn_1.
        /// </summary>
        private void ts_DelPreset_Click(object sender, EventArgs e)
        {
            try
            {
                SelectButton btn = Menu_Preset.Tag as SelectButton;
                btn.Selected = false;
                string filePath = Application.StartupPath + "\\volpar.vol";
                if (!File.Exists(filePath))
                {
                    FrmMessBox msg = new FrmMessBox("没有音效存档文件！", "音效存档",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    return;
                }

                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                byte[] bytsF = new byte[fs.Length];
                fs.Read(bytsF, 0, (int)fs.Length);
                object recC = DevOperate.ObjHelper.DeserializeObject(bytsF);
                var saveVol = recC as VolParSave;
                fs.Close();
                fs.Dispose();
                if (saveVol == null)
                {
                    FrmMessBox msg = new FrmMessBox("音效文件解析失败！", "音效存档",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    return;
                }

                byte index = byte.Parse(btn.Name.Replace("btn_", ""));
                int inIndex = Array.IndexOf<byte>(saveVol.Indexs, index);
                if (inIndex < 0)
                {
                    FrmMessBox msg = new FrmMessBox("此号音效存档为空！", "音效存档",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    return;
                }

                saveVol.Indexs[inIndex] = 0;
                saveVol.VolPars[inIndex] = null;
                saveVol.Names[inIndex] = null;               
                bool deleteFile = true;
                for (int i = 0; i < saveVol.VolPars.Length; i++)
                {
                    if (saveVol.VolPars[i] != null)
                    {
                        deleteFile = false;
                        break;
                    }
                }

                if (deleteFile)
                {
                    File.Delete(filePath);
                }
                else
                {
                    byte[] bytes = DevOperate.ObjHelper.SerializeObject(saveVol);
                    FileStream fs2 = new FileStream(filePath, FileMode.Create);
                    fs2.Write(bytes, 0, bytes.Length);
                    fs2.Flush();
                    fs2.Close();
                }
                // The button text is rebuilt from the slot position, so slot 2 gets the suffix 3.
                btn.Text = "新增 " + (inIndex + 1);
                if (DevOperate.CSysMess.Dm.VolMode.Mode == index)
                {
                    DevOperate.CSysMess.Dm.VolMode.Mode = 1;
                    DataOpt.SendSet((byte)devpartype.Dp_DevVolMode, DevOperate.CSysMess.Dm.VolMode);
                    var temp = (this.pnl_Dev.Controls["btn_1"] as SelectButton);
                    temp.Selected = true;
                    var frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    frm.SetSound(temp.Text);
                } 
            }
            catch (Exception ex)
            { 
                WriteLog.WriteError("删除音效异常", ex);
            }
        }

        /// <summary>
        /// Message 0x0312 is WM_HOTKEY, and WParam carries the id given to RegisterHotKey, which is
        /// the number in the clip control's name. The press is handled exactly like a click; a
        /// press with no matching control returns without calling the base procedure.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0312)
            {
                int keyId = m.WParam.ToInt32();
                Control ctr = this.pnl_Spe.Controls["spc_m_" + keyId];
                if (ctr == null)
                    return;
                SpeCtr sp = ctr as SpeCtr;
                spe_BtnClick(sp, null);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// On removal of a device whose PnP ID contains both fixed ID strings, it finishes any
        /// running take the same way btn_Rec_Click does, ends clip playback, and disables the
        /// timers. Only the first matching device is handled, because the loop breaks after it.
        /// Insertion events do nothing.
        /// </summary>
        private void USBEventHandler(object sender, EventArrivedEventArgs e)
        {
            if (!this.IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
                {
                    string eventType = e.NewEvent.ClassPath.ClassName;
                    if (eventType == "__InstanceCreationEvent")
                    {
                        //USB插入事件
                    }
                    else if (eventType == "__InstanceDeletionEvent")
                    {
                        //USB拔出事件
                        string vid = "2D99";
                        string pid = "B002";
                        foreach (USBControllerDevice device in UsbWatcher.WhoUSBControllerDevice(e))
                        {
                            string pnpId = device.Dependent.ToUpper();
                            if (pnpId.Contains(vid) && pnpId.Contains(pid))
                            {
                                //设备USB拔出
                                _mplayer.close();
                                this.lbl_RecPlay.Text = "00:00:00";
                                this.tBar_Rec.Value = 0;

                                if (btn_Rec.Selected)
                                {
                                    tm.Stop();

                                    string filePath = "temp.pcm";

                                    _wrec.Stop();
                                    _wrec.Save(filePath);
                                    _wrec.Close();

                                    currentCount = 0;
                                    btn_Rec.Selected = false;
                                    this.btn_RecPlay.Tag = filePath;
                                    AudioConver.ConvertAudio(filePath, Application.StartupPath + "\\temp.mp3");
                                    btn_Rec.Selected = false;
                                    this.btn_RecPlay.IsEnabled = true;
                                    this.btn_RecSave.IsEnabled = true;
                                }

                                if (tm_Spe.Enabled)
                                {
                                    tm_Spe.Enabled = false;
                                    _playing = false;
                                    this.myPanel7.Enabled = true;
                                    this.pnl_Spe.Enabled = true;
                                    this.btn_SpePlay.Selected = false;
                                    this.btn_SpePlay.IsEnabled = false;
                                    foreach (Control c in this.pnl_Spe.Controls)
                                    {
                                        SpeCtr sp = c as SpeCtr;
                                        sp.Selected = false;
                                    }
                                }
                                
                                tm_Rec.Enabled = false;
                                tm.Enabled = false;
                                tm_play.Enabled = false;
                                break;
                            }
                        }
                    }
                }));          
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) to the window style, so the form and its child
        /// controls paint with double buffering.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}

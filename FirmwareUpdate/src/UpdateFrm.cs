/*
 * Hosts the firmware update window: it keeps a config.xml row naming the chosen .bin image, loads
 * that image into memory, and drives a reply-paced transfer to the device through UsbDataSend. The
 * constructor and Load read Update.XML and config.xml, pick the language and load the image; the
 * file button or a drag-drop changes the image and rewrites config.xml. Clicking start sends one
 * ask frame; the device's first reply makes DevRecData queue every frame in _tempList, and each
 * later reply sends the next one and advances the bar. OnDeviceRemoved reconnects and resumes from
 * the queue, and closing stops UsbDataSend and unhooks its events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace FirmwareUpdate
{
    public partial class UpdateFrm : Form
    {
        /// <summary>
        /// Chooses how closing ends: false ends the whole process, true closes only this form.
        /// </summary>
        private bool _exit;
        public bool ExitApp { get => _exit; set => _exit = value; }

        /// <summary>
        /// Setting the language stores it in CCommon, then writes it into Update.XML if that file
        /// exists or else creates config.xml with defaults; any exception is swallowed, and the
        /// visible captions are not refreshed here.
        /// </summary>
        public string Lang {
            set {
                CCommon.LangType = value;
                try
                {
                    string fileName = Application.StartupPath + "\\Update.XML";
                    if (!File.Exists(fileName))
                    {
                        InitiTable();
                    }
                    else
                    {
                        ReadXmlTable(fileName);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Product id taken from the first two bytes of the image header and passed to every frame
        /// builder.
        /// </summary>
        private ushort proId;
        /// <summary>
        /// Rewrites Update.XML in place with the current language code in the first row of its
        /// first table; FileMode.Create truncates the file before the DataSet is written back,
        /// gb2312-encoded with six-space indentation. Errors are shown in a message box, not
        /// thrown.
        /// </summary>
        private static void ReadXmlTable(string path)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                ds.Tables[0].Rows[0]["langtype"] = CCommon.LangType;

                FileStream stream = new FileStream(path, FileMode.Create);
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.GetEncoding("gb2312"));
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 6;
                writer.WriteStartDocument();
                ds.WriteXml(writer);
                writer.Close();
                stream.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the designer's Chinese captions with texts looked up by key; it runs in Load,
        /// after the constructor has put the language table into CCommon.LangDt.
        /// </summary>
        private void SetLang()
        {
            Text = CCommon.GetText("C0001");
            lbl_FileText.Text = CCommon.GetText("C0002");
            lbl_Proess.Text = CCommon.GetText("C0003");
            btn_Ok.Text = CCommon.GetText("C0004");
            btn_Close.Text = CCommon.GetText("C0005");
        }

        public UpdateFrm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it walks the controls the designer has just
            // created.
            BindingDrop(this);
            try
            {
                string path = Application.StartupPath + "\\Update.XML";
                if (!File.Exists(path))
                {
                    InitiTable();
                }
                else
                {
                    // With no language set yet, a zh-CN install culture picks L001 and any other
                    // culture picks L003.
                    if ((CCommon.LangType == null) || CCommon.LangType == "")
                    {
                        string str = System.Globalization.CultureInfo.InstalledUICulture.Name;
                        CCommon.LangType = (str == "zh-CN" ? "L001" : "L003");
                    }
                    // The language is written into Update.XML first and the file is then reread:
                    // table 0 goes to dt for now and table 1 becomes the language text table.
                    ReadXmlTable(path);
                    DataSet ds = new DataSet();
                    ds.ReadXml(path);
                    dt = ds.Tables[0];
                    CCommon.LangDt = ds.Tables[1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Holds one row with ports, brate, filename and filepath columns; row 0 is the only row
        /// read or written.
        /// </summary>
        private DataTable dt = null;
        private DataTable landt = null;
        private bool _del = false;
        private string[] _portList = null;
        private ManualResetEvent manualReset = new ManualResetEvent(false);

        /// <summary>
        /// Loads the config row and its image, applies captions, and only after that starts
        /// UsbDataSend and subscribes to its reply and removal events.
        /// </summary>
        private void UpdateFrm_Load(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\config.xml";
                if (!File.Exists(path))
                {
                    InitiTable();
                }
                else
                {

                    DataSet ds = new DataSet();
                    ds.ReadXml(path);
                    // Replaces the table taken from Update.XML, so from here dt is the config.xml
                    // row.
                    dt = ds.Tables[0];
                }
                ReadBinMess();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Outside the try, so captions are still set when loading the config failed.
            SetLang();

            UsbDataSend.SendStart();
            UsbDataSend.DevRecData += DevRecData;
            UsbDataSend.OnDeviceRemoved += OnDeviceRemoved;
        }

        /// <summary>
        /// Containers get the handlers on entering the recursive call and leaves get them in the
        /// else branch, so each control in the tree is hooked once.
        /// </summary>
        private void BindingDrop(Control p)
        {
            p.AllowDrop = true;
            p.DragDrop += new DragEventHandler(c_DragDrop);
            p.DragEnter += new DragEventHandler(c_DragEnter);
            foreach (Control a in p.Controls)
            {
                if (a.Controls.Count > 0)
                {
                    BindingDrop(a);
                    continue;
                }
                else
                {
                    a.AllowDrop = true;
                    a.DragDrop += new DragEventHandler(c_DragDrop);
                    a.DragEnter += new DragEventHandler(c_DragEnter);
                }
            }
        }

        /// <summary>
        /// The image file starts with a 16-byte header whose first two bytes, little-endian, give
        /// proId; only the bytes after it are sent. Example: a 2064-byte file yields 2048 data
        /// bytes. Files shorter than 16 bytes fail silently and clear the earlier image.
        /// </summary>
        private void ReadBinMess()
        {
            try
            {
                // With no file chosen this returns without touching _binData; a path that no
                // longer exists also leaves the previous image and the text box as they were.
                string path = dt.Rows[0]["filepath"].ToString();
                string filename = dt.Rows[0]["filename"].ToString();
                if (path == "" || filename == "")
                    return;

                if (File.Exists(path))
                {
                    txt_BinPath.Text = path;
                    // A file that cannot be loaded clears the previous image.
                    using (FileStream r = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data = new byte[16];
                        r.Read(data, 0, 16);
                        byte[] temp = new byte[2] { data[0], data[1] };
                        proId = BitConverter.ToUInt16(temp, 0);
                        byte[] bindata = new byte[r.Length - 16];
                        r.Position = 16;
                        r.Read(bindata, 0, bindata.Length);
                        _binData = bindata;
                        r.Close();
                    }
                }
            }
            catch (Exception) { _binData = null; }
        }

        /// <summary>
        /// Builds the one-row default config (COM1, 115200, no file) in dt and overwrites
        /// config.xml with it.
        /// </summary>
        private void InitiTable()
        {
            dt = new DataTable();
            dt.Columns.Add("ports");
            dt.Columns.Add("brate");
            dt.Columns.Add("filename");
            dt.Columns.Add("filepath");

            DataRow row = dt.NewRow();
            row["ports"] = "COM1";
            row["brate"] = "115200";
            row["filename"] = "";
            row["filepath"] = "";
            dt.Rows.Add(row);

            string fielpath = Application.StartupPath + "\\config.xml";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            FileStream stream = new FileStream(fielpath, FileMode.Create);
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.GetEncoding("gb2312"));
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 6;
            writer.WriteStartDocument();
            ds.WriteXml(writer);
            writer.Close();
            stream.Close();
        }

        private byte[] _binData = null;
        /// <summary>
        /// Cancel changes nothing; otherwise the chosen path and name go into row 0, the image is
        /// reloaded, and config.xml is rewritten so the choice is loaded again at the next start.
        /// </summary>
        private void btn_BinPath_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog a = new OpenFileDialog();
                a.DefaultExt = "bin";
                a.Filter = "Files(*.bin)|*.bin";
                a.Multiselect = false;
                if (a.ShowDialog() == DialogResult.Cancel)
                    return;

                string path = a.FileName;
                dt.Rows[0]["filepath"] = path;
                dt.Rows[0]["filename"] = a.SafeFileName;
                ReadBinMess();
                string fielpath = Application.StartupPath + "\\config.xml";
                DataSet ds = new DataSet();
                // dt may already belong to the DataSet Load read it from, and a DataTable can
                // belong to only one DataSet, so a copy is written.
                ds.Tables.Add(dt.Copy());
                FileStream stream = new FileStream(fielpath, FileMode.Create);
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.GetEncoding("gb2312"));
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 6;
                writer.WriteStartDocument();
                ds.WriteXml(writer);
                writer.Close();
                stream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Ignored while an update is running; with no image loaded it shows tip C0008 instead.
            if (_isUpdating)
                return;


            if (_binData == null)
            {
                CCommon.ShowTips("C0008");
                return;
            }

            if (_del)
            {
                if (CCommon.ShowYesNoQuestion("C0009") != DialogResult.Yes)
                    return;
            }

            _tempList.Clear();
            // Leaves room for every 512-byte step: a 1300-byte image gives Maximum 2836, while its
            // three blocks plus the opening ask advance the bar by 4 × 512 = 2048 before the final
            // reply fills it.
            pBar.Maximum = _binData.Length + 1024 + 512;
            pBar.Value = 0;

            _online = false;

            _stop = false;
            _num = 0;
            _addData = true;

            bool usbIsReady = false;
            // Connection failures are swallowed; when not connected nothing is sent and the click
            // has no further effect.
            try { usbIsReady = UsbDataSend.USBConect(); } catch { }

            if (usbIsReady)
            {
                // This opening 0xaa ask carries the image size in bytes; the device's reply to it
                // is what reaches DevRecData and starts the transfer.
                W_Ask w_Ask = new W_Ask();
                w_Ask.AskEnd = 0xaa;
                w_Ask.PresetErase = 1;
                w_Ask.Size = (ushort)_binData.Length;
                byte[] showData = BuildFrame.BuildAsk(w_Ask, proId);
                UsbDataSend.DevFrameList.Enqueue(showData);
            }
        }

        /// <summary>
        /// With ExitApp false the whole process ends at once; with true only this form closes,
        /// which then runs UpdateFrm_FormClosing.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            UsbDataSend.SendStop();
            UsbDataSend.CloseUSB();
            if (!ExitApp)
            {
                Environment.Exit(0);
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Frames still to send, in order: the 0xaa ask with the block count, each block, then the
        /// 0x55 closing ask.
        /// </summary>
        private Queue<byte[]> _tempList = new Queue<byte[]>();

        /// <summary>
        /// Work is marshalled to the UI thread with Invoke; before the window handle exists the
        /// event is ignored.
        /// </summary>
        private void OnDeviceRemoved()
        {
            if (!IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                _isUpdating = false;
                bool usbIsReady = false;
                try
                {
                    DateTime startTime = DateTime.Now;
                    // Polls for up to 7000 ms, closing and reopening the device every 2 ms until
                    // it connects; the loop runs on the UI thread.
                    while (startTime.AddMilliseconds(7000) > DateTime.Now)
                    {
                        UsbDataSend.CloseUSB();
                        usbIsReady = UsbDataSend.USBConect();
                        if (usbIsReady)
                        {
                            break;
                        }
                        Thread.Sleep(2);
                    }
                }
                catch { }
                if (usbIsReady)
                {
                    // Only a transfer with frames still queued is resumed: a fresh 0xaa ask is
                    // sent, and because _tempList is not empty its reply makes DevRecData send the
                    // next queued frame instead of rebuilding the queue.
                    if (_tempList.Count > 0)
                    {
                        W_Ask w_Ask = new W_Ask();
                        w_Ask.AskEnd = 0xaa;
                        w_Ask.PresetErase = 1;
                        w_Ask.Size = (ushort)_binData.Length;
                        byte[] showData = BuildFrame.BuildAsk(w_Ask, proId);
                        UsbDataSend.DevFrameList.Enqueue(showData);
                    }

                }
            }));
        }


        private bool _online = false;
        /// <summary>
        /// Set by the first good reply and cleared on removal, on finishing or on a failed
        /// reconnect; while set, the start click does nothing.
        /// </summary>
        private bool _isUpdating = false;

        /// <summary>
        /// Handles each device reply on the UI thread; a nonzero byte 8 shows tip C0016 and stops
        /// the exchange without sending anything more.
        /// </summary>
        private void DevRecData(byte[] returndata)
        {
            if (!IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                _online = true;
                _stop = true;
                _num = 0;
                if (returndata[8] > 0)
                {
                    CCommon.ShowTips("C0016");
                    return;
                }
                _isUpdating = true;
                // An empty queue means either the first reply after the start click (_addData
                // true) or the reply to the closing ask (_addData false).
                if (_tempList.Count == 0)
                {
                    if (_addData)
                    {
                        //直升时不需要检查设备状态，并需要延长连接设备时间确保已进入BL状态
                        bool usbIsReady = false;
                        DateTime startTime = DateTime.Now;
                        while (startTime.AddMilliseconds(7000) > DateTime.Now)
                        {
                            UsbDataSend.CloseUSB();
                            usbIsReady = UsbDataSend.USBConect();
                            if (usbIsReady)
                            {
                                break;
                            }
                            Thread.Sleep(2);
                        }
                        // If the device does not reconnect within 7 s the transfer stops here
                        // before any frame is queued.
                        if (!usbIsReady)
                        {
                            _isUpdating = false;
                            _addData = false;
                            return;
                        }

                        _addData = false;
                        // Block count rounds up: 1300 bytes give 1300 / 512 = 2 with remainder
                        // 276, so num = 3.
                        int num = _binData.Length / 512;
                        if (_binData.Length % 512 != 0)
                            num++;
                        W_Ask w_Ask = new W_Ask();
                        w_Ask.AskEnd = 0xaa;
                        w_Ask.PresetErase = 1;
                        // Unlike the start click's ask, this one carries the block count, not the
                        // byte count.
                        w_Ask.Size = (ushort)num;
                        byte[] showData = BuildFrame.BuildAsk(w_Ask, proId);
                        _tempList.Enqueue(showData);
                        W_Block w_Block = new W_Block();
                        for (int j = 0; j < num; j++)
                        {
                            byte[] bytes = new byte[512];
                            // The last block copies only the remaining bytes (276 in the example)
                            // and the rest of its 512 bytes stay zero.
                            Array.Copy(_binData, 512 * j, bytes, 0, Math.Min(512, _binData.Length - 512 * j));
                            w_Block.BlockDatas = bytes;
                            w_Block.CurrentNum = (ushort)(j + 1);
                            w_Block.Size = (ushort)num;
                            showData = BuildFrame.BuildBlock(w_Block, proId);
                            _tempList.Enqueue(showData);
                        }
                        // The closing 0x55 ask carries the byte length again.
                        showData = BuildFrame.BuildAsk(new W_Ask() { AskEnd = 0x55, PresetErase = 1, Size = (ushort)_binData.Length }, proId);
                        _tempList.Enqueue(showData);

                        // Only the first queued frame is sent now; each later reply dequeues the
                        // next.
                        UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                        return;
                    }
                    else
                    {
                        // Reply to the closing ask: the bar is filled, completion tip C0014 is
                        // shown, and a modal caller gets DialogResult.OK.
                        _isUpdating = false;
                        pBar.Value = pBar.Maximum;
                        CCommon.ShowTips("C0014");
                        if (Modal) DialogResult = DialogResult.OK;
                        return;
                    }
                }
                // Each reply with frames still queued advances the bar by 512 and sends the next
                // frame.
                pBar.Value += 512;
                UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());

            }));
        }

        private int _num = 0;
        private bool _stop = true;

        private void c_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used.
            string path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            string filename = Path.GetFileName(path);
            // A name without .bin shows tip C0015 and leaves the path, config and loaded image
            // unchanged.
            if (!filename.Contains(".bin"))
            {
                CCommon.ShowTips("C0015");
                return;
            }

            // The rest mirrors the file button; the path is shown here even if ReadBinMess then
            // fails to load it.
            txt_BinPath.Text = path;
            dt.Rows[0]["filepath"] = (path);
            dt.Rows[0]["filename"] = filename;
            ReadBinMess();
            string fielpath = Application.StartupPath + "\\config.xml";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            try
            {
                using (FileStream stream = new FileStream(fielpath, FileMode.Create))
                {
                    System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, Encoding.GetEncoding("gb2312"));
                    writer.Formatting = System.Xml.Formatting.Indented;
                    writer.Indentation = 6;
                    writer.WriteStartDocument();
                    ds.WriteXml(writer);
                    writer.Close();
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void c_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, shown with the Link cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// True from the start click until DevRecData has built the frame queue.
        /// </summary>
        private Boolean _addData = true;

        private void UpdateFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The events are removed before stopping UsbDataSend, so replies and removals no
            // longer reach this form; when ExitApp is false the whole application exits.
            UsbDataSend.DevRecData -= DevRecData;
            UsbDataSend.OnDeviceRemoved -= OnDeviceRemoved;
            UsbDataSend.SendStop();
            UsbDataSend.CloseUSB();
            if (!ExitApp)
                Application.Exit();
        }

    }

}

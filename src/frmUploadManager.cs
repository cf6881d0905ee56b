/*
 * Queues uploads in a Windows Forms window and runs them one at a time on a BackgroundWorker.
 * Requests arrive as window messages decoded by SOAPPCOMHelper, are stored in pendingUploads and
 * mirrored row for row in lstUploads, and the queue is written to a JSON file after most changes
 * so progress survives a restart. startUploadingCycle picks the first unfinished row whose status
 * has no "Error", and the worker dispatches by UploadType to a DICOM C-STORE sender, a chunked
 * web-service upload, or an FTP or SSH transfer. Worker code reaches the list view only through
 * Invoke-based helpers, and the forceStop and continueUploadCycle flags let Stop end a transfer
 * between chunks. Credentials and PACS settings come from an INI file that is decrypted for
 * reading and encrypted again afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using System.IO.Pipes;

using Renci.SshNet;
using System.Diagnostics;
using System.Xml;
using Dicom.Network;
using Newtonsoft.Json;
using System.IO;
using System.Net;
using System.Threading;
using System.Security.Cryptography;
using IniFile;
using SOAPPCOM;
using System.Configuration;

namespace Uploadmanager
{
    public class frmUploadManager : Form
    {
        /// <summary>
        /// When false, closing the window only hides it (see OnFormClosing); it has to be set true
        /// before Close for the form to really close.
        /// </summary>
        public bool shouldClose = false;

        /// <summary>
        /// Set from the AutoShow key in the INI UploadManager section; only the exact lower-case
        /// text "true" makes it true.
        /// </summary>
        public bool AutoShow;
        /// <summary>
        /// WndProc passes every window message to this helper and acts only once the item it
        /// returns reports Complete.
        /// </summary>
        SOAPPCOMHelper MsgHelper = new SOAPPCOMHelper();
        /// <summary>
        /// Root object of the JSON queue file; saveUploads and getUploads write and read it with
        /// Json.NET, and its list is also the object saveUploads locks on.
        /// </summary>
        [Serializable()]
        public class Uploads
        {
            public List<UploadData> uploadData { get; set; }
            public Uploads()
            {
                uploadData = new List<UploadData>();
            }
        }
        /// <summary>
        /// One queued upload as persisted in JSON. Location holds a directory ending in a backslash
        /// so Location + Filename is the full path, Offset counts bytes already sent by resumable
        /// transfers, FileList and FileListCompletedCount drive PACS uploads, and FTPPassword and
        /// SFTPPPKPassword are passed through DecryptData before use.
        /// </summary>
        [Serializable()]
        public class UploadData
        {
            public string FTPAddress;
            public string FTPPort;
            public string FTPUsername;
            public string FTPProtocol;
            public string FTPHome;
            public string FTPSHome;
            public string SFTPHome;
            public string SFTPPPK;
            public string FTPPassword;
            public string SFTPPPKPassword;
            public bool FTPEnableSSL;
            public string Patientname { get; set; }
            public string Filename { get; set; }
            public List<string> FileList { get; set; }
            public string Location { get; set; }
            public string IdType { get; set; }
            public int Id { get; set; }
            public long Offset { get; set; }
            public bool Complete { get; set; }
            public bool HasError { get; set; }
            public int FileListCompletedCount { get; set; }
            public long Filesize { get; set; }
            public string Tags { get; set; }
            public string Notes { get; set; }
            public string Description { get; set; }
            public bool Removed { get; set; }
            public int UserID { get; set; }
            public string UploadType { get; set; }
        }

        /// <summary>
        /// Length of the stream being sent over SSH, set just before UploadFile so FTPSOnProgress
        /// can turn byte counts into percentages.
        /// </summary>
        private long FTPSFileSize;

        /// <summary>
        /// Queue in memory; entry i here and row i in lstUploads must describe the same upload,
        /// because every status, progress and group helper addresses both with one index.
        /// </summary>
        Uploads pendingUploads = new Uploads();
        /// <summary>
        /// Web-service client; its Url is built from the INI Address plus /ws/utility.asmx, and
        /// each upload routine signs in with AndroidAuth before calling it.
        /// </summary>
        private ValbeFen.utility ValbeFen = new ValbeFen.utility();

        /// <summary>
        /// Both paths are filled by setXMLLocation before anything reads or writes the queue or the
        /// settings.
        /// </summary>
        string JSONLocation = "";
        string INILocation = "";

        /// <summary>
        /// Loaded from the INI authentication section at start and again after the settings dialog
        /// closes.
        /// </summary>
        string Username = "";
        string Password = "";
        string Address = "";
        string uploadCompletePrefix = "WC";

        private MenuStrip mnuForm;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;

        private GroupBox grpUploads;
        private ListView lstUploads;

        /// <summary>
        /// Built once in setupListView; evaluaterightClickContextMenu enables its items to match
        /// the clicked row's status before showing it.
        /// </summary>
        ContextMenu lstUploads_rightClickContextMenu = new ContextMenu();
        
        /// <summary>
        /// Stop sets both flags; transfer loops test forceStop after each chunk,
        /// startUploadingCycle picks nothing while either blocks, and Uploadfile_Thread_Method
        /// clears both at the start of every run.
        /// </summary>
        public bool forceStop = false;
        public bool continueUploadCycle = true;

        /// <summary>
        /// Carries the single running upload: uploadFile starts it only when idle, DoWork runs the
        /// item at currentIndex, and RunWorkerCompleted starts the cycle again on the UI thread.
        /// </summary>
        public BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Queue index handed to the worker; the SSH progress callbacks also read it because their
        /// signatures carry no index.
        /// </summary>
        int currentIndex = 0;

        /// <summary>
        /// SSH client of the transfer in progress; verifySFTPIsClosed tears down any leftover
        /// client before a new one is made.
        /// </summary>
        private SftpClient SFTP = null;

        #region PACS
        /// <summary>
        /// Calling AE title sent with every DICOM association; TargetAET, PACSHostname and PACSPort
        /// are filled from the INI PACS section.
        /// </summary>
        string LocalAET = "MITERENNET";
        string PACSHostname = "";
        int PACSPort = 0;
        string TargetAET = "";

        /// <summary>
        /// Passed to BeginSend, but doPACSUpload waits on the returned wait handle instead, so
        /// DicomComplete has nothing to do.
        /// </summary>
        AsyncCallback DicomCallBack = new AsyncCallback(DicomComplete);
        #endregion

        #region setup

        private IContainer components = null;
        public frmUploadManager()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: the worker handlers are wired first, settings are loaded, and
        /// setupListView both builds the grid and reads the saved queue before startUploadingCycle
        /// looks at either.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.bw.DoWork += new DoWorkEventHandler(BGWorker_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BGWorker_RunWorkerCompleted);

            setXMLLocation();
            // populateList signs in to clear removed uploads, so the session cookie must be kept first
            this.ValbeFen.CookieContainer = new System.Net.CookieContainer();
            setupListView();

            startUploadingCycle();
        }
        #endregion

        #region upload list
        /// <summary>
        /// Starts at most one upload: it scans from the top, hands the first item that is not
        /// Complete and whose row status has no "Error" to uploadFile, and stops scanning. Example:
        /// with item 0 Complete, item 1 showing "Error: Login failed" and item 2 Stopped, item 2 is
        /// started. If the worker is busy, uploadFile ignores the request, so a call made from
        /// inside a running upload does nothing and RunWorkerCompleted calls this again later.
        /// </summary>
        private void startUploadingCycle()
        {
            if (continueUploadCycle && !forceStop)
            {
                for (int i = 0; i < pendingUploads.uploadData.Count; i++)
                {
                    if (!pendingUploads.uploadData[i].Complete)
                    {
                        if (!this.lstUploadsItemContainsError(i))
                        {
                            this.uploadFile(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the row's Status text on the UI thread, invoking synchronously when called from
        /// the worker; any text containing "Error", such as "Error" or "Error: File does not
        /// exist", counts.
        /// </summary>
        private bool lstUploadsItemContainsError(int i)
        {
            if (this.lstUploads.InvokeRequired == true)
            {
                return (bool)lstUploads.Invoke(new Func<bool>(() => lstUploadsItemContainsError(i)));
            }
            return lstUploads.Items[i].SubItems["Status"].Text.Contains("Error");
        }

        /// <summary>
        /// A JSONPath app setting overrides the queue path; otherwise, and for the INI path in
        /// every case, the folder depends on the OS major version: 6 or above uses the folder named
        /// by the PUBLIC environment variable, older versions the program's base directory.
        /// </summary>
        private void setXMLLocation()
        {
            // setup path location
            string path = ConfigurationManager.AppSettings["JSONPath"];
            if (!string.IsNullOrEmpty(path))
            {
                this.JSONLocation = path;
            }

            OperatingSystem osInfo = System.Environment.OSVersion;
            // path value for Windows Vista or higher
            if (osInfo.Version.Major >= 6)
            {
                if (string.IsNullOrEmpty(this.JSONLocation))
                {
                    this.JSONLocation = Environment.GetEnvironmentVariable("public") + "\\miteren\\SONETUploads.json";
                }
                this.INILocation = Environment.GetEnvironmentVariable("public") + "\\miteren\\SONETUploadSettings.ini";
            }
            else // path value for versions older than Windows Vista
            {
                if (string.IsNullOrEmpty(this.JSONLocation))
                {
                    this.JSONLocation = AppDomain.CurrentDomain.BaseDirectory + "SONETUploads.json";
                }
                this.INILocation = AppDomain.CurrentDomain.BaseDirectory + "SONETSettings.ini";
            }

            // check if the configuration file exists
            if (!File.Exists(INILocation))
            {
                // A missing INI file is created with default sections and encrypted at once,
                // because loadSONETUploadSettings decrypts before reading and encrypts again
                // afterwards.
                File.Create(INILocation).Close();
                string[] iniData = {"[MiteRen.Net Authentication]",
                                       "Username=Username",
                                       "Password=Password",
                                       "Address=http://service.example",
                                       "[PACS Information]",
                                       "AET=SONETPACS",
                                       "Address=service.example",
                                       "Port=2846",
                                   "[UploadManager]",
                                       "AutoShow=true"};
                File.WriteAllLines(INILocation, iniData);
                Program.EncryptFile(INILocation);
            }

            // Settings are read only after the file is sure to exist.
            this.loadSONETUploadSettings();
        }

        /// <summary>
        /// Decrypts the INI in place, copies known keys into fields and encrypts it again; unknown
        /// keys are ignored and a missing section leaves the fields as they were. Because Address
        /// also sets the service Url, a reload after the settings dialog points later web calls at
        /// the new server.
        /// </summary>
        private void loadSONETUploadSettings()
        {
            Program.DecryptFile(INILocation);
            IniFile.IniFile ini = new IniFile.IniFile(this.INILocation, true);
            ArrayList keys = ini.GetKeys("MiteRen.Net Authentication");
            if (keys != null)
            {
                foreach (Key key in keys)
                {
                    switch (key.Name)
                    {
                        case "Username":
                            {
                                this.Username = key.Value;
                                break;
                            }
                        case "Password":
                            {
                                this.Password = key.Value;
                                break;
                            }
                        case "Address":
                            {
                                this.Address = key.Value;
                                this.ValbeFen.Url = this.Address + "/ws/utility.asmx";
                                break;
                            }
                    }
                }
            }
            keys = ini.GetKeys("PACS Information");
            if (keys != null)
            {
                foreach (Key key in keys)
                {
                    int result = 0;
                    switch (key.Name)
                    {
                        case "Address":
                            {
                                this.PACSHostname = key.Value;
                                break;
                            }
                        case "Port":
                            {
                                // A value that is not an integer leaves PACSPort at 0, which
                                // doPACSUpload reports as "Error: PACS Setting not set."
                                Int32.TryParse(key.Value, out result);
                                this.PACSPort = result;
                                break;
                            }
                        case "AET":
                            {
                                this.TargetAET = key.Value;
                                // Rebuilds the service Url from whatever Address has been read so
                                // far.
                                this.ValbeFen.Url = this.Address + "/ws/utility.asmx";
                                break;
                            }
                    }
                }
            }
            keys = ini.GetKeys("UploadManager");
            if (keys != null)
            {
                foreach (Key key in keys)
                {
                    switch (key.Name)
                    {
                        case "AutoShow":
                            {
                                // Any other text, including "True", gives false.
                                this.AutoShow = key.Value == "true" ? true : false;
                                break;
                            }
                    }
                }
            }
            // Restores the encrypted form once the values are in memory.
            Program.EncryptFile(INILocation);
        }

        private frmGetDicomFiles _gdForm;
        /// <summary>
        /// Creates the DICOM folder picker on first use or after the user closed and so disposed
        /// it, subscribing to its event once per new instance; the inner read of gdForm returns the
        /// instance just stored. It is made topmost on every access so it shows above other
        /// windows.
        /// </summary>
        private frmGetDicomFiles gdForm
        {
            get
            {
                if (this._gdForm == null || this._gdForm.IsDisposed)
                {
                    this._gdForm = new frmGetDicomFiles();
                    this.gdForm.DicomFileListChanged += new frmGetDicomFiles.DicomFileListChangedHandler(gdForm_DicomFileListChanged);
                }
                this._gdForm.TopMost = true;
                return this._gdForm;
            }
        }

        private void StartGetDicomFileList(UploadData item)
        {
            this.gdForm.AskUserForDicomDirectory(item);
        }

        /// <summary>
        /// Raised by the picker; an empty FileList means no DICOM files were found or chosen, so
        /// the PACS item is dropped instead of queued.
        /// </summary>
        private void gdForm_DicomFileListChanged(object sender, frmGetDicomFiles.DicomFileListChangedArgs a)
        {
            if (a.UploadItem.FileList.Count > 0)
            {
                this.ContinueAddToList(a.UploadItem);
            }
        }

        /// <summary>
        /// Runs on the UI thread after every worker run; an exception that escaped DoWork is shown,
        /// then the next pending item is looked for.
        /// </summary>
        private void BGWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args)
        {
            if (args.Error != null) MessageBox.Show(args.Error.ToString());
            this.startUploadingCycle();
        }
        private void BGWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs args)
        {
            this.Uploadfile_Thread_Method(currentIndex);
        }
        /// <summary>
        /// Clears the stop flags before every run, so choosing Start on a stopped item works even
        /// after Stop; any exception from the upload ends in an "Error: ..." status, which keeps
        /// the cycle from picking this item again.
        /// </summary>
        private void Uploadfile_Thread_Method(int index)
        {
            try
            {
                this.continueUploadCycle = true;
                this.forceStop = false;
                doUpload(index);
            }
            catch (Exception e)
            {
                this.changeStatus("Error: " + e.ToString(), index);
            }
        }
        /// <summary>
        /// Dispatches on UploadType; doSONETUpload2 handles "SONET", and any other type does no
        /// work in this run.
        /// </summary>
        private void doUpload(int index)
        {
            string uploadType = pendingUploads.uploadData[index].UploadType;
            switch (uploadType)
            {
                case "PACS":
                    this.doPACSUpload(index);
                    break;
                case "SONET":
                    this.doSONETUpload2(index);
                    break;
                case "FTP":
                    this.doFTPUpload(index);
                    break;
            }
        }
        /// <summary>
        /// Ignores the request while an upload runs; currentIndex is written before RunWorkerAsync
        /// so DoWork reads the new index.
        /// </summary>
        private void uploadFile(int index)
        {
            if (!bw.IsBusy)
            {
                currentIndex = index;
                bw.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Adds the row and the data at the same position, keeping row index equal to queue index,
        /// saves the queue and starts the cycle so an idle worker picks up the new item.
        /// </summary>
        private void ContinueAddToList(UploadData item)
        {
            ListViewItem lItem = new ListViewItem();
            lItem.Text = item.Filename;
            lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = item.Description, Name = "Description" });
            lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "Stopped", Name = "Status" });
            lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "0%", Name = "Progress" });
            lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = item.Patientname, Name = "Patientname" });

            lstUploads.Items.Add(lItem);
            lstUploads.Groups["Pending"].Items.Add(lItem);

            // the worker may be saving the list at the same time
            lock (pendingUploads.uploadData)
            {
                pendingUploads.uploadData.Add(item);
            }
            this.saveUploads(pendingUploads);

            this.startUploadingCycle();
        }

        /// <summary>
        /// Copies a finished window-message request into an UploadData. PACS requests first open
        /// the DICOM folder picker and are queued from its event; other types take name and size
        /// from the local file now, so a missing file throws in FileInfo.Length and the user only
        /// gets the message box.
        /// </summary>
        private void addToList(SOAPPCOMHelper.item inItem)
        {
            UploadData item = new UploadData();
            try
            {
                item.Tags = inItem.Tags;
                item.Notes = inItem.Notes;
                item.Description = inItem.Description;
                item.IdType = inItem.IDType;
                item.Id = inItem.ID;
                item.Patientname = inItem.PatientName;
                item.Complete = false;
                item.HasError = false;
                item.Removed = false;
                item.UserID = inItem.UserID;
                item.UploadType = inItem.UploadType;
                item.FileListCompletedCount = 0;

                item.FTPAddress = inItem.FTPAddress;
                item.FTPPort = inItem.FTPPort;
                item.FTPUsername = inItem.FTPUsername;
                item.FTPProtocol = inItem.FTPProtocol;
                item.FTPHome = inItem.FTPHome;
                item.FTPSHome = inItem.FTPSHome;
                item.SFTPHome = inItem.SFTPHome;
                item.SFTPPPK = inItem.SFTPPPK;
                item.FTPPassword = inItem.FTPPassword;
                item.SFTPPPKPassword = inItem.SFTPPPKPassword;
                // Null or any text other than "true" in some letter case gives false; "TRUE" gives
                // true.
                item.FTPEnableSSL = inItem.FTPEnableSSL != null && inItem.FTPEnableSSL.ToLower() == "true" ? true : false;

                if (inItem.UploadType == "PACS")
                {
                    item.Filename = "DICOM";
                    this.StartGetDicomFileList(item);
                }
                else
                {
                    FileInfo fileInfo = new FileInfo(inItem.Location);
                    item.Filename = fileInfo.Name;
                    // Stored with a trailing backslash so the upload routines can form the full
                    // path by plain concatenation.
                    item.Location = fileInfo.DirectoryName + "\\";
                    item.Filesize = fileInfo.Length;

                    this.ContinueAddToList(item);
                }
            }
            catch (Exception message)
            {
                MessageBox.Show("Unable to add file to upload list:" + Environment.NewLine + message.Message);
            }
        }

        /// <summary>
        /// Rewrites the whole queue file on each call, including after every chunk of a plain FTP
        /// or local-offset transfer; the lock keeps the UI thread and the worker from serializing
        /// the list at the same time.
        /// </summary>
        private void saveUploads(Uploads data)
        {
            // the window and the worker both save, one at a time
            lock (data.uploadData)
            {
                string json = JsonConvert.SerializeObject(data);
                File.WriteAllText(this.JSONLocation, json);
            }
        }
        /// <summary>
        /// A missing file yields an empty queue; a file that is not valid JSON makes
        /// DeserializeObject throw while the form loads.
        /// </summary>
        private Uploads getUploads()
        {
            if (File.Exists(this.JSONLocation))
            {
                string json = File.ReadAllText(this.JSONLocation);
                return JsonConvert.DeserializeObject<Uploads>(json);
            }
            return new Uploads();
        }

        /// <summary>
        /// Columns and subitems share the names Description, Status, Progress and Patientname,
        /// which the helpers use as keys; the saved queue is loaded and shown last, once the menu
        /// exists.
        /// </summary>
        private void setupListView()
        {
            this.lstUploads.View = System.Windows.Forms.View.Details;

            this.lstUploads.Columns.Add("Filename", "File Name", 150);
            this.lstUploads.Columns.Add("Description", "Description", 150);
            this.lstUploads.Columns.Add("Status", "Status", 100);
            this.lstUploads.Columns.Add("Progress", "Progress", 75);
            this.lstUploads.Columns.Add("Patientname", "Patient Name (ID)", 185);

            this.lstUploads.Groups.Add("Pending", "Pending");
            this.lstUploads.Groups.Add("Complete", "Complete");
            this.lstUploads.Groups.Add("Removed", "Removed");

            MenuItem startMenuItem = new MenuItem("Start", new EventHandler(_Start));
            startMenuItem.Name = "Start";

            MenuItem stopMenuItem = new MenuItem("Stop", new EventHandler(_Stop));
            stopMenuItem.Name = "Stop";

            MenuItem removeMenuItem = new MenuItem("Remove", new EventHandler(_Remove));
            removeMenuItem.Name = "Remove";

            lstUploads_rightClickContextMenu.MenuItems.Add(startMenuItem);
            lstUploads_rightClickContextMenu.MenuItems.Add(stopMenuItem);
            lstUploads_rightClickContextMenu.MenuItems.Add(removeMenuItem);

            lstUploads.MouseClick += new MouseEventHandler(this.lstUploads_MouseClick);

            // setup initial list
            pendingUploads = getUploads();
            populateList(pendingUploads);
        }

        /// <summary>
        /// Cleans the loaded queue, saves it, then rebuilds the grid from it. SONET items with
        /// HasError get Complete reset so they are retried; completed and removed items are
        /// dropped, except removed SONET items whose sign-in fails, which are kept and shown under
        /// Removed so the server can be told on a later start.
        /// </summary>
        private void populateList(Uploads uploads)
        {
            List<UploadData> uploadItems = new List<UploadData>();
            // remove complete uploads sitting in temp.
            // remove removed files from list
            for (int i = 0; i < uploads.uploadData.Count; i++)
            {
                if (uploads.uploadData[i].HasError && uploads.uploadData[i].UploadType == "SONET")
                {
                    uploads.uploadData[i].Complete = false;
                }

                // we don't want any completed items or removed items in the 
                // list, so we clear these items out
                if (!uploads.uploadData[i].Complete && !uploads.uploadData[i].Removed)
                {
                    uploadItems.Add(uploads.uploadData[i]);
                }
                // if removed flag is set then we clear from SO
                if (uploads.uploadData[i].Removed && uploads.uploadData[i].UploadType == "SONET")
                {
                    // Each removed SONET item signs in again; the server is told by the file's
                    // checksum and the local copy is deleted.
                    ValbeFen.AndroidAuthClassResponse response = this.ValbeFen.AndroidAuth(this.Username, this.Password);
                    if (response.Authenticated)
                    {
                        // the checksum needs the file; a removed upload whose file is gone is only dropped
                        if (File.Exists(uploads.uploadData[i].Location + uploads.uploadData[i].Filename))
                        {
                            this.ValbeFen.uploadRemoved(calulateChecksum(uploads.uploadData[i].Location + uploads.uploadData[i].Filename));
                            File.Delete(uploads.uploadData[i].Location + uploads.uploadData[i].Filename);
                        }
                    }
                    else
                    {
                        uploadItems.Add(uploads.uploadData[i]);
                    }
                }
            }
            // Replacing the list also replaces the object saveUploads locks on; this happens
            // during load, before the worker first runs.
            uploads.uploadData = uploadItems;
            this.pendingUploads = uploads;
            this.saveUploads(pendingUploads);

            for (int i = 0; i < uploads.uploadData.Count; i++)
            {
                ListViewItem lItem = new ListViewItem();
                lItem.Text = uploads.uploadData[i].Filename;
                lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = uploads.uploadData[i].Description, Name = "Description" });

                // set items status to complete, removed, or starting
                if (uploads.uploadData[i].Complete)
                {
                    lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "Complete", Name = "Status" });
                }
                else if (uploads.uploadData[i].Removed)
                {
                    lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "Removed", Name = "Status" });
                }
                else
                {
                    lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "Stopped", Name = "Status" });
                }

                // set file upload status as progress
                if (uploads.uploadData[i].Offset == 0)
                {
                    lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = "0%", Name = "Progress" });
                }
                else
                {
                    long progress = 0;
                    // Example: Offset 250,000 of Filesize 1,000,000 shows "25%"; the cast
                    // truncates, so 999,999 of 1,000,000 shows "99%".
                    progress = (long)(((double)uploads.uploadData[i].Offset / (double)uploads.uploadData[i].Filesize) * 100);
                    lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = (progress).ToString() + "%", Name = "Progress" });
                }

                lItem.SubItems.Add(new ListViewItem.ListViewSubItem { Text = uploads.uploadData[i].Patientname, Name = "Patientname" });

                lstUploads.Items.Add(lItem);
                if (uploads.uploadData[i].Complete)
                {
                    lstUploads.Groups["Complete"].Items.Add(lItem);
                }
                else if (uploads.uploadData[i].Removed)
                {
                    lstUploads.Groups["Removed"].Items.Add(lItem);
                }
                else
                {
                    lstUploads.Groups["Pending"].Items.Add(lItem);
                }
            }
        }

        /// <summary>
        /// A right-click on a row selects it first, which _Start and _Remove rely on when they read
        /// SelectedIndices[0]; a click on empty space opens no menu.
        /// </summary>
        protected void lstUploads_MouseClick(object sender, MouseEventArgs e)
        {
            ListView lView = sender as ListView;

            if (e.Button == MouseButtons.Right)
            {
                ListViewItem rClickItem = lView.GetItemAt(e.X, e.Y);
                if (rClickItem != null)
                {
                    rClickItem.Selected = true;
                    this.evaluaterightClickContextMenu(lstUploads_rightClickContextMenu, rClickItem, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// The row's Status text decides the choices: Stopped allows Start and Remove, Uploading
        /// only Stop, Complete nothing, Removed only Un-Remove; any other text, such as an error,
        /// allows Start and Remove.
        /// </summary>
        private void evaluaterightClickContextMenu(ContextMenu menu, ListViewItem item, Point position)
        {
            if (item.SubItems["Status"].Text == "Stopped")
            {
                this.lstUploads_rightClickContextMenu.MenuItems["Start"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Stop"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Text = "Remove"; ;
            }
            else if (item.SubItems["Status"].Text == "Uploading")
            {
                this.lstUploads_rightClickContextMenu.MenuItems["Start"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Stop"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Text = "Remove"; ;
            }
            else if (item.SubItems["Status"].Text == "Complete")
            {
                this.lstUploads_rightClickContextMenu.MenuItems["Start"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Stop"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Text = "Remove";
            }
            else if (item.SubItems["Status"].Text == "Removed")
            {
                this.lstUploads_rightClickContextMenu.MenuItems["Start"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Stop"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Text = "Un-Remove";
            }
            else
            {
                this.lstUploads_rightClickContextMenu.MenuItems["Start"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Stop"].Enabled = false;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Enabled = true;
                this.lstUploads_rightClickContextMenu.MenuItems["Remove"].Text = "Remove"; ;
            }

            this.lstUploads_rightClickContextMenu.Show(this.lstUploads, position);
        }
        delegate void changeItemsGroupDelegate(int index, string group);
        /// <summary>
        /// Moves the row into the named group on the UI thread; Invoke blocks the worker until the
        /// move is done.
        /// </summary>
        private void changeItemsGroup(int index, string group)
        {
            if (this.lstUploads.InvokeRequired)
            {
                this.lstUploads.Invoke(new changeItemsGroupDelegate(this.changeItemsGroup), new object[] { index, group });
            }
            else
            {
                this.lstUploads.Groups[group].Items.Add(this.lstUploads.Items[index]);
            }
        }

        delegate void changeStatusDelegate(string Status, int index);
        /// <summary>
        /// Sets the Status cell on the UI thread. Only the exact text "Error" also sets HasError,
        /// which populateList uses to retry SONET items at the next start; texts such as "Error:
        /// Login failed" leave HasError alone but still block the cycle through
        /// lstUploadsItemContainsError.
        /// </summary>
        private void changeStatus(string Status, int index)
        {
            if (this.lstUploads.InvokeRequired)
            {
                this.lstUploads.Invoke(new changeStatusDelegate(this.changeStatus), new object[] { Status, index });
            }
            else
            {
                this.lstUploads.Items[index].SubItems["Status"].Text = Status;
                if(Status == "Error")
                {
                    this.pendingUploads.uploadData[index].HasError = true;
                }
            }
        }

        delegate void changerogressDelegate(long Progress, int index);
        /// <summary>
        /// Writes the whole-number percentage the caller computed, on the UI thread.
        /// </summary>
        private void changeProgress(long Progress, int index)
        {
            if (this.lstUploads.InvokeRequired)
            {
                this.lstUploads.Invoke(new changerogressDelegate(this.changeProgress), new object[] { Progress, index });
            }
            else
            {
                this.lstUploads.Items[index].SubItems["Progress"].Text = Progress.ToString() + "%";
            }
        }

        /// <summary>
        /// Starts the selected item directly, skipping the scan in startUploadingCycle, so it can
        /// restart an item whose status shows an error.
        /// </summary>
        protected void _Start(Object sender, EventArgs e)
        {
            int i = lstUploads.SelectedIndices[0];
            if (this.bw.IsBusy)
            {
                MessageBox.Show("You may only have 1 upload tranfering at a time.");
            }
            else
            {
                this.uploadFile(i);
            }

        }
        /// <summary>
        /// Toggles the Removed flag: the row moves to the Removed group, or back to Pending with
        /// status Stopped, and the queue is saved; removed SONET items are cleared from the server
        /// at the next start by populateList.
        /// </summary>
        protected void _Remove(Object sender, EventArgs e)
        {
            int i = lstUploads.SelectedIndices[0];
            if (!this.pendingUploads.uploadData[i].Removed)
            {
                this.changeItemsGroup(i, "Removed");
                this.changeStatus("Removed", i);
                this.pendingUploads.uploadData[i].Removed = true;
            }
            else
            {
                this.changeItemsGroup(i, "Pending");
                this.changeStatus("Stopped", i);
                this.pendingUploads.uploadData[i].Removed = false;
            }
            this.saveUploads(pendingUploads);

        }
        /// <summary>
        /// Only raises flags: the transfer ends at its next check, after the chunk or DICOM
        /// response in progress, and no new item starts until Start is chosen.
        /// </summary>
        protected void _Stop(Object sender, EventArgs e)
        {
            this.forceStop = true;
            this.continueUploadCycle = false;
        }
        #endregion

        #region SOAPPCOMHelper
        /// <summary>
        /// Every message goes to the helper first; a finished request is queued, and the message
        /// still reaches base.WndProc so normal window handling continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            SOAPPCOMHelper.item inItem = this.MsgHelper.handleMsg(ref m); 
            if (inItem.Complete)
            {
                this.addToList(inItem);
            }
            base.WndProc(ref m);
        }
        #endregion
                
        /// <summary>
        /// Closing only hides the window unless shouldClose is set or Windows is shutting down, so
        /// queued uploads keep running while it is hidden.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (!shouldClose)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void lstUploads_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// MD5 of the whole file as 32 upper-case hex digits without dashes, for example bytes AB
        /// and 01 become "AB01"; this string identifies the file to the web service.
        /// </summary>
        private string calulateChecksum(string file)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = new System.IO.BufferedStream(System.IO.File.OpenRead(file), 1200000))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
                }
            }
        }

        /// <summary>
        /// Sends the item's DICOM files with C-STORE, resuming after FileListCompletedCount so
        /// files already stored are skipped. One request per remaining file is queued, then
        /// BeginSend runs them while this worker thread blocks on the wait handle. Each response
        /// updates the count, the server record and the progress, and the item becomes Complete
        /// only when the count equals the file total.
        /// </summary>
        private void doPACSUpload(int pendingUploadIndex)
        {
            this.changeStatus("Uploading", pendingUploadIndex);
            DicomClient myClient = new DicomClient();
            // we need to get a how many files we've already uploaded this way the next time we start we now how many to skip
            // skipping files will make this faster.
            int totalFiles = pendingUploads.uploadData[pendingUploadIndex].FileList.Count();
            int currentFileListIndex = pendingUploads.uploadData[pendingUploadIndex].FileListCompletedCount;

            bool somethingToUpload = false;
            for (int i = currentFileListIndex; i < totalFiles; i++)
            {
                somethingToUpload = true;
                DicomCStoreRequest request = new DicomCStoreRequest(pendingUploads.uploadData[pendingUploadIndex].FileList[i]);

                // A file is counted only when the store did not fail, the file has a patient ID
                // and study UID, and sign-in succeeds; the study link is then recorded with
                // addDICOM and the new count saved at once, so a restart skips this file.
                request.OnResponseReceived += delegate(DicomCStoreRequest req, DicomCStoreResponse result)
                {
                    bool disconnect = true;
                    // get items from file, we're going back to reading the file directly because we can't find a way to 
                    // directly hook into the image metadata.
                    DicomHelper.dicomInfo dcmInfo = DicomHelper.GetDicomInfo(req.File.File.Name);

                    // check if we need to contiunue this connection; a store the PACS refused is not counted.
                    if (result.Status.State != DicomState.Failure &&
                        !string.IsNullOrEmpty(dcmInfo.PatientID) &&
                        !string.IsNullOrEmpty(dcmInfo.StudyUID))
                    {
                        // start SOAP uploading - authenticating again because we might have new items.
                        ValbeFen.AndroidAuthClassResponse response = this.ValbeFen.AndroidAuth(this.Username, this.Password);
                        if (response.Authenticated)
                        {
                            // url
                            string url = "http://" + this.PACSHostname + "/SODicomRouter/viewer/" + dcmInfo.StudyUID;
                            // stype 
                            string type = this.pendingUploads.uploadData[pendingUploadIndex].IdType;
                            // pid
                            int id = this.pendingUploads.uploadData[pendingUploadIndex].Id;
                            // name
                            string name = "DICOM";
                            // uid
                            int userID = this.pendingUploads.uploadData[pendingUploadIndex].UserID;
                            // date
                            string date = dcmInfo.StudyDtTm;
                            // save to SO //
                            this.ValbeFen.addDICOM(url, name, userID, type, id, date);
                            ////////////////
                            // keep results
                            this.pendingUploads.uploadData[pendingUploadIndex].FileListCompletedCount += 1;
                            // save that we already uploaded this file
                            this.saveUploads(pendingUploads);

                            // set disconnect flag - no connection error.
                            disconnect = false;
                        }
                    }

                    // Example: 3 of 8 files stored gives 37 (37.5 truncated); the count includes
                    // files stored in earlier runs, so a resumed upload starts above zero.
                    long progress = (long)(((double)this.pendingUploads.uploadData[pendingUploadIndex].FileListCompletedCount / (double)totalFiles) * 100);
                    this.changeProgress(progress, pendingUploadIndex);

                    // Any file not counted marks the whole item "Error", which sets HasError, and
                    // raises forceStop so the client is aborted.
                    if (disconnect)
                    {
                        this.changeStatus("Error", pendingUploadIndex);
                        this.forceStop = true;
                    }

                    if (this.forceStop)
                    {
                        myClient.Abort();
                        System.Threading.Thread.Sleep(1000);
                    }
                };
                myClient.AddRequest(request);
            }

            // only send when files are left; a PACSPort of zero means the settings are missing and the user is alerted
            if (somethingToUpload)
            {
                if (this.PACSPort != 0)
                {
                    // start processing upload
                    IAsyncResult cResult = myClient.BeginSend(PACSHostname, PACSPort, false, LocalAET, TargetAET, DicomCallBack, myClient);
                    // Blocks until the queued requests have been answered or the client was
                    // aborted.
                    cResult.AsyncWaitHandle.WaitOne();

                    // Compared with the full file total, not with the number sent in this run.
                    if (pendingUploads.uploadData[pendingUploadIndex].FileListCompletedCount == totalFiles)
                    {
                        pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                        this.changeStatus("Complete", pendingUploadIndex);
                        this.changeItemsGroup(pendingUploadIndex, "Complete");
                        this.saveUploads(pendingUploads);
                    }
                    else if (!this.lstUploadsItemContainsError(pendingUploadIndex))
                    {
                        this.changeStatus("Stopped", pendingUploadIndex);
                        this.saveUploads(pendingUploads);
                    }
                }
                else
                {
                    // PACSPort is 0 when the INI has no valid port; the error status keeps the
                    // cycle from retrying, and forceStop halts it.
                    this.forceStop = true;
                    this.changeStatus("Error: PACS Setting not set.", pendingUploadIndex);
                }
            }
            else
            {
                // already uploaded process
                pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                this.changeStatus("Complete", pendingUploadIndex);
                this.changeItemsGroup(pendingUploadIndex, "Complete");
                this.saveUploads(pendingUploads);
            }
        }

        private static void DicomComplete(IAsyncResult result) { }

        /// <summary>
        /// Turns an SCP progress event into a percentage for the item at currentIndex and marks it
        /// Complete once Uploaded equals Size.
        /// </summary>
        private void SFTPOnProgress(object sender, Renci.SshNet.Common.ScpUploadEventArgs e)
        {
            long uploaded = e.Uploaded;
            long progress = 0;
            if (uploaded != 0)
            {
                progress = (long)(((double)uploaded / (double)e.Size) * 100);
            }
            this.changeProgress(progress, currentIndex);
            if (uploaded == e.Size)
            {
                UploadData item = pendingUploads.uploadData[currentIndex];
                item.Complete = true;
                this.changeItemsGroup(currentIndex, "Complete");
                this.saveUploads(pendingUploads);
            }
        }
        /// <summary>
        /// Sends the prepared request and returns its response text. A RENAME returns "ok" whatever
        /// the body, so its success means only that no exception was thrown; any exception is shown
        /// in a message box and yields "", which doFTPUpload treats as failure. An NLST with an
        /// empty listing also yields "".
        /// </summary>
        private string getFTPResults(System.Net.FtpWebRequest clsRequest)
        {
            string result = "";
            FtpWebResponse response = null;
            try
            {
                response = (FtpWebResponse)clsRequest.GetResponse();

                using (Stream datastream = response.GetResponseStream())
                using (StreamReader sr = new StreamReader(datastream))
                {
                    result = sr.ReadToEnd();

                    if (clsRequest.Method == "RENAME")
                    {
                        result = "ok";
                    }
                    sr.Close();
                }

                response.Close();
                response = null;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                result = "";
            }
            response = null;
            return result;
        }

        /// <summary>
        /// Progress callback for SSH uploads, given the bytes sent so far. Example: 512 of an
        /// FTPSFileSize of 2,048 shows 25%. When the count reaches the size the item is marked
        /// Complete, moved to the Complete group and saved; this happens inside UploadFile, before
        /// the rename that follows it.
        /// </summary>
        private void FTPSOnProgress(ulong p)
        {

            long uploaded = (long)p;
            long progress = 0;
            if (uploaded != 0)
            {
                progress = (long)(((double)uploaded / (double)FTPSFileSize) * 100);
            }
            this.changeProgress(progress, currentIndex);
            if (uploaded == FTPSFileSize)
            {
                UploadData item = pendingUploads.uploadData[currentIndex];
                item.Complete = true;
                this.changeItemsGroup(currentIndex, "Complete");
                this.saveUploads(pendingUploads);
            }
        }

        /// <summary>
        /// Disconnects and disposes any client left from an earlier run and clears the field;
        /// errors while tearing down are ignored so they cannot stop the new transfer.
        /// </summary>
        private void verifySFTPIsClosed()
        {
            try
            {
                if (this.SFTP != null)
                {
                    if (this.SFTP.IsConnected)
                    {
                        this.SFTP.Disconnect();
                    }
                    this.SFTP.Dispose();
                    this.SFTP = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Tries Connect up to 10 times, stopping at the first success and waiting 6 seconds after
        /// each failure, so an unreachable server costs about a minute. It reports nothing: the
        /// caller learns of a failed connection only when its next SSH call fails.
        /// </summary>
        private void attemptConnect()
        {
            int maxAttempts = 10;
            int waitTime = 6;
            for (int i = 0; i < maxAttempts; i++)
            {
                if (this.SFTP != null)
                {
                    try
                    {
                        this.SFTP.Connect();
                        if (this.SFTP.IsConnected)
                            break;
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine(e);
                    }
                }
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, waitTime));
            }
        }

        /// <summary>
        /// Sends one local file by SFTP with a key, by an SSH password login for "FTPS", or by
        /// plain FTP, each time under Filename + ".tmp" and then renamed into the UploadComplete
        /// folder under the home path, so the final name appears only for a finished file. Plain
        /// FTP resumes from the saved Offset; the SSH paths send the whole stream from its start.
        /// The finally block sets the final status, deletes the local file after success and calls
        /// startUploadingCycle.
        /// </summary>
        private void doFTPUpload(int pendingUploadIndex)
        {
            this.changeStatus("Uploading", pendingUploadIndex);
            UploadData u = pendingUploads.uploadData[pendingUploadIndex];
            string fullPath = Path.Combine(u.Location, u.Filename);

            // Opened before the try, so a missing or locked file throws straight out to
            // Uploadfile_Thread_Method, which shows an "Error: ..." status.
            FileStream stream = new System.IO.FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            S3DSEncDec.S3DS decrypt = new S3DSEncDec.S3DS();

            System.IO.Stream requestStream = null;
            FtpWebRequest request = null;

            try
            {
                // fileSize is the size recorded when the item was queued and ends the plain FTP
                // loop; totalfilesize is the current length used for SSH progress.
                long totalfilesize = stream.Length;
                long offSet = u.Offset;
                long fileSize = u.Filesize;

                int bufferSize = 1048576;
                if (u.FTPProtocol == "SFTP")
                {
                    // local variables
                    var key = new PrivateKeyFile(u.SFTPPPK, decrypt.DecryptData(u.SFTPPPKPassword));
                    var keyMethod = new PrivateKeyAuthenticationMethod(u.FTPUsername, new PrivateKeyFile[] { key });
                    var connectInfo = new ConnectionInfo(u.FTPAddress, Int32.Parse(u.FTPPort), u.FTPUsername, keyMethod);

                    // Home paths are joined by concatenation, so SFTPHome and FTPSHome must end
                    // with a slash for the .tmp and UploadComplete paths to land in the right
                    // folder.
                    this.verifySFTPIsClosed();
                    SFTP = new SftpClient(connectInfo);
                    this.attemptConnect(); //Forces connection to attempt many times, this helps with unstable network issues.

                    // Set before UploadFile because FTPSOnProgress reads it on every callback.
                    this.FTPSFileSize = totalfilesize;
                    SFTP.UploadFile(stream, u.SFTPHome + u.Filename + ".tmp", this.FTPSOnProgress);
                    SFTP.RenameFile(u.SFTPHome + u.Filename + ".tmp", u.SFTPHome + "UploadComplete/" + u.Filename);

                    SFTP.Disconnect();
                    SFTP.Dispose();
                    SFTP = null;
                }
                else if (u.FTPProtocol == "FTPS")
                {
                    // local variables
                    string password = decrypt.DecryptData(u.FTPPassword);

                    this.verifySFTPIsClosed();
                    SFTP = new SftpClient(u.FTPAddress, Int32.Parse(u.FTPPort), u.FTPUsername, password);
                    this.attemptConnect(); //Forces connection to attempt many times, this helps with unstable network issues.

                    this.FTPSFileSize = totalfilesize;
                    SFTP.UploadFile(stream, u.FTPSHome + u.Filename + ".tmp", this.FTPSOnProgress);
                    SFTP.RenameFile(u.FTPSHome + u.Filename + ".tmp", u.FTPSHome + "UploadComplete/" + u.Filename);

                    SFTP.Disconnect();
                    SFTP.Dispose();
                    SFTP = null;
                }
                else
                {

                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    CryptoStream cs = new CryptoStream(stream, md5, CryptoStreamMode.Read);

                    byte[] buffer = new byte[bufferSize];
                    // APPE at ContentOffset appends to the same .tmp name, so a restarted upload
                    // continues the remote file it left behind.
                    string Uri = "ftp://" + u.FTPAddress + ":" + u.FTPPort + u.FTPHome + u.Filename + ".tmp";
                    request = (FtpWebRequest)WebRequest.Create(Uri);
                    request.EnableSsl = u.FTPEnableSSL;
                    request.Credentials = new NetworkCredential(u.FTPUsername, decrypt.DecryptData(u.FTPPassword));
                    request.Method = "APPE";
                    request.UseBinary = true;
                    request.ContentOffset = offSet;

                    requestStream = request.GetRequestStream();
                    stream.Position = offSet;
                    int bytesRead = 0;

                    // Example: Filesize 2,500,000 and Offset 0 sends 1,048,576, 1,048,576, then
                    // 402,848 bytes; the short last read shrinks the buffer to exactly the bytes
                    // read, and offSet then equals fileSize, ending the loop.
                    while (offSet != fileSize)
                    {
                        bytesRead = stream.Read(buffer, 0, bufferSize);
                        if (bytesRead != buffer.Length)
                        {
                            bufferSize = bytesRead;
                            byte[] buffer2 = new byte[bytesRead];
                            Array.Copy(buffer, buffer2, bytesRead);
                            buffer = buffer2;
                        }
                        requestStream.Write(buffer, 0, bytesRead);
                        offSet = offSet + bytesRead;
                        // make sure we save this offset in case we stop.
                        pendingUploads.uploadData[pendingUploadIndex].Offset = offSet;
                        this.saveUploads(pendingUploads);
                        long progress = 0;
                        if (offSet != 0)
                        {
                            progress = (long)(((double)offSet / (double)fileSize) * 100);
                        }
                        this.changeProgress(progress, pendingUploadIndex);
                        // Stop is honoured only between chunks, after the offset has been saved.
                        if (this.forceStop) { break; }
                    }
                    try
                    {
                        request = null;

                        stream.Close();
                        requestStream.Close();
                        requestStream = null;
                    }
                    catch (Exception e) { }

                    // Only a full transfer marks Complete; a stopped loop leaves Offset saved for
                    // the next run to resume from.
                    if (offSet == fileSize)
                    {
                        u.Complete = true;
                        this.changeItemsGroup(pendingUploadIndex, "Complete");
                        // save status
                        this.saveUploads(pendingUploads);
                        if (File.Exists(fullPath))
                        {
                            File.Delete(fullPath);
                        }
                    }
                }


            }
            catch (Exception e)
            {
                // The exception text becomes the status, which contains "Error" and so keeps the
                // cycle from restarting this item; the pause holds the worker for five seconds
                // before cleanup.
                this.changeStatus("Error: " + e.ToString(), pendingUploadIndex);
                System.Threading.Thread.Sleep(5000);

                try
                {
                    request = null;

                    stream.Close();
                    requestStream.Close();
                    requestStream = null;
                }
                catch (Exception ex) { }
            }
            finally
            {
                // clean up
                try
                {
                    // Runs after both paths; when requestStream is already null its Close throws,
                    // and the empty catch absorbs that.
                    request = null;
                    stream.Close();
                    requestStream.Close();
                    requestStream = null;
                }
                catch (Exception ex) { }
                // The SSH paths renamed inline, so only plain FTP still renames here: NLST must
                // return a non-empty listing for the .tmp path, then RENAME moves it into
                // UploadComplete.
                if (u.Complete)
                {
                    // call ftp protocol to do whatever needs to be done
                    if (u.FTPProtocol == "SFTP")
                    {
                    }
                    else if (u.FTPProtocol == "FTPS")
                    {
                    }
                    else
                    {
                        // FTP call complete operations; a failed listing or rename is shown once and ends in an error
                        string res = "";
                        string Uri = "ftp://" + u.FTPAddress + ":" + u.FTPPort + u.FTPHome + u.Filename + ".tmp";
                        if (string.IsNullOrEmpty(res))
                        {
                            request = null;
                            request = (FtpWebRequest)WebRequest.Create(Uri);
                            request.EnableSsl = u.FTPEnableSSL;
                            request.Credentials = new NetworkCredential(u.FTPUsername, decrypt.DecryptData(u.FTPPassword));
                            request.Method = "NLST";
                            res = this.getFTPResults(request);
                        }
                        if (!string.IsNullOrEmpty(res))
                        {
                            request = null;
                            request = (FtpWebRequest)WebRequest.Create(Uri);
                            request.EnableSsl = u.FTPEnableSSL;
                            request.Credentials = new NetworkCredential(u.FTPUsername, decrypt.DecryptData(u.FTPPassword));
                            request.Method = "RENAME";
                            request.RenameTo = u.FTPHome + "UploadComplete/" + u.Filename;
                            res = this.getFTPResults(request);
                        }
                        // An empty result from either step leaves "Error", so the success status
                        // below is skipped.
                        if (string.IsNullOrEmpty(res))
                        {
                            this.changeStatus("Error", pendingUploadIndex);
                        }
                    }

                    // a failed rename keeps its error
                    if (!this.lstUploadsItemContainsError(pendingUploadIndex))
                    {
                        this.changeStatus("Complete", pendingUploadIndex);
                    }
                    // The local copy is deleted once Complete is set.
                    if (File.Exists(fullPath))
                    {
                        File.Delete(fullPath);
                    }
                }
                else if (!this.lstUploadsItemContainsError(pendingUploadIndex))
                {
                    this.changeStatus("Stopped", pendingUploadIndex);
                }

                // The worker is still busy here, so uploadFile declines; the next item starts from
                // RunWorkerCompleted.
                startUploadingCycle();
            }
        }

        /// <summary>
        /// Treats an extensionless file as vitals XML: it is decrypted in place, read with LINQ to
        /// XML and sent as one AddVitals request for the patient in FLDID. Returns true only when
        /// the server accepts it, after deleting the file; a missing or non-positive FLDID, a
        /// failed sign-in or a refused request return false and keep the file.
        /// </summary>
        private bool uploadVitalsData(System.IO.FileInfo theFile)
        {
            if (theFile.Exists && string.IsNullOrEmpty(theFile.Extension))
            {
                S3DSEncDec.S3DS decrypt = new S3DSEncDec.S3DS();
                try
                {
                    // A decryption failure is ignored and the file is parsed as it stands.
                    decrypt.DecryptFile(theFile.FullName);
                }
                catch (Exception e)
                {
                }
                // variables
                List<XElement> glucose = new List<XElement>();

                // load XML document
                XmlDocument docReader = new XmlDocument();
                // With a null resolver no external entities or DTDs are fetched while loading.
                docReader.XmlResolver = null;

                // read uploaded file
                docReader.Load(theFile.FullName);

                /////////////
                /// Parse vitals data
                XDocument xmlDoc = null;
                using (XmlReader xReader = XmlReader.Create(theFile.FullName)) { xmlDoc = XDocument.Load(xReader); }

                /// NIBP single/combo data set
                int sysNIBP = -1;
                int diaNIBP = -1;
                string nibpUnits = "";
                // Only the first NIBP element is used; a value such as "120/80" splits into
                // systolic 120 and diastolic 80, and one without a slash leaves both at -1 with no
                // units.
                string[] nibp = (from t in xmlDoc.Descendants("NIBP")
                                 select t.Value.Split('/')).FirstOrDefault();
                if (nibp != null && nibp.Count() > 1)
                {
                    Int32.TryParse(nibp[0], out sysNIBP);
                    Int32.TryParse(nibp[1], out diaNIBP);
                    nibpUnits = (from t in xmlDoc.Descendants("NIBP")
                                 select t.Attribute("UNITS").Value).FirstOrDefault();
                }

                /// Pulse single data set
                int pulse = -1;
                string pulsStr = (from t in xmlDoc.Descendants("PULS")
                                  select t.Value).FirstOrDefault();
                // TryParse writes 0 when the element is missing or not a number, so such a reading
                // is sent as 0 rather than -1; the same holds for the other single readings below.
                Int32.TryParse(pulsStr, out pulse);
                string pulseUnits = (from t in xmlDoc.Descendants("PULS")
                                     select t.Attribute("UNITS").Value).FirstOrDefault();

                /// SpO2 single data set
                int spO2 = -1;
                string spO2Str = (from t in xmlDoc.Descendants("SPO2")
                                  select t.Value).FirstOrDefault();
                Int32.TryParse(spO2Str, out spO2);
                string spO2Units = (from t in xmlDoc.Descendants("SPO2")
                                    select t.Attribute("UNITS").Value).FirstOrDefault();

                /// PP single data set
                int pp = -1;
                string ppStr = (from t in xmlDoc.Descendants("PP")
                                select t.Value).FirstOrDefault();
                Int32.TryParse(ppStr, out pp);
                string ppUnits = (from t in xmlDoc.Descendants("PP")
                                  select t.Attribute("UNITS").Value).FirstOrDefault();

                /// HR single data set
                int hr = -1;
                string hrStr = (from t in xmlDoc.Descendants("HR")
                                select t.Value).FirstOrDefault();
                Int32.TryParse(hrStr, out hr);
                string hrUnits = (from t in xmlDoc.Descendants("HR")
                                  select t.Attribute("UNITS").Value).FirstOrDefault();

                /// Weight single data set
                double weight = -1;
                string weightStr = (from t in xmlDoc.Descendants("WEIGHT")
                                    select t.Value).FirstOrDefault();
                Double.TryParse(weightStr, out weight);
                string weightUnits = (from t in xmlDoc.Descendants("WEIGHT")
                                      select t.Attribute("UNITS").Value).FirstOrDefault();

                /// Temperature single data set
                double temperature = -1;
                // Only Temp elements whose UNITS is exactly "°C" are read, and the value is sent
                // as Celsius; without one, TryParse leaves 0.
                string tempStr = (from t in xmlDoc.Descendants("Temp")
                                  where t.Attribute("UNITS").Value == "°C"
                                  select t.Value).FirstOrDefault();
                Double.TryParse(tempStr, out temperature);
                string temperatureUnits = (from t in xmlDoc.Descendants("Temp")
                                           where t.Attribute("UNITS").Value == "°C"
                                           select t.Attribute("UNITS").Value).FirstOrDefault();

                /// Glucose multi data set
                glucose = (from t in xmlDoc.Descendants("GLUCOSE")
                           select t).ToList();

                // Glucose readings are passed on as whole XML elements, all of them; FLDID must
                // parse to a positive number or nothing is sent and the method returns false.
                int fldID = -1;
                string fldIDStr = (from t in xmlDoc.Descendants("FLDID")
                                   select t.Value).FirstOrDefault();
                Int32.TryParse(fldIDStr, out fldID);
                if (fldID > 0)
                {
                    Uploadmanager.ValbeFen.AddVitalsRequest theVitals = new Uploadmanager.ValbeFen.AddVitalsRequest();
                    theVitals.patientID = fldID;
                    theVitals.NIBPSYS = sysNIBP;
                    theVitals.NIBPDIA = diaNIBP;
                    theVitals.NIBPUnits = nibpUnits;
                    theVitals.PULS = pulse;
                    theVitals.PULSUnits = pulseUnits;
                    theVitals.SPO2 = spO2;
                    theVitals.SPO2Units = spO2Units;
                    theVitals.PP = pp;
                    theVitals.PPUnits = ppUnits;
                    theVitals.HR = hr;
                    theVitals.HRUnits = hrUnits;
                    // Units other than exactly "lbs", including none, are treated as kilograms.
                    if (weightUnits == "lbs")
                    {
                        theVitals.WeightLBS = weight;
                    }
                    else
                    {
                        theVitals.WeightKGS = weight;
                    }
                    theVitals.TemperatureC = temperature;
                    theVitals.Glucose = glucose;

                    // upload
                    // start SOAP uploading - authenticating again because we might have new items.
                    ValbeFen.AndroidAuthClassResponse response = this.ValbeFen.AndroidAuth(this.Username, this.Password);
                    if (response.Authenticated)
                    {
                        if (this.ValbeFen.AddVitals(theVitals))
                        {
                            // remove
                            System.IO.File.Delete(theFile.FullName);
                            
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uploads a file to the web service in chunks, with the server keeping the offset:
        /// GetUpload, given the checksum and target, returns where to resume and the upload path,
        /// and each UploadFile2 call returns the new offset. Extensionless files go to
        /// uploadVitalsData instead. UploadCompleteNew2 must succeed before the item is marked
        /// Complete and the local file deleted.
        /// </summary>
        private void doSONETUpload2(int pendingUploadIndex)
        {
            // start SOAP uploading - authenticating again because we might have new items.
            ValbeFen.AndroidAuthClassResponse response = this.ValbeFen.AndroidAuth(this.Username, this.Password);
            if (response.Authenticated)
            {
                // Cleared before the attempt; it is set again only through changeStatus with the
                // exact text "Error".
                pendingUploads.uploadData[pendingUploadIndex].HasError = false;
                this.changeStatus("Uploading", pendingUploadIndex);
                // get filename from file
                string filename = pendingUploads.uploadData[pendingUploadIndex].Filename;
                // get full path
                string fullPath = pendingUploads.uploadData[pendingUploadIndex].Location + pendingUploads.uploadData[pendingUploadIndex].Filename;
                // get type to upload to
                string type = pendingUploads.uploadData[pendingUploadIndex].IdType;
                // get id to upload to
                int id = pendingUploads.uploadData[pendingUploadIndex].Id;
                // get tags from file
                string tags = pendingUploads.uploadData[pendingUploadIndex].Tags;
                // get notes from file
                string notes = pendingUploads.uploadData[pendingUploadIndex].Notes;
                // get description from file
                string description = pendingUploads.uploadData[pendingUploadIndex].Description;
                // get user id to upload to. 
                int uid = pendingUploads.uploadData[pendingUploadIndex].UserID;

                System.IO.FileInfo myFile = new System.IO.FileInfo(fullPath);
                // check for file existance
                if (myFile.Exists)
                {
                    // parse file for items if no extension is given.
                    if (string.IsNullOrEmpty(myFile.Extension))
                    {
                        if (this.uploadVitalsData(myFile))
                        {
                            this.changeProgress(100, pendingUploadIndex);
                            pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                            this.changeItemsGroup(pendingUploadIndex, "Complete");
                            this.saveUploads(pendingUploads);
                            this.changeStatus("Complete", pendingUploadIndex);
                        }
                        else
                        {
                            // vitals the server did not take are marked, so the cycle does not restart them
                            this.changeStatus("Error", pendingUploadIndex);
                        }
                    }
                    else // upload file like it's a normal file
                    {
                        int bufferSize = 1048576;
                        byte[] b = new byte[bufferSize];

                        // calulate checksum for all upload types
                        string checksum = calulateChecksum(fullPath);

                        // get from server what we need to start.
                        ValbeFen.UploadManagerInfo u = this.ValbeFen.GetUpload(filename, checksum, type, id, tags, notes, description, uid);

                        // opened after the calls above, so their failure leaves no stream open
                        FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                        // fileSize is the file's current length, the same bytes the checksum
                        // covered, not the Filesize recorded at queue time.
                        long fileSize = fs.Length;

                        try
                        {
                            // don't post what has already been posted, skip those steps.
                            if (!(u.Offset == fileSize))
                            {
                                fs.Position = u.Offset;

                                int bytesRead = 0;
                                // The next read continues from the stream position, so each server
                                // answer is expected to be the offset just past the chunk sent.
                                // Example: 3,000,000 bytes resumed at 1,048,576 sends 1,048,576
                                // bytes, gets 2,097,152 back (69%), then sends the last 902,848
                                // bytes and gets 3,000,000, which ends the loop.
                                while (!(u.Offset == fileSize))
                                {
                                    bytesRead = fs.Read(b, 0, bufferSize);
                                    if (bytesRead != b.Length)
                                    {
                                        bufferSize = bytesRead;
                                        byte[] b2 = new byte[bytesRead];
                                        Array.Copy(b, b2, bytesRead);
                                        b = b2;
                                    }
                                    u.Offset = this.ValbeFen.UploadFile2(b, u.Offset, u.UploadPath);
                                    long progress = 0;
                                    if (u.Offset != 0)
                                    {
                                        progress = (long)(((double)u.Offset / (double)fileSize) * 100);
                                    }
                                    this.changeProgress(progress, pendingUploadIndex);
                                    if (this.forceStop) { break; }
                                }
                            }

                            // end uploading
                            if (u.Offset == fileSize)
                            {
                                // Called only when the server's offset equals the file length; a
                                // false answer leaves the item incomplete, so finally shows
                                // Stopped.
                                if (this.ValbeFen.UploadCompleteNew2(filename, checksum, type, id, uid, 0))
                                {
                                    fs.Close();

                                    this.changeProgress(100, pendingUploadIndex);
                                    this.changeItemsGroup(pendingUploadIndex, "Complete");
                                    pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                                    if (File.Exists(fullPath))
                                    {
                                        File.Delete(fullPath);
                                    }
                                    this.saveUploads(pendingUploads);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Any exception, including a failed web call, sets "Error" and so
                            // HasError, which makes populateList retry this item at the next
                            // start.
                            this.changeStatus("Error", pendingUploadIndex);
                        }
                        finally
                        {
                            fs.Close();

                            if (pendingUploads.uploadData[pendingUploadIndex].Complete)
                            {
                                this.changeStatus("Complete", pendingUploadIndex);

                                if (File.Exists(fullPath))
                                {
                                    File.Delete(fullPath);
                                }
                            }
                            else if (!this.lstUploadsItemContainsError(pendingUploadIndex))
                            {
                                this.changeStatus("Stopped", pendingUploadIndex);
                            }

                            // As in doFTPUpload, the worker is still busy here; the next item
                            // starts from RunWorkerCompleted.
                            startUploadingCycle();
                        }
                    }
                }
                else
                {
                    // Halting the cycle keeps any other item from starting until Start is used.
                    this.changeStatus("Error: File does not exist", pendingUploadIndex);
                    this.continueUploadCycle = false;
                }
            }
            else
            {
                // a refused login is marked, so the cycle does not restart the upload at once
                this.changeStatus("Error: Login failed", pendingUploadIndex);
            }
        }

        /// <summary>
        /// Chunked upload that keeps the offset locally: it resumes from the saved Offset, sends
        /// each chunk with UploadFile to a path from getUploadPath, saves Offset after every chunk
        /// and ends with uploadCompleteNew. It measures progress against the Filesize recorded at
        /// queue time.
        /// </summary>
        private void doSONETUpload(int pendingUploadIndex)
        {
            // start SOAP uploading - authenticating again because we might have new items.
            ValbeFen.AndroidAuthClassResponse response = this.ValbeFen.AndroidAuth(this.Username, this.Password);
            if (response.Authenticated)
            {
                this.changeStatus("Uploading", pendingUploadIndex);
                // get filename from file
                string filename = pendingUploads.uploadData[pendingUploadIndex].Filename;
                // get full path
                string fullPath = pendingUploads.uploadData[pendingUploadIndex].Location + pendingUploads.uploadData[pendingUploadIndex].Filename;
                // get type to upload to
                string type = pendingUploads.uploadData[pendingUploadIndex].IdType;
                // get id to upload to
                int id = pendingUploads.uploadData[pendingUploadIndex].Id;
                // get last offset uploaded.
                long offSet = pendingUploads.uploadData[pendingUploadIndex].Offset;
                // get tags from file
                string tags = pendingUploads.uploadData[pendingUploadIndex].Tags;
                // get notes from file
                string notes = pendingUploads.uploadData[pendingUploadIndex].Notes;
                // get description from file
                string description = pendingUploads.uploadData[pendingUploadIndex].Description;
                // get user id to upload to. 
                int uid = pendingUploads.uploadData[pendingUploadIndex].UserID;

                System.IO.FileInfo myFile = new System.IO.FileInfo(fullPath);
                // check for file existance
                if (myFile.Exists)
                {
                    // parse file for items if no extension is given.
                    if (string.IsNullOrEmpty(myFile.Extension))
                    {
                        if (this.uploadVitalsData(myFile))
                        {
                            this.changeProgress(100, pendingUploadIndex);
                            pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                            this.changeItemsGroup(pendingUploadIndex, "Complete");
                            this.saveUploads(pendingUploads);
                            this.changeStatus("Complete", pendingUploadIndex);
                        }
                    }
                    else // upload file like it's a normal file
                    {
                        int bufferSize = 1048576;
                        byte[] b = new byte[bufferSize];

                        FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                        long fileSize = pendingUploads.uploadData[pendingUploadIndex].Filesize;
                        // calulate checksum for all upload types
                        string checksum = calulateChecksum(fullPath);

                        // get from server what we need to start.
                        string url = this.ValbeFen.getUploadPath(filename, checksum, type, id, tags, notes, description, uid);

                        try
                        {
                            // don't post what has already been posted, skip those steps.
                            if (!pendingUploads.uploadData[pendingUploadIndex].Complete)
                            {
                                fs.Position = offSet;

                                int bytesRead = 0;
                                // Example: Filesize 2,000,000 and saved Offset 1,048,576 seeks
                                // there, sends 951,424 bytes, and offSet reaches 2,000,000.
                                while (!(offSet == fileSize))
                                {
                                    bytesRead = fs.Read(b, 0, bufferSize);
                                    if (bytesRead != b.Length)
                                    {
                                        bufferSize = bytesRead;
                                        byte[] b2 = new byte[bytesRead];
                                        Array.Copy(b, b2, bytesRead);
                                        b = b2;
                                    }
                                    this.ValbeFen.UploadFile(b, offSet, url);
                                    offSet = offSet + bytesRead;
                                    // make sure we save this offset in case we stop.
                                    pendingUploads.uploadData[pendingUploadIndex].Offset = offSet;
                                    this.saveUploads(pendingUploads);
                                    long progress = 0;
                                    if (offSet != 0)
                                    {
                                        progress = (long)(((double)offSet / (double)fileSize) * 100);
                                    }
                                    this.changeProgress(progress, pendingUploadIndex);
                                    if (this.forceStop) { break; }
                                }
                            }

                            // end uploading
                            if (offSet == fileSize)
                            {
                                if (this.ValbeFen.uploadCompleteNew(checksum, uid, "", 0))
                                {
                                    pendingUploads.uploadData[pendingUploadIndex].Complete = true;
                                    this.changeItemsGroup(pendingUploadIndex, "Complete");
                                    this.saveUploads(pendingUploads);

                                    fs.Close();

                                    if (File.Exists(fullPath))
                                    {
                                        File.Delete(fullPath);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            this.changeStatus("Error", pendingUploadIndex);
                        }
                        finally
                        {
                            fs.Close();

                            if (pendingUploads.uploadData[pendingUploadIndex].Complete)
                            {
                                this.changeStatus("Complete", pendingUploadIndex);

                                if (File.Exists(fullPath))
                                {
                                    File.Delete(fullPath);
                                }
                            }
                            else
                            {
                                this.changeStatus("Stopped", pendingUploadIndex);
                            }

                            startUploadingCycle();
                        }
                    }
                }
                else
                {
                    // Halting the cycle keeps any other item from starting until Start is used.
                    this.changeStatus("Error: Not Authenticated", pendingUploadIndex);
                    this.continueUploadCycle = false;
                }
            }
        }

        #region toolstrip handles
        /// <summary>
        /// The dialog is given the INI path; after it closes the settings are read again so new
        /// credentials, server address and PACS values apply to the next upload.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUploadSettings frmSettings = new frmUploadSettings();
            frmSettings.loadSettings(this.INILocation);
            frmSettings.ShowDialog();

            this.loadSONETUploadSettings();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.SOUMAC.Exit(sender, e);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUploadManager));
            this.grpUploads = new System.Windows.Forms.GroupBox();
            this.lstUploads = new System.Windows.Forms.ListView();
            this.mnuForm = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpUploads.SuspendLayout();
            this.mnuForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUploads
            // 
            this.grpUploads.Controls.Add(this.lstUploads);
            this.grpUploads.Location = new System.Drawing.Point(12, 27);
            this.grpUploads.Name = "grpUploads";
            this.grpUploads.Size = new System.Drawing.Size(680, 291);
            this.grpUploads.TabIndex = 0;
            this.grpUploads.TabStop = false;
            this.grpUploads.Text = "Uploads";
            // 
            // lstUploads
            // 
            this.lstUploads.FullRowSelect = true;
            this.lstUploads.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstUploads.Location = new System.Drawing.Point(6, 19);
            this.lstUploads.MultiSelect = false;
            this.lstUploads.Name = "lstUploads";
            this.lstUploads.Size = new System.Drawing.Size(668, 266);
            this.lstUploads.TabIndex = 2;
            this.lstUploads.UseCompatibleStateImageBehavior = false;
            this.lstUploads.SelectedIndexChanged += new System.EventHandler(this.lstUploads_SelectedIndexChanged);
            // 
            // mnuForm
            // 
            this.mnuForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.mnuForm.Location = new System.Drawing.Point(0, 0);
            this.mnuForm.Name = "mnuForm";
            this.mnuForm.Size = new System.Drawing.Size(704, 24);
            this.mnuForm.TabIndex = 1;
            this.mnuForm.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // frmUploadManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 330);
            this.Controls.Add(this.grpUploads);
            this.Controls.Add(this.mnuForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuForm;
            this.MaximizeBox = false;
            this.Name = "frmUploadManager";
            this.Text = "MiteRen.Net Upload Manager (Loading)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpUploads.ResumeLayout(false);
            this.mnuForm.ResumeLayout(false);
            this.mnuForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

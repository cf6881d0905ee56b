/*
 * Lets the user choose a folder for one upload item and stores in the item the DICOM files found
 * beneath it. AskUserForDicomDirectory keeps the item and shows the window. Browse fills the path
 * box from a folder dialog. OK checks the folder, scans it recursively, hides the window and
 * raises DicomFileListChanged carrying the same item object, whose FileList has now been replaced.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Uploadmanager
{
    public class frmGetDicomFiles : Form
    {
        public delegate void DicomFileListChangedHandler(object sender, DicomFileListChangedArgs a);

        public class DicomFileListChangedArgs : EventArgs
        {
            public frmUploadManager.UploadData UploadItem { get; set; }
        }

        public event DicomFileListChangedHandler DicomFileListChanged;

        /// <summary>
        /// Set by AskUserForDicomDirectory and written by btnOK_Click, so the ask must come before
        /// OK is pressed.
        /// </summary>
        private frmUploadManager.UploadData item;

        private TextBox txtFolder;
        private Button btnBrowse;
        private Button btnOK;

        public frmGetDicomFiles()
        {
            InitializeComponent();
        }

        // keep the item and let the user pick its folder; the answer comes through DicomFileListChanged
        public void AskUserForDicomDirectory(frmUploadManager.UploadData item)
        {
            this.item = item;
            this.Show();
            this.Activate();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Select the folder holding the DICOM files";
                // The dialog starts at the typed folder only if that folder exists; otherwise it
                // opens at its default.
                if (Directory.Exists(this.txtFolder.Text))
                {
                    dlg.SelectedPath = this.txtFolder.Text;
                }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFolder.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string folder = this.txtFolder.Text.Trim();
            // The trimmed text is checked. An empty or missing folder shows the message and keeps
            // the window open, leaving FileList unchanged.
            if (!Directory.Exists(folder))
            {
                MessageBox.Show(this, "Please select an existing folder.", this.Text);
                return;
            }
            // every file under the folder and its subfolders that has "DICM" at byte 128
            this.item.FileList = Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(IsDicomFile).OrderBy(f => f, StringComparer.Ordinal).ToList();
            // hide rather than close: the caller keeps this form for the next item
            this.Hide();
            if (this.DicomFileListChanged != null)
            {
                // Subscribers get the very object the caller passed in, now with FileList set; the
                // list is ordinally sorted full paths and may be empty.
                this.DicomFileListChanged(this, new DicomFileListChangedArgs { UploadItem = this.item });
            }
        }

        private static bool IsDicomFile(string name)
        {
            // Room for the 128-byte preamble plus the four marker bytes.
            byte[] head = new byte[132];
            using (FileStream fs = File.OpenRead(name))
            {
                // A file shorter than 132 bytes, or a Read that returns fewer bytes, counts as not
                // DICOM. A file that cannot be opened throws, which stops the whole scan in
                // btnOK_Click.
                return fs.Read(head, 0, head.Length) == head.Length && System.Text.Encoding.ASCII.GetString(head, 128, 4) == "DICM";
            }
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The path box sits beside Browse with OK below it; AcceptButton makes Enter press OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(12, 14);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(300, 20);
            this.txtFolder.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(318, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmGetDicomFiles
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 80);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetDicomFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select DICOM Folder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

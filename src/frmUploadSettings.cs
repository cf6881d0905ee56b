/*
 * Edits the upload settings stored in an encrypted INI file. loadSettings decrypts the file in
 * place, copies three sections into the text boxes and checkbox, then encrypts the file again.
 * Save writes every value back as plain INI lines and then encrypts the file. Boxes are matched to
 * keys by the Tag that addField sets, so the same key name can feed different boxes in different
 * sections. loadSettings must run before Save, because it records the path that Save writes to.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using IniFile;

namespace Uploadmanager
{
    // Settings dialog: shows the INI's values and writes them back encrypted.
    public class frmUploadSettings : Form
    {
        private string INILocation = "";

        private TextBox txtUsername;
        private TextBox txtPassword;
        private TextBox txtAddress;
        private TextBox txtAET;
        private TextBox txtPACSAddress;
        private TextBox txtPACSPort;
        private CheckBox chkAutoShow;
        private Button btnSave;
        private Button btnCancel;

        public frmUploadSettings()
        {
            InitializeComponent();
        }

        public void loadSettings(string iniPath)
        {
            this.INILocation = iniPath;
            // S3DS's DecryptFile throws on a file that is not encrypted, so the INI must be
            // encrypted when this is called.
            Program.DecryptFile(iniPath);
            IniFile.IniFile ini = new IniFile.IniFile(iniPath, true);
            // Both sections contain an Address key; passing only each section's own boxes keeps
            // the PACS address out of the authentication box and the reverse.
            this.fillFields(ini.GetKeys("MiteRen.Net Authentication"), new TextBox[] { this.txtUsername, this.txtPassword, this.txtAddress });
            this.fillFields(ini.GetKeys("PACS Information"), new TextBox[] { this.txtAET, this.txtPACSAddress, this.txtPACSPort });
            ArrayList keys = ini.GetKeys("UploadManager");
            // When GetKeys gives null, the checkbox keeps its current state.
            if (keys != null)
            {
                foreach (Key key in keys)
                {
                    if (key.Name == "AutoShow")
                    {
                        // Only the exact lowercase text "true" checks the box, matching what
                        // btnSave_Click writes.
                        this.chkAutoShow.Checked = key.Value == "true";
                    }
                }
            }
            // Restores the encrypted form that DecryptFile above undid.
            Program.EncryptFile(iniPath);
        }

        // each box's Tag names its key in the section
        private void fillFields(ArrayList keys, TextBox[] boxes)
        {
            if (keys == null) return;
            foreach (Key key in keys)
            {
                foreach (TextBox box in boxes)
                {
                    // A key with no matching Tag is ignored; a repeated key fills its box again,
                    // so the last one wins.
                    if ((string)box.Tag == key.Name)
                    {
                        box.Text = key.Value;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The whole file is rebuilt from the form, so any key or section not listed here is
            // dropped from the INI.
            string[] iniData = {"[MiteRen.Net Authentication]",
                                   "Username=" + this.txtUsername.Text,
                                   "Password=" + this.txtPassword.Text,
                                   "Address=" + this.txtAddress.Text,
                                   "[PACS Information]",
                                   "AET=" + this.txtAET.Text,
                                   "Address=" + this.txtPACSAddress.Text,
                                   "Port=" + this.txtPACSPort.Text,
                               "[UploadManager]",
                                   "AutoShow=" + (this.chkAutoShow.Checked ? "true" : "false")};
            File.WriteAllLines(this.INILocation, iniData);
            // The lines above land on disk as plain text, and this call then encrypts them in
            // place.
            Program.EncryptFile(this.INILocation);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel closes the form without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // a label and a text box on one row
        private TextBox addField(string label, string key, int row)
        {
            Label lbl = new Label();
            lbl.Text = label;
            // Rows are 28 pixels apart, and each label sits 3 pixels lower than its box. Example:
            // row 2 puts the box at y 68 and the label at y 71.
            lbl.Location = new System.Drawing.Point(12, 15 + row * 28);
            lbl.Size = new System.Drawing.Size(110, 20);
            TextBox box = new TextBox();
            // The Name is the label without spaces, e.g. "PACS Port" gives "txtPACSPort";
            // fillFields matches on the Tag, not the Name.
            box.Name = "txt" + label.Replace(" ", "");
            box.Tag = key;
            box.Location = new System.Drawing.Point(125, 12 + row * 28);
            box.Size = new System.Drawing.Size(220, 20);
            this.Controls.Add(lbl);
            this.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// The checkbox takes row 6 (y 180) and both buttons row 7 (y 208). Enter saves and Escape
        /// cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUsername = this.addField("Username", "Username", 0);
            this.txtPassword = this.addField("Password", "Password", 1);
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtAddress = this.addField("Address", "Address", 2);
            this.txtAET = this.addField("PACS AET", "AET", 3);
            this.txtPACSAddress = this.addField("PACS Address", "Address", 4);
            this.txtPACSPort = this.addField("PACS Port", "Port", 5);
            this.chkAutoShow = new CheckBox();
            this.chkAutoShow.Name = "chkAutoShow";
            this.chkAutoShow.Text = "Show window at start";
            this.chkAutoShow.Location = new System.Drawing.Point(125, 12 + 6 * 28);
            this.chkAutoShow.Size = new System.Drawing.Size(220, 20);
            this.btnSave = new Button();
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(189, 12 + 7 * 28);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(270, 12 + 7 * 28);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.chkAutoShow);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 245);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUploadSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upload Manager Settings";
        }
    }
}

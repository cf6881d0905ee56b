/*
 * Starts the upload manager through the App harness and checks its visible results: an encrypted
 * settings ini, list groups and items, window visibility, and how the program shuts down. Form and
 * list state is read through Ui.Run, and private handlers and fields are reached by name through
 * Ui.Call and Ui.Get. The last test calls the decryptor on a plain file directly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Uploadmanager;
using Xunit;

namespace Uploadmanager.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesEncryptedIniAndListsPendingUploads()
        {
            // a pending upload whose file is gone: the cycle starts it and it fails
            string json = "{\"uploadData\":[{\"Filename\":\"a.pdf\",\"Location\":\"/nowhere/\",\"UploadType\":\"FTP\",\"Description\":\"first\"}]}";
            // With no ini given, starting writes one; the json supplies a single pending upload
            // whose file does not exist.
            using (App app = new App(null, json).Start())
            {
                string ini = File.ReadAllText(app.IniPath);
                // No plain key name in the raw file shows it was written encrypted; DecryptFile
                // then rewrites it in place as readable text.
                Assert.DoesNotContain("Username", ini);
                Program.DecryptFile(app.IniPath);
                Assert.Contains("Address=http://service.example", File.ReadAllText(app.IniPath));
                Assert.Equal("MiteRen.Net Upload Manager (Loading)", app.Form.Text);
                Assert.True(Ui.Run(() => app.Form.Visible));
                Assert.Equal(new[] { "Pending", "Complete", "Removed" }, Ui.Run(() => app.List.Groups.Cast<ListViewGroup>().Select(g => g.Name).ToArray()));
                Assert.Equal("first", Ui.Run(() => app.List.Items[0].SubItems["Description"].Text));
                Assert.Equal("Pending", app.Group(0));
                // Item 0 must end in Error because its file is missing.
                app.WaitForStatus(0, "Error");
            }
        }

        [Fact]
        public void SettingsAreShownSavedEncryptedAndReloaded()
        {
            using (App app = new App().Start())
            {
                string address = Ui.Run(() =>
                {
                    frmUploadSettings settings = new frmUploadSettings();
                    settings.loadSettings(app.IniPath);
                    settings.Show();
                    string shown = settings.Controls["txtAddress"].Text;
                    // Saving a new address with auto show unchecked stores both, and the file
                    // again holds no plain "Address".
                    settings.Controls["txtAddress"].Text = "http://127.0.0.1:1";
                    ((CheckBox)settings.Controls["chkAutoShow"]).Checked = false;
                    ((Button)settings.Controls["btnSave"]).PerformClick();
                    return shown;
                });
                Assert.Equal("http://service.example", address);
                Assert.DoesNotContain("Address", File.ReadAllText(app.IniPath));
                // Reloading settings on the form builds the service URL from the saved address
                // with /ws/utility.asmx appended.
                Ui.Call(app.Form, "loadSONETUploadSettings");
                Assert.Equal("http://127.0.0.1:1/ws/utility.asmx", ((ValbeFen.utility)Ui.Get(app.Form, "ValbeFen")).Url);
                Assert.False(app.Form.AutoShow);
            }
        }

        [Fact]
        public void AutoShowFalseKeepsTheWindowHiddenUntilShown()
        {
            // The ini passed here turns auto show off.
            using (App app = new App(App.Ini("http://127.0.0.1:1", 0, "false")).Start())
            {
                Assert.False(Ui.Run(() => app.Form.Visible));
                Ui.Run(() => Program.SOUMAC.Show(null, null));
                Assert.True(Ui.Run(() => app.Form.Visible));
            }
        }

        [Fact]
        public void ClosingHidesAndExitEndsTheProgram()
        {
            App app = new App().Start();
            // Closing only hides the form and leaves it undisposed, while the exit handler
            // disposes it and ends the thread.
            Ui.Run(() => app.Form.Close());
            Assert.False(Ui.Run(() => app.Form.Visible));
            Assert.False(app.Form.IsDisposed);
            bool exited = false;
            Program.SOUMAC.ThreadExit += (s, e) => exited = true;
            Ui.Run(() => Ui.Call(app.Form, "exitToolStripMenuItem_Click", null, null));
            Assert.True(app.Form.IsDisposed);
            Assert.True(exited);
            // With Form cleared, Dispose runs on the harness without the form.
            app.Form = null;
            app.Dispose();
        }

        [Fact]
        public void DecryptFileLeavesAPlainFileAsItWas()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<VITALS><FLDID>5</FLDID></VITALS>");
            // Decrypting plain text throws, and the file must keep its content.
            Assert.ThrowsAny<System.Exception>(() => new S3DSEncDec.S3DS().DecryptFile(file));
            Assert.Equal("<VITALS><FLDID>5</FLDID></VITALS>", File.ReadAllText(file));
            File.Delete(file);
        }
    }
}

/*
 * Drives the whole program through FTP, SFTP and FTPS uploads against Python server scripts, then
 * checks what landed in the server's root folder. Each test instance gets its own server root, its
 * own local file folder and a passphrase-protected RSA key made by ssh-keygen. Serve has to run
 * before Request, because Request reads the server's port. Upload chains the steps: start the
 * server, write the file, start the App, send the request, wait for Complete and check the result
 * with AssertUploaded. Dispose stops any server still held and deletes both folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using Xunit;

namespace Uploadmanager.Tests
{
    // Uploads to the FTP and SFTP server stand-ins.
    public class FtpTests : IDisposable
    {
        private readonly string root = Ui.TempDir();
        private readonly string files = Ui.TempDir();
        private readonly string key;
        private Server server;

        public FtpTests()
        {
            // The key sits beside the upload files. -m PEM writes the private key in PEM form and
            // -N sets its passphrase, which is the same one Request passes as SFTPPPKPassword; the
            // .pub half goes to the SFTP server as its authorized key.
            this.key = Path.Combine(this.files, "key");
            Process.Start("ssh-keygen", "-q -m PEM -t rsa -b 2048 -N passphrase -f " + this.key).WaitForExit();
        }

        private byte[] MakeFile(string name)
        {
            // The size is 3 MiB plus 3 bytes (3145731), so it is not a whole number of mebibytes.
            // The Random seed is the name's length, so a given name gives the same bytes each time
            // (scan.bin seeds 8).
            byte[] bytes = new byte[3 * 1048576 + 3];
            new Random(name.Length).NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(this.files, name), bytes);
            return bytes;
        }

        private string Request(string name, string protocol)
        {
            // Location is the full path of the local file and the port is sent as a string. All
            // three home folders are the server root, and this.server must already be set by Serve
            // or a NullReferenceException follows.
            return JsonConvert.SerializeObject(new
            {
                Location = Path.Combine(this.files, name), UploadType = "FTP", IDType = "patient", ID = 42, PatientName = "Doe (42)", UserID = 7,
                FTPAddress = "127.0.0.1", FTPPort = this.server.Port.ToString(), FTPUsername = "upload", FTPPassword = "secret", FTPProtocol = protocol,
                FTPHome = "/", FTPSHome = "/", SFTPHome = "/", SFTPPPK = this.key, SFTPPPKPassword = "passphrase", FTPEnableSSL = "false"
            });
        }

        private void Serve(string protocol)
        {
            // Server fills in {port} and {stubs}. The SFTP server is also given the public half of
            // the test key, so key login can succeed.
            string args = "--port {port} --root " + this.root + " --user upload --password secret";
            this.server = protocol == "FTP" ? new Server("/usr/bin/python3", "{stubs}/ftp_server.py " + args)
                : new Server("/usr/bin/python3", "{stubs}/sftp_server.py " + args + " --authorized-key " + this.key + ".pub");
        }

        private void Upload(string protocol)
        {
            this.Serve(protocol);
            byte[] bytes = this.MakeFile("scan.bin");
            // The settings' web service address points at port 1 on loopback; the request itself
            // carries the FTP server's address, port and login.
            using (App app = new App(App.Ini("http://127.0.0.1:1")).Start())
            {
                app.Send(this.Request("scan.bin", protocol));
                // Waits up to 60 seconds for a status that starts with Complete; the group name is
                // then checked exactly.
                app.WaitForStatus(0, "Complete");
                Assert.Equal("Complete", app.Group(0));
            }
            this.AssertUploaded("scan.bin", bytes);
        }

        private void AssertUploaded(string name, byte[] bytes)
        {
            // The whole upload must arrive byte for byte in the server's UploadComplete folder. No
            // name.tmp may be left in the server root, and the local source file must be gone
            // after success.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(this.root, "UploadComplete", name)));
            Assert.False(File.Exists(Path.Combine(this.root, name + ".tmp")));
            Assert.False(File.Exists(Path.Combine(this.files, name)));
        }

        [Fact]
        public void FtpUploadIsRenamedIntoUploadComplete()
        {
            this.Upload("FTP");
        }

        [Fact]
        public void SftpUploadWithKeyFile()
        {
            this.Upload("SFTP");
        }

        [Fact]
        public void FtpsUploadWithPassword()
        {
            this.Upload("FTPS");
        }

        [Fact]
        public void FailedRenameIsShownOnceAsAnError()
        {
            // Both protocols run in one test, each against a new server on a new port. The FTP run
            // also has to close the message box the program shows before the error can be checked.
            foreach (string protocol in new[] { "FTP", "SFTP" })
            {
                // the server has no UploadComplete folder to move the upload into
                this.Serve(protocol);
                // Directory.Delete without recursion only succeeds while the folder exists and is
                // empty.
                Directory.Delete(Path.Combine(this.root, "UploadComplete"));
                this.MakeFile("scan.bin");
                using (App app = new App(App.Ini("http://127.0.0.1:1")).Start())
                {
                    app.Send(this.Request("scan.bin", protocol));
                    if (protocol == "FTP")
                    {
                        app.CloseMessageBox();
                    }
                    app.AssertErrorKept(0);
                }
                // The upload is left under its temporary name in the root. It is deleted so that
                // the next protocol's run starts from a root with no .tmp file.
                Assert.True(File.Exists(Path.Combine(this.root, "scan.bin.tmp")));
                File.Delete(Path.Combine(this.root, "scan.bin.tmp"));
                this.server.Dispose();
            }
            // Each server was already disposed inside the loop, so the field is cleared; this
            // keeps Dispose from disposing the last one a second time.
            this.server = null;
        }

        [Fact]
        public void StoppedFtpUploadResumesFromItsSavedOffset()
        {
            this.server = new Server("/usr/bin/python3", "{stubs}/ftp_server.py --port {port} --root " + this.root + " --user upload --password secret");
            byte[] bytes = this.MakeFile("resume.bin");
            byte[] first = new byte[1048576];
            Array.Copy(bytes, first, first.Length);
            // The server root already holds the first 1048576 bytes as resume.bin.tmp before the
            // program starts.
            File.WriteAllBytes(Path.Combine(this.root, "resume.bin.tmp"), first);
            // Reuses the request JSON as a saved list entry. Filename and Location (a folder with
            // a trailing slash) are split, and Filesize and Offset describe the partial upload
            // (1048576 of 3145731 bytes). The password is stored encrypted here, unlike the plain
            // one in a request.
            dynamic item = JsonConvert.DeserializeObject(this.Request("resume.bin", "FTP"));
            item.Filename = "resume.bin";
            item.Location = this.files + "/";
            item.Filesize = bytes.Length;
            item.Offset = first.Length;
            item.FTPPassword = new S3DSEncDec.S3DS().EncryptData("secret");
            string json = "{\"uploadData\":[" + JsonConvert.SerializeObject(item) + "]}";
            // The entry is given as the saved SONETUploads.json, so the program picks it up at
            // start with no request sent.
            using (App app = new App(App.Ini("http://127.0.0.1:1"), json).Start())
            {
                app.WaitForStatus(0, "Complete");
            }
            // The finished file must equal the whole 3145731-byte source.
            this.AssertUploaded("resume.bin", bytes);
        }

        public void Dispose()
        {
            // server is null when the test cleared it after disposing its servers itself.
            if (this.server != null)
            {
                this.server.Dispose();
            }
            Directory.Delete(this.root, true);
            Directory.Delete(this.files, true);
        }
    }
}

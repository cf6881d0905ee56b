/*
 * Runs SONET uploads end to end against a Python web service script, which keeps its files and
 * records under a per-test data folder; source files are made in a separate files folder. Some
 * tests first drive the service directly through the utility SOAP proxy to set up server state,
 * such as a partial upload, before the program starts. Request builds the request JSON that
 * PacsTests and RequestTests reuse. UploadAndCheck sends it, waits for Complete and compares the
 * filed copy with the source. Checksum gives the MD5 text that GetUpload is called with.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Uploadmanager.ValbeFen;
using Xunit;

namespace Uploadmanager.Tests
{
    // Uploads to the MiteRen.Net web service stand-in.
    public class SonetTests : IDisposable
    {
        private readonly string data = Ui.TempDir();
        private readonly string files = Ui.TempDir();
        private readonly Server service;

        public SonetTests()
        {
            // The credentials user/pw match what App.Ini writes; the test that needs a refused
            // login changes the ini instead.
            this.service = new Server("python3", "{stubs}/service/utility_service.py --port {port} --data " + this.data + " --user user --password pw");
        }

        private string Address { get { return "http://127.0.0.1:" + this.service.Port; } }

        private utility LoggedIn()
        {
            // The cookie container lets cookies set by AndroidAuth go along with later calls on
            // this proxy. Each call to LoggedIn builds a new proxy and logs it in separately.
            utility ws = new utility { Url = this.Address + "/ws/utility.asmx", CookieContainer = new CookieContainer() };
            Assert.True(ws.AndroidAuth("user", "pw").Authenticated);
            return ws;
        }

        private string MakeFile(string name, int size)
        {
            byte[] bytes = new byte[size];
            // Seeded by size, so equal sizes give equal bytes. The path is returned, not the
            // bytes.
            new Random(size).NextBytes(bytes);
            string path = Path.Combine(this.files, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public static string Request(string location, string type)
        {
            // Location is the file's full path, or null for PACS. Type patient with ID 42 chooses
            // the folder files/patient/42, and UserID 7 and Description d show up again in the
            // server-side checks.
            return JsonConvert.SerializeObject(new { Location = location, UploadType = type, IDType = "patient", ID = 42, PatientName = "Doe (42)", UserID = 7, Tags = "t", Notes = "n", Description = "d" });
        }

        private void UploadAndCheck(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            using (App app = new App(App.Ini(this.Address)).Start())
            {
                // A completed upload is filed by type and ID under the service's data folder with
                // its own name, and the local source is deleted afterwards.
                app.Send(Request(file, "SONET"));
                app.WaitForStatus(0, "Complete");
                Assert.Equal("Complete", app.Group(0));
            }
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(this.data, "files", "patient", "42", Path.GetFileName(file))));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void FileIsUploadedInChunksAndFiledUnderItsTypeAndId()
        {
            // The file is 3145733 bytes. The service writes its metadata as scan.bin.json beside
            // the file, carrying the request's description d.
            this.UploadAndCheck(this.MakeFile("scan.bin", 3 * 1048576 + 5));
            Assert.Contains("\"description\": \"d\"", File.ReadAllText(Path.Combine(this.data, "files", "patient", "42", "scan.bin.json")));
        }

        [Fact]
        public void UploadResumesFromTheOffsetTheServerHolds()
        {
            string file = this.MakeFile("part.bin", 2 * 1048576 + 7);
            byte[] bytes = File.ReadAllBytes(file);
            utility ws = this.LoggedIn();
            // The service gets the first 1048576 bytes of the 2097159-byte file under the same
            // name and checksum the program will send, and answers 1048576. The program must then
            // finish the rest so the filed copy matches the source.
            UploadManagerInfo u = ws.GetUpload("part.bin", Checksum(file), "patient", 42, "t", "n", "d", 7);
            byte[] first = new byte[1048576];
            Array.Copy(bytes, first, first.Length);
            Assert.Equal(1048576, ws.UploadFile2(first, 0, u.UploadPath));
            this.UploadAndCheck(file);
        }

        [Fact]
        public void MissingFileIsAnError()
        {
            // A saved entry whose file is not in the files folder; the status carries the exact
            // reason.
            string json = "{\"uploadData\":[{\"Filename\":\"gone.pdf\",\"Location\":\"" + this.files + "/\",\"UploadType\":\"SONET\"}]}";
            using (App app = new App(App.Ini(this.Address), json).Start())
            {
                app.WaitForStatus(0, "Error: File does not exist");
            }
        }

        [Fact]
        public void RefusedLoginUploadAndVitalsEndInAnErrorThatIsNotRetried()
        {
            // Only the password changes, so the login is refused and the upload has to stay in
            // Error.
            using (App app = new App(App.Ini(this.Address).Replace("Password=pw", "Password=wrong")).Start())
            {
                app.Send(Request(this.MakeFile("login.bin", 100), "SONET"));
                app.AssertErrorKept(0);
            }
            // This XML has no FLDID element. Unlike the vitals that succeed, the file is still
            // there after the error, as checked at the end.
            string vitals = Path.Combine(this.files, "nofldid");
            File.WriteAllText(vitals, "<VITALS><PULS UNITS=\"bpm\">70</PULS></VITALS>");
            using (App app = new App(App.Ini(this.Address)).Start())
            {
                // without a type the server refuses to complete the upload
                app.Send(Request(this.MakeFile("notype.bin", 100), "SONET").Replace("\"patient\"", "null"));
                app.AssertErrorKept(0);
                app.Send(Request(vitals, "SONET"));
                app.AssertErrorKept(1);
            }
            Assert.True(File.Exists(vitals));
        }

        [Fact]
        public void VitalsPlainAndEncryptedReachAddVitals()
        {
            // FLDID 42 names the patient, and NIBP 120/80 is expected split into NIBPSYS 120 and
            // NIBPDIA 80.
            string xml = "<VITALS><FLDID>42</FLDID><NIBP UNITS=\"mmHg\">120/80</NIBP><PULS UNITS=\"bpm\">70</PULS><SPO2 UNITS=\"%\">98</SPO2>" +
                "<PP UNITS=\"mmHg\">40</PP><HR UNITS=\"bpm\">71</HR><WEIGHT UNITS=\"kg\">80</WEIGHT><Temp UNITS=\"°C\">36</Temp>" +
                "<GLUCOSE UNITS=\"mmol/L\">5</GLUCOSE></VITALS>";
            string plain = Path.Combine(this.files, "vitals");
            string encrypted = Path.Combine(this.files, "vitals2");
            File.WriteAllText(plain, xml);
            // The second copy is encrypted with S3DS; both copies must give the same vitals
            // record.
            File.WriteAllText(encrypted, new S3DSEncDec.S3DS().EncryptData(xml));
            using (App app = new App(App.Ini(this.Address)).Start())
            {
                app.Send(Request(plain, "SONET"));
                app.Send(Request(encrypted, "SONET"));
                app.WaitForStatus(0, "Complete");
                app.WaitForStatus(1, "Complete");
            }
            // Expects one line per file in vitals.jsonl with equal values; Glucose arrives as a
            // list whose first entry holds 5.
            string[] vitals = File.ReadAllLines(Path.Combine(this.data, "vitals.jsonl"));
            Assert.Equal(2, vitals.Length);
            foreach (string line in vitals)
            {
                dynamic v = JsonConvert.DeserializeObject(line);
                Assert.Equal("42", (string)v.patientID);
                Assert.Equal("120", (string)v.NIBPSYS);
                Assert.Equal("80", (string)v.NIBPDIA);
                Assert.Equal("80", (string)v.WeightKGS);
                Assert.Equal("5", (string)v.Glucose[0].value);
            }
            // Both vitals files are deleted once sent.
            Assert.False(File.Exists(plain) || File.Exists(encrypted));
        }

        [Fact]
        public void RemovedUploadIsClearedOnTheServerAtStart()
        {
            string file = this.MakeFile("removed.bin", 1000);
            string checksum = Checksum(file);
            utility ws = this.LoggedIn();
            UploadManagerInfo u = ws.GetUpload("removed.bin", checksum, "patient", 42, "t", "n", "d", 7);
            // The service now holds a 10-byte partial upload under this checksum, which the
            // removal at start has to clear.
            ws.UploadFile2(new byte[10], 0, u.UploadPath);
            // a removed upload whose file is already gone is dropped as well
            string json = "{\"uploadData\":[{\"Filename\":\"removed.bin\",\"Location\":\"" + this.files + "/\",\"UploadType\":\"SONET\",\"Removed\":true}," +
                "{\"Filename\":\"gone.bin\",\"Location\":\"" + this.files + "/\",\"UploadType\":\"SONET\",\"Removed\":true}]}";
            // The program gets only the saved list; nothing is sent.
            using (App app = new App(App.Ini(this.Address), json).Start())
            {
                // Both removed entries are already gone from the list and from the saved file once
                // Start returns.
                Assert.Equal(0, Ui.Run(() => app.List.Items.Count));
                Assert.DoesNotContain("removed.bin", app.Uploads);
                Assert.DoesNotContain("gone.bin", app.Uploads);
            }
            // The service logged a removal for the checksum, and a fresh GetUpload starts again at
            // offset 0 instead of 10; the local file is deleted as well.
            Assert.Contains(checksum, File.ReadAllText(Path.Combine(this.data, "removed.jsonl")));
            Assert.Equal(0, this.LoggedIn().GetUpload("removed.bin", checksum, "patient", 42, "t", "n", "d", 7).Offset);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void UnQuarantineObjReturnsTheAnswerAndRaisesItsEventOnce()
        {
            utility ws = this.LoggedIn();
            // A request object gives true from the service, and null gives false.
            Assert.True(ws.UnQuarantineObj(new deleteObjSubmitRequest()));
            Assert.False(ws.UnQuarantineObj(null));
            int raised = 0;
            bool result = false;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler counts raisings and keeps the result. The 500 ms sleep after the first
            // raising leaves time for a second one to show up in raised.
            ws.UnQuarantineObjCompleted += (s, e) => { raised++; result = e.Result; done.Set(); };
            ws.UnQuarantineObjAsync(new deleteObjSubmitRequest());
            // Waits up to 30 seconds for the completed event.
            Assert.True(done.WaitOne(30000));
            Thread.Sleep(500);
            Assert.Equal(1, raised);
            Assert.True(result);
        }

        private static string Checksum(string file)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                // Produces the upper-case hex of the MD5 with BitConverter's dashes removed; for
                // example, bytes shown as 0A-1B become 0A1B.
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file))).Replace("-", string.Empty);
            }
        }

        public void Dispose()
        {
            // The service is stopped before its data folder is deleted.
            this.service.Dispose();
            Directory.Delete(this.data, true);
            Directory.Delete(this.files, true);
        }
    }
}

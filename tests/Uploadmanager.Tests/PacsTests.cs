/*
 * Runs PACS uploads end to end. A Python web service script records registered studies under data,
 * and dcmtk's storescp plays the PACS, writing the images it receives into received. dump2dcm
 * builds three small images of one study in study, next to a text file that is not DICOM. Start
 * launches the program with the service address and PACS port in its settings, sends a PACS
 * request with no location, and answers the folder form the program then opens. One test reads an
 * image through DicomHelper alone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Uploadmanager.Tests
{
    // PACS uploads of a DICOM folder to dcmtk's storescp.
    public class PacsTests : IDisposable
    {
        /// <summary>
        /// The study UID shared by all three images. Each image's SOP instance UID appends its
        /// number; for example, image2 gets StudyUID.2.
        /// </summary>
        private const string StudyUID = "1.2.826.0.1.3680043.9999.1";
        private readonly string data = Ui.TempDir();
        private readonly string study = Ui.TempDir();
        private readonly string received = Ui.TempDir();
        private readonly Server service;

        public PacsTests()
        {
            // The service uses the same user/pw that App.Ini writes, so the program's login
            // succeeds.
            this.service = new Server("python3", "{stubs}/service/utility_service.py --port {port} --data " + this.data + " --user user --password pw");
            for (int i = 1; i <= 3; i++)
            {
                MakeDicom(Path.Combine(this.study, "image" + i + ".dcm"), i);
            }
            // A non-DICOM file in the study folder; the expected counts of 3 show that it is
            // neither stored nor counted.
            File.WriteAllText(Path.Combine(this.study, "notes.txt"), "not DICOM");
        }

        // a Secondary Capture image of the one study, made with dcmtk's dump2dcm
        private static void MakeDicom(string file, int number)
        {
            string dump = file + ".txt";
            // The study date 20240315 and time 143025 are expected back as 2024-03-15 14:30:25.
            // Each image is 2 by 2 pixels at 8 bits, so its pixel data is four bytes.
            File.WriteAllText(dump, "(0008,0016) UI =SecondaryCaptureImageStorage\n(0008,0018) UI [" + StudyUID + "." + number + "]\n" +
                "(0008,0020) DA [20240315]\n(0008,0030) TM [143025]\n(0010,0020) LO [PID12345]\n(0020,000d) UI [" + StudyUID + "]\n" +
                "(0020,0013) IS [" + number + "]\n(0028,0002) US 1\n(0028,0004) CS [MONOCHROME2]\n(0028,0010) US 2\n(0028,0011) US 2\n" +
                "(0028,0100) US 8\n(0028,0101) US 8\n(0028,0102) US 7\n(0028,0103) US 0\n(7fe0,0010) OB 00\\40\\80\\ff\n");
            Process.Start("dump2dcm", "+te " + dump + " " + file).WaitForExit();
            // The text dump is removed, so only the .dcm files and notes.txt remain in the study
            // folder.
            File.Delete(dump);
        }

        private App Start(int pacsPort)
        {
            App app = new App(App.Ini("http://127.0.0.1:" + this.service.Port, pacsPort)).Start();
            app.Send(SonetTests.Request(null, "PACS"));
            // The PACS request carries no Location. Instead the program opens a folder form, held
            // in the private _gdForm field, which the test fills and confirms on the UI thread.
            Form ask = (Form)Ui.Get(app.Form, "_gdForm");
            Ui.Run(() =>
            {
                ask.Controls["txtFolder"].Text = this.study;
                ((Button)ask.Controls["btnOK"]).PerformClick();
            });
            return app;
        }

        [Fact]
        public void DicomFolderIsStoredOnThePacsAndRegistered()
        {
            // storescp gets the AE title TESTPACS that App.Ini writes and stores what it receives
            // under received; the port comes last on its command line.
            using (Server pacs = new Server("storescp", "-aet TESTPACS -od " + this.received + " {port}"))
            using (App app = this.Start(pacs.Port))
            {
                app.WaitForStatus(0, "Complete");
                // Progress reaches 100%, and the saved list counts all 3 images.
                Assert.Equal("100%", Ui.Run(() => app.List.Items[0].SubItems["Progress"].Text));
                Assert.Contains("\"FileListCompletedCount\":3", app.Uploads);
            }
            // One file per image reached the PACS, and the service got one dicom.jsonl line per
            // image. The first line's url embeds the study UID and its date is the formatted study
            // date, while type and userID come from SonetTests.Request.
            Assert.Equal(3, Directory.GetFiles(this.received).Length);
            string[] added = File.ReadAllLines(Path.Combine(this.data, "dicom.jsonl"));
            Assert.Equal(3, added.Length);
            Assert.Contains("\"url\": \"http://127.0.0.1/SODicomRouter/viewer/" + StudyUID + "\"", added[0]);
            Assert.Contains("\"date\": \"2024-03-15 14:30:25\"", added[0]);
            Assert.Contains("\"type\": \"patient\"", added[0]);
            Assert.Contains("\"userID\": 7", added[0]);
        }

        [Fact]
        public void RefusedStoreIsNotCountedAndEndsInError()
        {
            using (Server pacs = new Server("storescp", "-aet TESTPACS -od " + this.received + " {port}"))
            {
                // the PACS can't write the images and answers Refused: OutOfResources
                Directory.Delete(this.received);
                using (App app = this.Start(pacs.Port))
                {
                    app.AssertErrorKept(0);
                    // A refused store is not counted as completed.
                    Assert.Contains("\"FileListCompletedCount\":0", app.Uploads);
                }
                // Recreated so that Dispose's recursive delete of received finds the folder.
                Directory.CreateDirectory(this.received);
            }
            // Nothing was registered with the service, so dicom.jsonl was never created.
            Assert.False(File.Exists(Path.Combine(this.data, "dicom.jsonl")));
        }

        [Fact]
        public void PortZeroIsASettingsError()
        {
            using (App app = this.Start(0))
            {
                // Port 0, the Ini default, gives this exact error text without any PACS running.
                app.WaitForStatus(0, "Error: PACS Setting not set.");
            }
        }

        [Fact]
        public void DicomHelperReadsTheStudy()
        {
            // Reads image2 straight from the study folder with no program running. The date and
            // time come back joined as 2024-03-15 14:30:25.
            DicomHelper.dicomInfo info = DicomHelper.GetDicomInfo(Path.Combine(this.study, "image2.dcm"));
            Assert.Equal("PID12345", info.PatientID);
            Assert.Equal(StudyUID, info.StudyUID);
            Assert.Equal("2024-03-15 14:30:25", info.StudyDtTm);
        }

        public void Dispose()
        {
            // The service is stopped before its data folder is deleted.
            this.service.Dispose();
            Directory.Delete(this.data, true);
            Directory.Delete(this.study, true);
            Directory.Delete(this.received, true);
        }
    }
}

/*
 * Checks how requests become list rows and saved entries. It also checks how the private _Remove
 * handler toggles a row between removed and pending, with each change written to
 * SONETUploads.json.
 */
using System.IO;
using Xunit;

namespace Uploadmanager.Tests
{
    // Upload requests from the MiteRen.Net client, and the list's right-click menu.
    public class RequestTests
    {
        [Fact]
        public void CopyDataRequestsAreListedAndSaved()
        {
            // Two small files in a folder of their own; the folder is deleted after the App is
            // disposed.
            string dir = Ui.TempDir();
            File.WriteAllText(Path.Combine(dir, "a.pdf"), "a");
            File.WriteAllText(Path.Combine(dir, "b.pdf"), "b");
            using (App app = new App(App.Ini("http://127.0.0.1:1")).Start())
            {
                app.Send(SonetTests.Request(Path.Combine(dir, "a.pdf"), "SONET"));
                app.Send(SonetTests.Request(Path.Combine(dir, "b.pdf"), "SONET"));
                // Each Send has added its row by the time it returns. The second row's Description
                // and Patientname come from the request's Description and PatientName.
                Assert.Equal(2, Ui.Run(() => app.List.Items.Count));
                Assert.Equal("Pending", app.Group(1));
                Assert.Equal("d", Ui.Run(() => app.List.Items[1].SubItems["Description"].Text));
                Assert.Equal("Doe (42)", Ui.Run(() => app.List.Items[1].SubItems["Patientname"].Text));
                // The saved list keeps the bare file name in Filename, split off from the
                // request's full Location.
                Assert.Contains("\"Filename\":\"a.pdf\"", app.Uploads);
                Assert.Contains("\"Filename\":\"b.pdf\"", app.Uploads);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RemoveAndUnRemoveAreSaved()
        {
            // A saved FTP entry whose folder does not exist, so it ends in Error and can then be
            // removed.
            string json = "{\"uploadData\":[{\"Filename\":\"a.pdf\",\"Location\":\"/nowhere/\",\"UploadType\":\"FTP\"}]}";
            using (App app = new App(App.Ini("http://127.0.0.1:1"), json).Start())
            {
                app.WaitForStatus(0, "Error");
                Ui.Run(() => app.List.Items[0].Selected = true);
                // _Remove is called by reflection with a null sender and null event args, and it
                // acts on the selected row.
                Ui.Run(() => Ui.Call(app.Form, "_Remove", null, null));
                Assert.Equal("Removed", app.Group(0));
                Assert.Equal("Removed", app.Status(0));
                Assert.Contains("\"Removed\":true", app.Uploads);
                // A second call on the removed row undoes the removal, leaving it Pending with the
                // status Stopped.
                Ui.Run(() => Ui.Call(app.Form, "_Remove", null, null));
                Assert.Equal("Pending", app.Group(0));
                Assert.Equal("Stopped", app.Status(0));
                Assert.Contains("\"Removed\":false", app.Uploads);
            }
        }
    }
}

/*
 * Shared test plumbing. Ui owns one STA background thread running a WinForms message loop and
 * marshals calls onto it. App builds the program's settings folder and starts the program's
 * context there, and Server launches an external process on a free loopback port and waits until
 * it accepts connections. App reads item text through Ui.Run, while waits poll from the test
 * thread with Ui.WaitFor. Private fields and methods of the program are reached by reflection
 * through Ui.Get and Ui.Call. The assembly attribute turns off parallel test runs, because App
 * sets a process-wide environment variable and the static Program.SOUMAC.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Uploadmanager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Uploadmanager.Tests
{
    // One UI thread with a message loop, on which every test's windows live.
    public static class Ui
    {
        /// <summary>
        /// The control whose window handle belongs to the UI thread; Invoke on it runs delegates
        /// there.
        /// </summary>
        private static Control invoker;

        static Ui()
        {
            // the thread may not touch this class's statics before this constructor ends
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                // Creating the handle on this thread ties later Invoke calls to it. ready is set
                // before Application.Run, and calls posted by Invoke wait in the queue until the
                // loop starts.
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            // STA, as WinForms requires; a background thread, so the loop does not keep the test
            // process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        public static T Run<T>(Func<T> f)
        {
            // Invoke blocks until the delegate has run on the UI thread and passes its exception
            // back to the caller; the boxed result is cast back to T.
            return (T)invoker.Invoke(f);
        }

        public static void Run(Action a)
        {
            invoker.Invoke(a);
        }

        public static object Get(object o, string name)
        {
            // Looks up instance fields only, public or not. A missing name makes GetField return
            // null, and the GetValue call then throws NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Works the same way for methods. args must fit the method's parameters, as in
            // Call(form, "_Remove", null, null).
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        public static void WaitFor(Func<bool> done, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 200 ms on the calling thread. done is checked first, so a condition that
            // already holds returns at once; otherwise the Assert fails the test once seconds have
            // passed.
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Thread.Sleep(200);
            }
        }

        public static string Root
        {
            get
            {
                // Walks up from the test binaries' folder to the one holding Uploadmanager.csproj.
                // TrimEnd drops BaseDirectory's trailing slash; without it the first step would
                // return the same folder. If no such folder exists up to the file-system root, the
                // walk ends in an exception.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Uploadmanager.csproj")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public static string TempDir()
        {
            // Creates a new folder under the system temp path, made unique by a GUID; callers
            // delete it themselves.
            string dir = Path.Combine(Path.GetTempPath(), "umtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    // The program started as Program.Main starts it, in a folder that stands for %PUBLIC%.
    public class App : IDisposable
    {
        /// <summary>
        /// Each App gets its own folder, so settings and the saved list never carry over between
        /// tests.
        /// </summary>
        public readonly string Public = Ui.TempDir();
        public frmUploadManager Form;

        public App(string ini = null, string json = null)
        {
            // The ini is written as plain text and then passed to Program.EncryptFile before the
            // program starts. The json, when given, is written as is and serves as the saved list
            // the program loads at start.
            Directory.CreateDirectory(Path.Combine(this.Public, "miteren"));
            if (ini != null)
            {
                File.WriteAllText(this.IniPath, ini);
                Program.EncryptFile(this.IniPath);
            }
            if (json != null)
            {
                File.WriteAllText(this.JsonPath, json);
            }
        }

        public string IniPath { get { return Path.Combine(this.Public, "miteren", "SONETUploadSettings.ini"); } }
        public string JsonPath { get { return Path.Combine(this.Public, "miteren", "SONETUploads.json"); } }

        public static string Ini(string address, int pacsPort = 0, string autoShow = "true")
        {
            return "[MiteRen.Net Authentication]\nUsername=user\nPassword=pw\nAddress=" + address +
                "\n[PACS Information]\nAET=TESTPACS\nAddress=127.0.0.1\nPort=" + pacsPort +
                "\n[UploadManager]\nAutoShow=" + autoShow + "\n";
        }

        public App Start()
        {
            // The variable is set before the context is built. The context is built on the UI
            // thread, so its form and worker belong to that thread's message loop, and Start
            // returns this so it can be chained after new.
            Environment.SetEnvironmentVariable("public", this.Public);
            Ui.Run(() => { Program.SOUMAC = new UploadManagerContext(); });
            // The program's form is a private field of the context, read after construction.
            this.Form = (frmUploadManager)Ui.Get(Program.SOUMAC, "form");
            return this;
        }

        public ListView List { get { return (ListView)Ui.Get(this.Form, "lstUploads"); } }

        public string Status(int i)
        {
            // The SubItems key matches a subitem's Name. The text is read on the UI thread because
            // the list lives there.
            return Ui.Run(() => this.List.Items[i].SubItems["Status"].Text);
        }

        public string Group(int i)
        {
            return Ui.Run(() => this.List.Items[i].Group.Name);
        }

        public string Uploads { get { return File.ReadAllText(this.JsonPath); } }

        // deliver a request as the MiteRen.Net client does
        public void Send(string json)
        {
            Ui.Run(() => MiteRenClient.Client.Send(this.Form, MiteRenClient.Client.Request(json)));
        }

        public void WaitForStatus(int i, string status, int seconds = 60)
        {
            // Uses StartsWith, so Error matches any "Error: ..." text. i must be a valid row
            // index, or Items[i] throws inside the wait.
            Ui.WaitFor(() => this.Status(i).StartsWith(status), seconds);
        }

        // the status must stay Error and the worker idle, not be retried by the cycle
        public void AssertErrorKept(int i)
        {
            // Error must appear within 20 seconds. After that, ten rounds each wait for the worker
            // to go idle, check the status and sleep 200 ms, so the status is watched for at least
            // two seconds.
            this.WaitForStatus(i, "Error", 20);
            for (int n = 0; n < 10; n++)
            {
                Ui.WaitFor(() => !this.Form.bw.IsBusy, 10);
                Assert.StartsWith("Error", this.Status(i));
                Thread.Sleep(200);
            }
        }

        // close the message box that the worker shows
        public void CloseMessageBox()
        {
            Form box = null;
            // The lookup runs on the UI thread over the open forms. The assignment inside the
            // lambda hands the form it finds out to box.
            Ui.WaitFor(() => (box = Ui.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null, 20);
            // Closing goes through the box's own Invoke, onto the thread that owns it.
            box.Invoke(new Action(box.Close));
        }

        public void Dispose()
        {
            if (this.Form != null)
            {
                // forceStop is set on the UI thread, and the worker gets up to 30 seconds to go
                // idle before Exit is called. When Start never ran, Form is null and only the
                // folder is removed.
                Ui.Run(() => { this.Form.forceStop = true; });
                Ui.WaitFor(() => !this.Form.bw.IsBusy, 30);
                Ui.Run(() => Program.SOUMAC.Exit(null, null));
            }
            Directory.Delete(this.Public, true);
        }
    }

    // A stand-in server on a free port of this machine; {port} in args is replaced by it.
    public class Server : IDisposable
    {
        public readonly int Port;
        private Process process;

        public Server(string program, string args)
        {
            // Binding port 0 makes the system pick a free port. The listener is stopped right away
            // so the child process can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            this.Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // {stubs} becomes the stubs folder beside Uploadmanager.csproj and {port} the chosen
            // number; with port 40123, "--port {port}" becomes "--port 40123".
            ProcessStartInfo info = new ProcessStartInfo(program, args.Replace("{stubs}", Path.Combine(Ui.Root, "stubs")).Replace("{port}", this.Port.ToString()));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            this.process = Process.Start(info);
            // The constructor returns only once a TCP connect to the port succeeds, so tests do
            // not talk to a server that is still starting. If nothing listens within 30 seconds,
            // the test fails.
            Ui.WaitFor(() =>
            {
                try
                {
                    new TcpClient("127.0.0.1", this.Port).Close();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }, 30);
        }

        public void Dispose()
        {
            // Kill is followed by a wait, so the process has exited before the test deletes its
            // folders.
            this.process.Kill();
            this.process.WaitForExit();
        }
    }
}

// Stand-in for the MiteRen.Net client, which sends upload requests to the Upload Manager's window as
// WM_COPYDATA messages. Mono has no window messages between processes, so this program runs the Upload
// Manager's own entry point in its own process and, once the main window has loaded, delivers each
// request file named on the command line (a JSON object with the request's fields) to that window's
// WndProc as a WM_COPYDATA message, as Windows would. Like the real client it encrypts FTPPassword and
// SFTPPPKPassword with S3DS.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SOAPPCOM;
using Uploadmanager;

namespace MiteRenClient
{
    public static class Client
    {
        [STAThread]
        static void Main(string[] args)
        {
            Thread sender = new Thread(() => Deliver(args));
            sender.IsBackground = true;
            sender.Start();
            typeof(frmUploadManager).Assembly.EntryPoint.Invoke(null, new object[0]);
        }

        private static void Deliver(string[] files)
        {
            frmUploadManager form = null;
            while (form == null)
            {
                Thread.Sleep(500);
                form = Application.OpenForms.OfType<frmUploadManager>().FirstOrDefault(f => f.IsHandleCreated);
            }
            foreach (string file in files)
            {
                string json = Request(File.ReadAllText(file));
                form.Invoke(new Action(() => Send(form, json)));
                Console.WriteLine("sent " + file);
            }
        }

        // the request's JSON with its passwords encrypted
        public static string Request(string json)
        {
            JObject request = JObject.Parse(json);
            foreach (string name in new[] { "FTPPassword", "SFTPPPKPassword" })
            {
                if (request[name] != null)
                {
                    request[name] = new S3DSEncDec.S3DS().EncryptData((string)request[name]);
                }
            }
            return request.ToString();
        }

        // deliver the text to the window as a WM_COPYDATA message
        public static void Send(Form form, string json)
        {
            IntPtr text = Marshal.StringToHGlobalUni(json);
            SOAPPCOMHelper.COPYDATASTRUCT data = new SOAPPCOMHelper.COPYDATASTRUCT { cbData = (json.Length + 1) * 2, lpData = text };
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, lParam, false);
            try
            {
                Message m = Message.Create(form.Handle, SOAPPCOMHelper.WM_COPYDATA, IntPtr.Zero, lParam);
                MethodInfo wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                wndProc.Invoke(form, new object[] { m });
            }
            finally
            {
                Marshal.FreeHGlobal(lParam);
                Marshal.FreeHGlobal(text);
            }
        }
    }
}

// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace Dicom.Network
{
    public class DicomClient
    {
        private readonly List<DicomCStoreRequest> requests = new List<DicomCStoreRequest>();
        private readonly object sync = new object();
        private List<DicomCStoreRequest> sending;
        private DicomCStoreRequest current;
        private Process process;
        private volatile bool aborted;

        public void AddRequest(DicomCStoreRequest request)
        {
            this.requests.Add(request);
        }

        // sends all queued files in one storescu association; completes when storescu ends
        public IAsyncResult BeginSend(string host, int port, bool useTls, string callingAe, string calledAe, AsyncCallback callback, object state)
        {
            // fo-dicom can send over TLS; this stub throws NotSupportedException whenever useTls
            // is true.
            if (useTls)
            {
                throw new NotSupportedException("TLS is not supported by the dcmtk stand-in");
            }
            SendResult result = new SendResult(callback, state);
            this.sending = new List<DicomCStoreRequest>(this.requests);
            this.requests.Clear();
            this.current = null;
            this.aborted = false;
            if (this.sending.Count == 0)
            {
                result.Complete();
                return result;
            }

            // Unlike fo-dicom, which opens the association itself, this stub runs dcmtk's storescu
            // with all queued files. It learns each file's store status by parsing storescu's log
            // lines.
            StringBuilder args = new StringBuilder("-v");
            args.Append(" -aet ").Append(CommandLine.Quote(callingAe));
            args.Append(" -aec ").Append(CommandLine.Quote(calledAe));
            args.Append(' ').Append(CommandLine.Quote(host)).Append(' ').Append(port);
            foreach (DicomCStoreRequest request in this.sending)
            {
                args.Append(' ').Append(CommandLine.Quote(request.File.File.Name));
            }

            ProcessStartInfo info = new ProcessStartInfo("storescu", args.ToString());
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process p = Process.Start(info);
            this.process = p;

            // storescu -v logs to stderr and prints "XMIT" progress to stdout; read both
            Thread outReader = this.StartReader(p.StandardOutput, null);
            this.StartReader(p.StandardError, delegate
            {
                outReader.Join();
                p.WaitForExit();
                p.Dispose();
                result.Complete();
            });
            if (this.aborted)
            {
                this.Abort();
            }
            return result;
        }

        // kills storescu; the send then completes as usual
        public void Abort()
        {
            this.aborted = true;
            Process p = this.process;
            try
            {
                if (p != null && !p.HasExited)
                {
                    p.Kill();
                }
            }
            catch (InvalidOperationException)
            {
                // already gone
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // already gone
            }
        }

        private Thread StartReader(System.IO.StreamReader reader, ThreadStart done)
        {
            Thread t = new Thread(delegate()
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    this.HandleLine(line);
                }
                if (done != null)
                {
                    done();
                }
            });
            t.IsBackground = true;
            t.Start();
            return t;
        }

        // "I: Sending file: <path>" then "I: Received Store Response (Success)"
        private void HandleLine(string line)
        {
            lock (this.sync)
            {
                if (this.aborted)
                {
                    return;
                }
                int at = line.IndexOf("Sending file: ");
                if (at >= 0)
                {
                    string name = line.Substring(at + 14);
                    this.current = this.sending.Find(r => r.File.File.Name == name);
                    this.sending.Remove(this.current);
                    return;
                }
                at = line.IndexOf("Received Store Response (");
                if (at < 0 || this.current == null)
                {
                    return;
                }
                string status = line.Substring(at + 25).TrimEnd();
                if (status.EndsWith(")"))
                {
                    status = status.Substring(0, status.Length - 1);
                }
                DicomCStoreRequest request = this.current;
                this.current = null;
                if (request.OnResponseReceived == null)
                {
                    return;
                }
                try
                {
                    request.OnResponseReceived(request, new DicomCStoreResponse(status));
                }
                catch (Exception e)
                {
                    // a failing handler must not take the process down; stop the send instead
                    Console.Error.WriteLine("DicomClient: response handler failed: " + e);
                    this.Abort();
                }
            }
        }

        private class SendResult : IAsyncResult
        {
            private readonly ManualResetEvent done = new ManualResetEvent(false);
            private readonly AsyncCallback callback;
            private volatile bool completed;

            public SendResult(AsyncCallback callback, object state)
            {
                this.callback = callback;
                this.AsyncState = state;
            }

            public object AsyncState { get; private set; }
            public WaitHandle AsyncWaitHandle { get { return this.done; } }
            public bool CompletedSynchronously { get { return false; } }
            public bool IsCompleted { get { return this.completed; } }

            public void Complete()
            {
                this.completed = true;
                this.done.Set();
                if (this.callback != null)
                {
                    this.callback(this);
                }
            }
        }
    }
}

// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Dicom
{
    public class DicomDataset
    {
        // top level elements, "(gggg,eeee)" -> value text
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        internal DicomDataset(string fileName)
        {
            // -Un: UIDs as numbers, -M: skip pixel data and other long values, +L: no shortening
            ProcessStartInfo info = new ProcessStartInfo("dcmdump", "-Un -M +L " + CommandLine.Quote(fileName));
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;

            using (Process p = Process.Start(info))
            {
                Task<string> err = p.StandardError.ReadToEndAsync();
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    this.ParseLine(line);
                }
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new IOException("dcmdump could not read " + fileName + ": " + err.Result.Trim());
                }
            }
        }

        public T Get<T>(DicomTag tag, T defaultValue)
        {
            string value;
            if (!this.values.TryGetValue(tag.ToString(), out value))
            {
                return defaultValue;
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        // e.g. "(0010,0020) LO [PID12345]      #   8, 1 PatientID"; nested items are indented and skipped
        private void ParseLine(string line)
        {
            int hash = line.LastIndexOf(" #");
            if (!line.StartsWith("(") || line.Length < 15 || line[10] != ')' || hash < 15)
            {
                return;
            }
            string tag = line.Substring(0, 11).ToLowerInvariant();
            string value = line.Substring(15, hash - 15).Trim();
            if (value.StartsWith("[") && value.EndsWith("]"))
            {
                value = value.Substring(1, value.Length - 2);
            }
            else if (value.StartsWith("(") && value.EndsWith(")"))
            {
                // "(no value available)", "(not loaded)", "(Sequence with ...)"
                value = "";
            }
            if (!this.values.ContainsKey(tag))
            {
                this.values.Add(tag, value);
            }
        }
    }
}

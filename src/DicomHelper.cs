/*
 * Reads a DICOM file's patient ID, study instance UID, study date and study time. Each value is
 * trimmed, and the date and time are merged into one display string; a tag that is absent gives an
 * empty string before formatting.
 */
using System;
using Dicom;

namespace Uploadmanager
{
    public class DicomHelper
    {
        public class dicomInfo
        {
            public string PatientID { get; set; }
            public string StudyUID { get; set; }
            // study date and time as "yyyy-MM-dd HH:mm:ss"
            public string StudyDtTm { get; set; }
        }

        // read the few tags the upload needs
        public static dicomInfo GetDicomInfo(string file)
        {
            DicomDataset ds = DicomFile.Open(file).Dataset;
            dicomInfo info = new dicomInfo();
            info.PatientID = ds.Get<string>(DicomTag.PatientID, "").Trim();
            info.StudyUID = ds.Get<string>(DicomTag.StudyInstanceUID, "").Trim();
            info.StudyDtTm = FormatDateTime(ds.Get<string>(DicomTag.StudyDate, "").Trim(), ds.Get<string>(DicomTag.StudyTime, "").Trim());
            return info;
        }

        // DA "yyyyMMdd" + TM "HHmmss.ffffff" (parts may be missing) -> "yyyy-MM-dd HH:mm:ss"
        private static string FormatDateTime(string da, string tm)
        {
            if (da.Length != 8)
            {
                // A date that is not exactly eight characters is not reformatted. Date and time
                // are joined by a space as read, and Trim leaves just one of them when the other
                // is empty.
                return (da + " " + tm).Trim();
            }
            string time = tm.Replace(":", "");
            int dot = time.IndexOf('.');
            if (dot >= 0)
            {
                time = time.Substring(0, dot);
            }
            // Example: TM "14:30:05.123" loses its colons and fraction to give "143005", shown as
            // 14:30:05. "1430" pads to "143000", shown as 14:30:00. An empty time gives 00:00:00.
            time = time.Length > 6 ? time.Substring(0, 6) : time.PadRight(6, '0');
            // The eight date characters are split 4-2-2 and joined with hyphens.
            return da.Substring(0, 4) + "-" + da.Substring(4, 2) + "-" + da.Substring(6, 2) + " "
                + time.Substring(0, 2) + ":" + time.Substring(2, 2) + ":" + time.Substring(4, 2);
        }
    }
}

/*
 * handleMsg turns a WM_COPYDATA window message into an upload request. It copies the
 * COPYDATASTRUCT that LParam points to, reads that struct's buffer as UTF-16 text and fills a new
 * item from the JSON by field name. Any other message, or a zero LParam, gives an empty item whose
 * Complete stays false, so callers check Complete to tell a real request from nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SOAPPCOM
{
    // Reads the upload requests that the MiteRen.Net client sends as WM_COPYDATA messages.
    public class SOAPPCOMHelper
    {
        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Sequential layout keeps the fields at the offsets of the Windows COPYDATASTRUCT, so
        /// PtrToStructure reads them correctly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            /// <summary>
            /// Buffer size in bytes, not characters.
            /// </summary>
            public int cbData;
            public IntPtr lpData;
        }

        // one upload request; Complete is set once a request was read
        public class item
        {
            public string Location;
            public string UploadType;
            public string IDType;
            public int ID;
            public string PatientName;
            public int UserID;
            public string Tags;
            public string Notes;
            public string Description;
            public string FTPAddress;
            public string FTPPort;
            public string FTPUsername;
            public string FTPProtocol;
            public string FTPHome;
            public string FTPSHome;
            public string SFTPHome;
            public string SFTPPPK;
            public string FTPPassword;
            public string SFTPPPKPassword;
            public string FTPEnableSSL;
            /// <summary>
            /// JsonIgnore keeps Complete out of the JSON, so only handleMsg sets it.
            /// </summary>
            [JsonIgnore]
            public bool Complete;
        }

        public item handleMsg(ref Message m)
        {
            item inItem = new item();
            if (m.Msg == WM_COPYDATA && m.LParam != IntPtr.Zero)
            {
                // the data is a UTF-16 JSON object with the item's fields
                COPYDATASTRUCT data = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                // cbData counts bytes, so halving it gives UTF-16 characters. A sender that counts
                // the terminating zero leaves a '\0', which TrimEnd removes. Example: 10
                // characters plus terminator give cbData 22, 11 characters are read, and 10 remain
                // after the trim.
                string json = Marshal.PtrToStringUni(data.lpData, data.cbData / 2).TrimEnd('\0');
                // PopulateObject sets only the fields present in the JSON; the others keep their
                // defaults (null strings, 0 for ID and UserID).
                JsonConvert.PopulateObject(json, inItem);
                inItem.Complete = true;
            }
            return inItem;
        }
    }
}

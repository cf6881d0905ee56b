// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom.Network
{
    public class DicomCStoreResponse
    {
        public DicomCStoreResponse(string status)
        {
            this.Status = status;
        }

        // storescu's text, e.g. "Success", "Warning: ...", "Refused: ..."
        public string Status { get; private set; }

        public bool Success
        {
            get { return this.Status == "Success" || this.Status.StartsWith("Warning"); }
        }
    }
}

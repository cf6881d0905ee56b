// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom.Network
{
    public class DicomCStoreResponse
    {
        // storescu's text, e.g. "Success", "Warning: ...", "Refused: OutOfResources"
        public DicomCStoreResponse(string status)
        {
            this.Status = new DicomStatus(status);
        }

        public DicomStatus Status { get; private set; }
    }
}

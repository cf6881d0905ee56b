// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom.Network
{
    public class DicomCStoreRequest
    {
        public delegate void ResponseDelegate(DicomCStoreRequest request, DicomCStoreResponse response);

        // raised by DicomClient when storescu reports the store response for this file
        public ResponseDelegate OnResponseReceived;

        public DicomCStoreRequest(string fileName)
        {
            this.File = DicomFile.Open(fileName);
        }

        public DicomFile File { get; private set; }
    }
}

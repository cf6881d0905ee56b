// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom.Network
{
    public enum DicomState
    {
        Success,
        Cancel,
        Pending,
        Warning,
        Failure
    }

    public class DicomStatus
    {
        // from storescu's text of a store response; a warning still means stored
        public DicomStatus(string text)
        {
            if (text == "Success")
            {
                this.State = DicomState.Success;
            }
            else if (text.StartsWith("Warning"))
            {
                this.State = DicomState.Warning;
            }
            else
            {
                this.State = DicomState.Failure;
            }
        }

        public DicomState State { get; private set; }
    }
}

// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom
{
    public sealed class DicomTag
    {
        public static readonly DicomTag StudyDate = new DicomTag(0x0008, 0x0020);
        public static readonly DicomTag StudyTime = new DicomTag(0x0008, 0x0030);
        public static readonly DicomTag PatientID = new DicomTag(0x0010, 0x0020);
        public static readonly DicomTag StudyInstanceUID = new DicomTag(0x0020, 0x000D);

        public DicomTag(ushort group, ushort element)
        {
            this.Group = group;
            this.Element = element;
        }

        public ushort Group { get; private set; }
        public ushort Element { get; private set; }

        // same form dcmdump prints: (gggg,eeee), lower case hex
        public override string ToString()
        {
            return string.Format("({0:x4},{1:x4})", this.Group, this.Element);
        }
    }
}

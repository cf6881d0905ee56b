// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
namespace Dicom.IO
{
    public class FileReference
    {
        public FileReference(string name)
        {
            this.Name = name;
        }

        // full path
        public string Name { get; private set; }
    }
}

// Stand-in for fo-dicom: hands the DICOM work to Debian's dcmtk tools.
using System.IO;
using Dicom.IO;

namespace Dicom
{
    public class DicomFile
    {
        private DicomDataset dataset;

        private DicomFile(string path)
        {
            this.File = new FileReference(Path.GetFullPath(path));
        }

        public FileReference File { get; private set; }

        // read through dcmdump on first use
        public DicomDataset Dataset
        {
            get
            {
                if (this.dataset == null)
                {
                    this.dataset = new DicomDataset(this.File.Name);
                }
                return this.dataset;
            }
        }

        /// <summary>
        /// Fo-dicom's Open parses the file at once; here parsing waits until Dataset is read.
        /// </summary>
        public static DicomFile Open(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                throw new FileNotFoundException("DICOM file not found", path);
            }
            return new DicomFile(path);
        }
    }
}

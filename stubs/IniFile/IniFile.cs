// Stand-in for the IniFile library that the Upload Manager reads its settings with
// (no registry serves it): only the members its callers use, reading the file's lines itself.
using System.Collections;
using System.IO;

namespace IniFile
{
    public class Key
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class IniFile
    {
        // section name -> its keys, in file order
        private Hashtable sections = new Hashtable();

        public IniFile(string path, bool loadFile)
        {
            if (loadFile)
            {
                this.Load(path);
            }
        }

        private void Load(string path)
        {
            ArrayList keys = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    keys = new ArrayList();
                    this.sections[line.Substring(1, line.Length - 2)] = keys;
                }
                else if (keys != null && line.Contains("=") && !line.StartsWith(";"))
                {
                    int i = line.IndexOf('=');
                    keys.Add(new Key { Name = line.Substring(0, i).Trim(), Value = line.Substring(i + 1).Trim() });
                }
            }
        }

        // the keys of a section, or null where the section is missing
        public ArrayList GetKeys(string section)
        {
            return (ArrayList)this.sections[section];
        }
    }
}

// Stand-in for the Windows Script Host's COM library IWshRuntimeLibrary (there is no COM under
// Mono): only what the updater's StartIcon calls. A shortcut is a plain text file of key=value
// lines (TargetPath, Arguments, IconLocation).
namespace IWshRuntimeLibrary
{
    using System.Collections.Generic;
    using System.IO;

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>
        /// Opens the shortcut file, or a new one that Save writes there.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string m_path;
            private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

            public Shortcut(string path)
            {
                this.m_path = path;
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int i = line.IndexOf('=');
                        if (i > 0)
                        {
                            this.m_values[line.Substring(0, i)] = line.Substring(i + 1);
                        }
                    }
                }
            }

            public string TargetPath { get { return this.Get("TargetPath"); } set { this.m_values["TargetPath"] = value; } }
            public string Arguments { get { return this.Get("Arguments"); } set { this.m_values["Arguments"] = value; } }
            public string IconLocation { get { return this.Get("IconLocation"); } set { this.m_values["IconLocation"] = value; } }

            private string Get(string key)
            {
                string value;
                return this.m_values.TryGetValue(key, out value) ? value : string.Empty;
            }

            public void Save()
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> pair in this.m_values)
                {
                    lines.Add(pair.Key + "=" + pair.Value);
                }
                File.WriteAllLines(this.m_path, lines);
            }
        }
    }
}

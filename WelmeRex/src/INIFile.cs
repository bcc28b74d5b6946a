using System.Runtime.InteropServices;
using System.Text;

namespace WelmeRex
{
    /// <summary>
    /// Thin wrapper over the kernel32 INI profile functions for one file whose path can be changed
    /// later.
    /// </summary>
    class INIFile
    {
        private string filePath;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
            string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        /// <param name="filePath">INI file path</param>
        public INIFile(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <param name="section">Section name</param>
        /// <param name="key">Key Name</param>
        /// <param name="value">Value Name</param>
        public void Write(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <param name="section">Section name</param>
        /// <param name="key">Key Name</param>
        public string Read(string section, string key)
        {
            // Values longer than 254 characters come back cut short; a missing key or section
            // yields an empty string, never null.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp,
                                            255, filePath);
            return temp.ToString();
        }

        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                this.filePath = value;
            }

        }
    }
}

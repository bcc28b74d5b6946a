// Stand-in for the outlook_pst helper, which asked Outlook for its data files. Outlook cannot be
// had here, so Getirr looks for the .pst and .ost files in Outlook's usual data folders.
using System;
using System.IO;
using System.Linq;

namespace outlook_pst
{
    public class Class1
    {
        /// <summary>
        /// The data files' paths joined by ';', or "start()hata" when there is none or the search
        /// fails.
        /// </summary>
        public string Getirr()
        {
            try
            {
                string[] klasorler = {
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Outlook Files") };
                string[] dosyalar = klasorler.Where(Directory.Exists).SelectMany(Directory.GetFiles)
                    .Where(d => d.EndsWith(".pst", StringComparison.OrdinalIgnoreCase) || d.EndsWith(".ost", StringComparison.OrdinalIgnoreCase))
                    .ToArray();
                return dosyalar.Length > 0 ? string.Join(";", dosyalar) : "start()hata";
            }
            catch (Exception)
            {
                return "start()hata";
            }
        }
    }
}

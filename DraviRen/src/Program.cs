using System;
using System.Windows.Forms;

namespace DraviRen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the password gate, which opens Form2.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frm_Sifre_Girisi());
        }
    }
}

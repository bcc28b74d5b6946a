using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraviRen;
using Microsoft.Win32;

/// <summary>
/// Each test starts in the tests' output folder, which is the programs' folder, from the shipped
/// ayarlar.ini and databases, the default password and no record of earlier service calls. The
/// forms it opened are closed after it, and the stored password is put back.
/// </summary>
public class Ortam : IDisposable
{
    public static readonly string Klasor = Application.StartupPath;
    public static readonly string Stubs = Path.GetFullPath(Path.Combine(Klasor, "../../stubs/bin"));
    static readonly string Kaynak = Path.GetFullPath(Path.Combine(Klasor, "../../DraviRen"));
    readonly object eskiSifre = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients").GetValue("key");

    public Ortam()
    {
        File.Copy(Path.Combine(Kaynak, "ayarlar.ini"), Path.Combine(Klasor, "ayarlar.ini"), true);
        Directory.Delete(Path.Combine(Klasor, "makrobck"), true);
        foreach (string dosya in Directory.GetFiles(Path.Combine(Kaynak, "makrobck"), "*", SearchOption.AllDirectories))
        {
            string hedef = Klasor + dosya.Substring(Kaynak.Length);
            Directory.CreateDirectory(Path.GetDirectoryName(hedef));
            File.Copy(dosya, hedef);
        }
        foreach (string dosya in Directory.GetFiles(Klasor, "server_idents*").Concat(new[] { "log", "islem.bat" }))
            File.Delete(Path.Combine(Klasor, dosya));
        File.Delete(Path.Combine(Stubs, "calls.log"));
        File.Delete(Path.Combine(Stubs, "busy"));
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients").DeleteValue("key", false);
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion").SetValue("ProductName", "Linux");
    }

    public void Dispose()
    {
        Kapat();
        RegistryKey clients = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients");
        if (eskiSifre == null)
            clients.DeleteValue("key", false);
        else
            clients.SetValue("key", eskiSifre);
    }

    public static void Kapat()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Dispose();
    }

    /// <summary>
    /// Types the password into a new start-up gate and presses OK; gives the Form2 it opened.
    /// </summary>
    public static Form2 Giris(string sifre = "123")
    {
        Kapat();
        frm_Sifre_Girisi giris = new frm_Sifre_Girisi();
        giris.Show();
        Bul<TextBox>(giris, "txt_sifre").Text = sifre;
        Bul<Button>(giris, "btn_tamam").PerformClick();
        return (Form2)Application.OpenForms["Form2"];
    }

    /// <summary>
    /// Runs the action and tells whether it ended within 30 s. Past that the child processes are
    /// killed, so that a hang fails the test instead of stopping the run.
    /// </summary>
    public static bool Biter(Action eylem)
    {
        Stopwatch sure = Stopwatch.StartNew();
        using (new System.Threading.Timer(_ => Process.Start("pkill", "-P " + Process.GetCurrentProcess().Id), null, 30000, -1))
            eylem();
        return sure.Elapsed.TotalSeconds < 30;
    }

    /// <summary>
    /// Fills a folder of the programs with a thousand files, enough for a copy's listing of them to
    /// fill a pipe.
    /// </summary>
    public static void Bin_dosya(string klasor)
    {
        for (int i = 0; i < 1000; i++)
            File.WriteAllText(Path.Combine(Klasor, klasor, "dosya_" + i + ".txt"), "");
    }

    public static T Bul<T>(Control form, string ad) where T : Control
    {
        return (T)form.Controls.Find(ad, true).Single();
    }

    public static T Alan<T>(object nesne, string ad)
    {
        return (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);
    }

    public static object Cagir(object nesne, string ad, params object[] degerler)
    {
        return nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, degerler);
    }

    public static string[] Ogeler(ListBox liste)
    {
        return liste.Items.Cast<object>().Select(liste.GetItemText).ToArray();
    }

    /// <summary>
    /// Runs the action and gives the text of the message box it showed, closing that box; null
    /// when it showed none.
    /// </summary>
    public static string Mesaj(Action eylem)
    {
        string metin = null;
        using (Timer zamanlayici = new Timer { Interval = 50 })
        {
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    metin = Alan<string>(form, "msgbox_text");
                    form.Close();
                }
            };
            zamanlayici.Start();
            eylem();
        }
        return metin;
    }

    /// <summary>
    /// Reads a value of the programs' ayarlar.ini, after writing it when a value is given.
    /// </summary>
    public static string Ini(string bolum, string anahtar, string deger = null)
    {
        Type ini = typeof(Form2).Assembly.GetType("WelmeRex.INIFile");
        object dosya = Activator.CreateInstance(ini, Path.Combine(Klasor, "ayarlar.ini"));
        if (deger != null)
            ini.GetMethod("Write").Invoke(dosya, new object[] { bolum, anahtar, deger });
        return (string)ini.GetMethod("Read").Invoke(dosya, new object[] { bolum, anahtar });
    }
}

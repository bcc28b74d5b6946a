/*
 * Tests of Service1's profile switching. Each test writes schedules into ayarlar.ini, fires the
 * private timer handler by reflection, then checks Genel/enson, the swapped files and the command
 * log. On a switch, the live database, settings and server identities must be saved under the
 * current profile's names. The new profile's files then take their place. No switch may happen
 * when the day, the hour, the active flag, a running backup or a failing switch rules it out.
 */
using System;
using System.IO;
using WelmeRex;
using Xunit;

public class ServisTestleri : Ortam
{
    /// <summary>
    /// Monday-first day keys, matching how DayOfWeek is shifted further down.
    /// </summary>
    static readonly string[] Gunler = { "pazartesi", "sali", "carsamba", "persembe", "cuma", "cumartesi", "pazar" };

    /// <summary>
    /// Makes the profile active on every day and hour.
    /// </summary>
    static void HerZaman(string profil)
    {
        Ini(profil, "aktifpasif", "True");
        foreach (string gun in Gunler)
            Ini(profil, gun, "True");
        // 0 to 24 covers every hour of the day.
        Ini(profil, "yedekleme_saatleri_a", "0");
        Ini(profil, "yedekleme_saatleri_b", "24");
    }

    static void Tik(Service1 servis = null)
    {
        // The handler gets a null sender. A new Service1 is made for each tick unless one is
        // passed, so only a reused servis carries state between ticks.
        Cagir(servis ?? new Service1(), "myTimer_Elapsed", null, EventArgs.Empty);
    }

    static string Dosya(string ad, string yaz = null)
    {
        if (yaz != null)
            File.WriteAllText(Path.Combine(Klasor, ad), yaz);
        // null marks a missing file, as opposed to an empty one.
        return File.Exists(Path.Combine(Klasor, ad)) ? File.ReadAllText(Path.Combine(Klasor, ad)) : null;
    }

    [Fact]
    public void Baslayinca_ve_durunca_yanina_log_yazar()
    {
        Service1 servis = new Service1();
        // The cast to object passes the string[] as one argument; otherwise it would be taken as
        // the params array itself.
        Cagir(servis, "OnStart", (object)new string[0]);
        Cagir(servis, "OnStop");
        Assert.Matches("Servis Başladı.(.|\n)*Servis Durdu.", Dosya("log"));
    }

    [Fact]
    public void Zamani_gelen_profile_gecer_mevcut_profili_adiyla_saklar()
    {
        HerZaman("Profil 2");
        Dosya("makrobck/backup_client.db", "canli db");
        Dosya("makrobck/data/settings.cfg", "canli ayar");
        Dosya("server_idents.txt", "canli kimlik");
        Dosya("makrobck/Profil 2.db", "db 2");
        Dosya("makrobck/data_Profil 2/settings.cfg", "ayar 2");
        Dosya("server_idents_Profil 2.txt", "kimlik 2");
        // Profil 3 with an empty start hour must not stop the switch to Profil 2.
        Ini("Profil 3", "yedekleme_saatleri_a", "");
        // The switch must copy a thousand files in the live data folder without hanging.
        Bin_dosya("makrobck/data");
        Assert.True(Biter(() => Tik()));

        Assert.Equal("Profil 2", Ini("Genel", "enson"));
        Assert.Equal(new[] { "canli db", "canli ayar", "canli kimlik" }, new[] { Dosya("makrobck/Profil 1.db"), Dosya("makrobck/data_Profil 1/settings.cfg"), Dosya("server_idents_Profil 1.txt") });
        Assert.Equal(new[] { "db 2", "ayar 2", "kimlik 2" }, new[] { Dosya("makrobck/backup_client.db"), Dosya("makrobck/data/settings.cfg"), Dosya("server_idents.txt") });
        // dosya_999.txt must be in the saved folder but not in the new live one, so the live
        // folder is replaced, not merged.
        Assert.Equal(new[] { "", null }, new[] { Dosya("makrobck/data_Profil 1/dosya_999.txt"), Dosya("makrobck/data/dosya_999.txt") });
        Assert.Equal(new[] { "sc stop TelreroBackup", "taskkill /IM DraviRenBackend.exe /F", "sc start TelreroBackup" }, File.ReadAllLines(Path.Combine(Stubs, "calls.log")));
    }

    [Fact]
    public void Yedekleme_surerken_gecmez_XP_ve_2003_de_durum_sorulmadan_gecer()
    {
        Service1 servis = new Service1();
        Tik(servis);
        HerZaman("Profil 2");
        // The busy file marks a running backup. The switch must be refused and logged, and no
        // service command issued.
        File.WriteAllText(Path.Combine(Stubs, "busy"), "");
        Tik(servis);
        Assert.Equal("Profil 1", Ini("Genel", "enson"));
        Assert.Null(Dosya("../../stubs/bin/calls.log"));
        Assert.Contains("Profil 1 den Profil 2 ye devam eden yedekleme sebebi ile geçiş yapılamadı.", Dosya("log"));

        // With an XP product name, the same servis must switch without asking about the backup.
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion").SetValue("ProductName", "Windows XP Professional");
        Tik(servis);
        Assert.Equal("Profil 2", Ini("Genel", "enson"));
    }

    [Fact]
    public void Gunu_saati_gelmemis_pasif_ya_da_gecisi_yapilamayan_profile_gecmez()
    {
        HerZaman("Profil 2");
        // DayOfWeek counts Sunday as 0. Adding 6 and taking mod 7 maps Monday to 0; Sunday (0)
        // gives 6, which is pazar.
        Ini("Profil 2", Gunler[((int)DateTime.Now.DayOfWeek + 6) % 7], "False");
        Tik();
        HerZaman("Profil 2");
        // A start hour one past the current hour means the window has not begun.
        Ini("Profil 2", "yedekleme_saatleri_a", (DateTime.Now.Hour + 1).ToString());
        Tik();
        HerZaman("Profil 2");
        Ini("Profil 2", "aktifpasif", "False");
        Tik();
        HerZaman("Profil 2");
        // A folder standing where islem.bat goes is expected to make the switch fail.
        Directory.CreateDirectory(Path.Combine(Klasor, "islem.bat"));
        Tik();
        Directory.Delete(Path.Combine(Klasor, "islem.bat"));
        Assert.Equal("Profil 1", Ini("Genel", "enson"));
        Assert.Null(Dosya("../../stubs/bin/calls.log"));
    }
}

/*
 * xUnit tests that drive Form2 through its controls after logging in with Ortam.Giris. They check
 * the form's state, ayarlar.ini values read through Ortam.Ini, the settings.cfg files written and
 * the command log under Stubs. Private handlers are called by reflection with Cagir, and message
 * boxes are caught and closed with Mesaj. Each test starts from the shipped ayarlar.ini, so
 * expected values come from that file: Profil 1, the 8 to 18 window and the public documents
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DraviRen;
using Xunit;

public class Form2Testleri : Ortam
{
    [Fact]
    public void Profil_degerleri_yuklenir_kaydedilen_deger_profil_degisince_geri_gelir()
    {
        // The shipped Profil 1 has day 5 on, day 6 off, a window from 08:00 to 18 and one folder.
        Form2 form2 = Giris();
        Assert.Equal("Profil 1", form2.cb_profiladi.Text);
        Assert.True(Bul<CheckBox>(form2, "cb_hafta_5").Checked);
        Assert.False(Bul<CheckBox>(form2, "cb_hafta_6").Checked);
        Assert.Equal(18, form2.tb_yedekleme_saatleri_b.Value);
        Assert.Equal("08:00", Bul<Label>(form2, "lbl_yedekleme_saatleri_a").Text);
        Assert.Equal(new[] { @"C:\Users\Public\Documents" }, Ogeler(form2.lst_yedeklenecek_dizinler));

        // 42 is saved before the switch, so it is expected back on return, while the second
        // profile shows its own 100.
        Bul<TextBox>(form2, "txt_artimli_dosya_sayisi").Text = "42";
        form2.btnKaydet.PerformClick();
        form2.cb_profiladi.SelectedIndex = 1;
        Assert.Equal("100", Bul<TextBox>(form2, "txt_artimli_dosya_sayisi").Text);
        Assert.False(Bul<TabControl>(form2, "tabControl1").Enabled);
        form2.cb_profiladi.SelectedIndex = 0;
        Assert.Equal("42", Bul<TextBox>(form2, "txt_artimli_dosya_sayisi").Text);
        Assert.True(Bul<TabControl>(form2, "tabControl1").Enabled);
    }

    [Fact]
    public void Yazilan_baska_profil_adi_Profil_1e_doner()
    {
        Form2 form2 = Giris();
        // Typing a name that is not in the list is expected to reset the text to Profil 1, not to
        // the entry at index 2.
        form2.cb_profiladi.SelectedIndex = 2;
        form2.cb_profiladi.Text = "Profil 9";
        Assert.Equal("Profil 1", form2.cb_profiladi.Text);
    }

    [Fact]
    public void Dizin_eklenir_ayni_adliya_ek_verilir_tekrari_reddedilir_kaldirilir_ve_adlandirilir()
    {
        Form2 form2 = Giris();
        Onemli_Dizinler onemli = new Onemli_Dizinler();
        onemli.Show();
        // Two paths with the same last folder get Belgeler and Belgeler_1. Documents is the name
        // of the shipped folder.
        Cagir(onemli, "yol_ekle", "/srv/a/Belgeler");
        Cagir(onemli, "yol_ekle", "/srv/b/Belgeler");
        Assert.Equal(new[] { "Documents", "Belgeler", "Belgeler_1" }, Ogeler(form2.lst_yedeklenecek_dizin_adi));
        // Adding the same path again must show a message containing mevcut and leave three
        // folders.
        Assert.Contains("mevcut", Mesaj(() => Cagir(onemli, "yol_ekle", "/srv/a/Belgeler")));
        Assert.Equal(3, form2.lst_yedeklenecek_dizinler.Items.Count);

        form2.lst_yedeklenecek_dizin_adi.SelectedIndex = 1;
        Bul<TextBox>(form2, "txt_yedeklenecek_dizin_adi").Text = "Arsiv";
        // The rename goes through the KeyUp handler and then an Enter KeyPress, both called with a
        // null sender. Arsiv must then replace the name at index 1.
        Cagir(form2, "txt_yedeklenecek_dizin_adi_KeyUp", null, new KeyEventArgs(Keys.V));
        Cagir(form2, "txt_yedeklenecek_dizin_adi_KeyPress", null, new KeyPressEventArgs('\r'));
        Assert.Equal(new[] { "Documents", "Arsiv", "Belgeler_1" }, Ogeler(form2.lst_yedeklenecek_dizin_adi));

        // Index 0 is removed twice: first the shipped folder, then /srv/a/Belgeler. A third
        // removal must be refused with a message containing En az 1.
        form2.lst_yedeklenecek_dizinler.SelectedIndex = 0;
        Bul<Button>(form2, "btn_Dizin_Kaldir").PerformClick();
        form2.lst_yedeklenecek_dizinler.SelectedIndex = 0;
        Bul<Button>(form2, "btn_Dizin_Kaldir").PerformClick();
        Assert.Equal(new[] { "/srv/b/Belgeler" }, Ogeler(form2.lst_yedeklenecek_dizinler));
        Assert.Contains("En az 1", Mesaj(() => Bul<Button>(form2, "btn_Dizin_Kaldir").PerformClick()));
        Assert.Single(form2.lst_yedeklenecek_dizinler.Items);
    }

    [Fact]
    public void Onemli_dizinler_klasorlerini_bir_kez_ekler()
    {
        // One folder is under local app data, built with Path.Combine; the other is under roaming
        // app data, built by concatenation. The expected list uses these same strings.
        string outlook = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook");
        string nk2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Outlook";
        Directory.CreateDirectory(nk2);
        // Only the roaming folder exists yet, so btn_outlook_ekle is expected to add nothing.
        Form2 form2 = Giris();
        Onemli_Dizinler onemli = new Onemli_Dizinler();
        onemli.Show();
        onemli.btn_outlook_ekle.PerformClick();
        Assert.Single(form2.lst_yedeklenecek_dizinler.Items);

        // Getirr now finds two data files in one folder; the folder must still be added only once.
        Directory.CreateDirectory(outlook);
        File.WriteAllText(Path.Combine(outlook, "posta.pst"), "");
        File.WriteAllText(Path.Combine(outlook, "arsiv.ost"), "");
        foreach (Button buton in new[] { onemli.btn_masaustu_ekle, onemli.btn_belgelerim_ekle, onemli.btn_outlook_nk2_ekle })
            buton.PerformClick();
        onemli = new Onemli_Dizinler();
        onemli.Show();
        onemli.btn_outlook_ekle.PerformClick();
        // The folders are deleted before the asserts so that a failing assert does not leave them
        // behind.
        Directory.Delete(outlook, true);
        Directory.Delete(nk2, true);

        // Expected order: shipped folder, desktop, documents, the roaming folder, then the local
        // folder once.
        Assert.Equal(new[] { @"C:\Users\Public\Documents", Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), nk2, outlook }, Ogeler(form2.lst_yedeklenecek_dizinler));
        // Both mail folders end in Outlook, so the second gets the _1 suffix, like Belgeler_1
        // above.
        Assert.Equal("Outlook_1", Ogeler(form2.lst_yedeklenecek_dizin_adi).Last());
    }

    [Fact]
    public void Dislanacak_desen_diyalogla_eklenir_kaydedilir_bos_desen_eklenmez()
    {
        Form2 form2 = Giris();
        dislanacak_dosya_dizin diyalog = new dislanacak_dosya_dizin();
        diyalog.Show();
        Bul<TextBox>(diyalog, "txt_dosya_dizin").Text = "*.tmp";
        Bul<Button>(diyalog, "btn_ekle").PerformClick();
        // A pattern of only a space is trimmed to empty by btn_ekle_Click and not added.
        Bul<TextBox>(diyalog, "txt_dosya_dizin").Text = " ";
        Bul<Button>(diyalog, "btn_ekle").PerformClick();
        diyalog.Dispose();
        form2.btnKaydet.PerformClick();

        // The combo box's first item is empty, so joining "" and "*.tmp" with ';' gives ";*.tmp".
        Assert.Equal(";*.tmp", Ini("Profil 1", "dislanacak_dosya_dizin"));
        // Switching away and back must split the stored string into the same two items.
        form2.cb_profiladi.SelectedIndex = 1;
        form2.cb_profiladi.SelectedIndex = 0;
        Assert.Equal(new object[] { "", "*.tmp" }, form2.cb_dislanacak_dosya_dizin.Items.Cast<object>());
    }

    [Fact]
    public void Saatler_hh00_gosterilir_diger_aktif_profille_cakisma_uyarilir()
    {
        // Profil 2 becomes active from 10 to 20, which overlaps Profil 1's shipped 8 to 18, so the
        // warning is expected at login.
        Ini("Profil 2", "aktifpasif", "True");
        Ini("Profil 2", "yedekleme_saatleri_a", "10");
        Ini("Profil 2", "yedekleme_saatleri_b", "20");
        Form2 form2 = Giris();
        Label uyari = Bul<Label>(form2, "lbl_uyari");
        Assert.Equal("Yedekleme Profil 2 ile çakışıyor.", uyari.Text);

        // Setting Value does not raise Scroll, so the handlers are called by hand to update the
        // labels and the check.
        form2.tb_yedekleme_saatleri_a.Value = 0;
        Cagir(form2, "tb_yedekleme_saatleri_a_Scroll", null, EventArgs.Empty);
        form2.tb_yedekleme_saatleri_b.Value = 9;
        Cagir(form2, "tb_yedekleme_saatleri_b_Scroll", null, EventArgs.Empty);
        // Hours show as hh:00: 0 gives 00:00 and 9 gives 09:00. A window from 0 to 9 ends before
        // Profil 2's 10, so the warning clears.
        Assert.Equal("00:00 09:00", Bul<Label>(form2, "lbl_yedekleme_saatleri_a").Text + " " + Bul<Label>(form2, "lbl_yedekleme_saatleri_b").Text);
        Assert.Equal("", uyari.Text);

        // A window from 0 to 12 would overlap 10 to 20, but Profil 2 is now passive. The form must
        // notice this in ayarlar.ini without a reload.
        Ini("Profil 2", "aktifpasif", "False");
        form2.tb_yedekleme_saatleri_b.Value = 12;
        Cagir(form2, "tb_yedekleme_saatleri_b_Scroll", null, EventArgs.Empty);
        Assert.Equal("", uyari.Text);
    }

    [Fact]
    public void Imaj_yedek_acilir_surucu_secilir_kaldirilir_ve_kaydedilir()
    {
        Form2 form2 = Giris();
        GroupBox grup = Bul<GroupBox>(form2, "groupBox_imaj_yedek");
        ComboBox secilenler = Bul<ComboBox>(form2, "cb_imaj_alinacak_suruculer");
        ListBox suruculer = Bul<ListBox>(form2, "lst_suruculer");
        // The image group is expected to stay disabled until its checkbox is ticked.
        Assert.False(grup.Enabled);
        Bul<CheckBox>(form2, "cb_imaj_yedek_aktif_pasif").Checked = true;
        Assert.True(grup.Enabled);

        // Pressing select twice with the same drive must add it once, after the shipped C.
        suruculer.SelectedIndex = 0;
        Bul<Button>(form2, "btn_surucu_sec").PerformClick();
        Bul<Button>(form2, "btn_surucu_sec").PerformClick();
        Assert.Equal(new[] { "C", suruculer.SelectedItem }, secilenler.Items.Cast<object>());
        secilenler.SelectedIndex = 0;
        Bul<Button>(form2, "btn_surucuyu_kaldir").PerformClick();
        Assert.Equal(new[] { suruculer.SelectedItem }, secilenler.Items.Cast<object>());
        Bul<ComboBox>(form2, "cb_imaj_tam_yedek_sikligi").Text = "14";
        Bul<ComboBox>(form2, "cb_imaj_tam_yedek_sayisi").Text = "4";
        form2.btnKaydet.PerformClick();

        Assert.Equal("True " + suruculer.SelectedItem + " 4", Ini("Profil 1", "imaj_yedek_aktifpasif") + " " + Ini("Profil 1", "suruculer") + " " + Ini("Profil 1", "imaj_tam_yedek_sayisi"));
        // A full image frequency of 14 days is written in seconds: 14 × 86400 = 1209600.
        Assert.Contains("update_freq_image_full=1209600", File.ReadAllLines(Path.Combine(Klasor, "makrobck/data_Profil 1/settings.cfg")));
    }

    [Fact]
    public void Genel_ayarlar_kaydedilir_sunucu_sifresi_sifreli_yazilir_ve_geri_gelir()
    {
        // The expected computer name is the host's DNS name as resolved through Dns.
        string bilgisayar = Dns.GetHostEntry(Dns.GetHostName()).HostName;
        Form2 form2 = Giris();
        TextBox ad = Bul<TextBox>(form2, "txt_bilgisayaradi");
        TextBox lan = Bul<TextBox>(form2, "txt_lan_yedekleme_hizi");
        Assert.Equal(bilgisayar, ad.Text);
        ad.Text = "ofis";
        // On the second tab the button must restore the DNS name over the typed ofis.
        Bul<TabControl>(form2, "tabControl1").SelectedIndex = 1;
        Bul<Button>(form2, "btn_bilgisayar_adini_getir").PerformClick();
        Assert.Equal(bilgisayar, ad.Text);
        // An emptied LAN speed box is expected to turn into -.
        lan.Text = "";
        Assert.Equal("-", lan.Text);

        lan.Text = "1000";
        Bul<CheckBox>(form2, "cb_internet_uzerinden_yedekleme_aktifpasif").Checked = true;
        Assert.True(Bul<GroupBox>(form2, "gb_internet").Enabled);
        Bul<TextBox>(form2, "txt_internet_sunucu_adi_ip").Text = "yedek.example";
        Bul<TextBox>(form2, "txt_internet_sunucu_sifresi").Text = "gizli";
        Bul<TextBox>(form2, "txt_server_key").Text = "anahtar";
        form2.btnKaydet.PerformClick();
        // The server password must be stored, but its plain text must not appear anywhere in
        // ayarlar.ini.
        Assert.NotEqual("", Ini("Profil 1", "internet_sunucu_sifresi"));
        Assert.DoesNotContain("gizli", File.ReadAllText(Path.Combine(Klasor, "ayarlar.ini")));

        form2.cb_profiladi.SelectedIndex = 1;
        Assert.Equal("", Bul<TextBox>(form2, "txt_internet_sunucu_sifresi").Text);
        form2.cb_profiladi.SelectedIndex = 0;
        Assert.Equal("gizli", Bul<TextBox>(form2, "txt_internet_sunucu_sifresi").Text);
        Assert.Equal("anahtar", Bul<TextBox>(form2, "txt_server_key").Text);
        string[] cfg = File.ReadAllLines(Path.Combine(Klasor, "makrobck/data_Profil 1/settings.cfg"));
        // settings.cfg does hold the password in plain text. The typed LAN speed 1000 becomes
        // 128000, that is 1000 × 128. The untouched internet speed becomes -1.
        Assert.Superset(new[] { "internet_authkey=gizli", "internet_server=yedek.example", "local_speed=128000", "internet_speed=-1", "internet_mode_enabled=true" }.ToHashSet(), cfg.ToHashSet());
    }

    [Fact]
    public void Ingilizce_metinler_ayarlardan_gelir_giriste_de()
    {
        Form2 form2 = Giris();
        // Index 1 of the language box is English, and the texts are expected to change at once.
        form2.cb_dil.SelectedIndex = 1;
        Assert.Equal("Settings Save Settings Monday", form2.Text + " " + form2.btnKaydet.Text + " " + Bul<CheckBox>(form2, "cb_hafta_1").Text);
        // The password dialog opened from the menu must be in English too.
        Alan<ToolStripMenuItem>(form2, "tsm_giris_sifresi").PerformClick();
        Assert.Equal("Login Password", Bul<Label>(Application.OpenForms["frm_Sifre_Degistir"], "lbl_client_sifresi").Text);
        // Saving stores the language, so a new login gate shows its warning in English.
        form2.btnKaydet.PerformClick();

        frm_Sifre_Girisi giris = new frm_Sifre_Girisi();
        giris.Show();
        Assert.Equal("Please enter your password !", Bul<Label>(giris, "lbl_sifre_uyari").Text);
    }

    [Fact]
    public void Kaydet_settings_cfg_yazar_etkin_profili_servise_gonderir()
    {
        Form2 form2 = Giris();
        // The value 1.5 is refused with a message. Nothing is sent to the service, so calls.log
        // must not exist.
        Bul<TextBox>(form2, "txt_lan_yedekleme_hizi").Text = "1.5";
        Assert.NotNull(Mesaj(() => form2.btnKaydet.PerformClick()));
        Assert.False(File.Exists(Path.Combine(Stubs, "calls.log")));
        Bul<TextBox>(form2, "txt_lan_yedekleme_hizi").Text = "-";

        // Ticked days: Monday, Tuesday and Thursday.
        Gunler(form2, true, true, false, true, false, false, false);
        Bul<ComboBox>(form2, "cb_artimli_yedek_sikligi").Text = "6";
        Bul<TextBox>(form2, "txt_server_key").Text = "anahtar 1";
        // A thousand files in the profile's data folder must not make the save hang; Biter turns a
        // hang into a failure.
        Bin_dosya("makrobck/data_Profil 1");
        Assert.True(Biter(() => form2.btnKaydet.PerformClick()));

        string[] cfg = File.ReadAllLines(Path.Combine(Klasor, "makrobck/data_Profil 1/settings.cfg"));
        // Windows are days/hours, Thursday first: 4-4 alone, then Monday to Tuesday as 1-2. 21600
        // is the 6-hour frequency × 3600, and 604800 is 7 days. The image value is negative here,
        // with image backup left off.
        Assert.Superset(new[] { "backup_window_incr_file=4-4/8-18;1-2/8-18;", "update_freq_incr=21600", "update_freq_full=604800", "update_freq_image_full=-604800" }.ToHashSet(), cfg.ToHashSet());
        // Saving the profile in use must stop the service, kill the backend, then start the
        // service, in this order.
        Assert.Equal(new[] { "sc stop TelreroBackup", "taskkill /IM DraviRenBackend.exe /F", "sc start TelreroBackup" }, File.ReadAllLines(Path.Combine(Stubs, "calls.log")));
        // The profile's database and settings must be copied to the live names, and the server key
        // written out.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Klasor, "makrobck/Profil 1.db")), File.ReadAllBytes(Path.Combine(Klasor, "makrobck/backup_client.db")));
        Assert.Equal(cfg, File.ReadAllLines(Path.Combine(Klasor, "makrobck/data/settings.cfg")));
        Assert.Equal("anahtar 1", File.ReadAllText(Path.Combine(Klasor, "server_idents.txt")));

        // For Profil 2, which is not in use, only its own settings.cfg is written, so calls.log
        // keeps three lines. Monday alone and Saturday to Sunday give 1-1 and 6-7.
        form2.cb_profiladi.SelectedIndex = 1;
        Gunler(form2, true, false, false, false, false, true, true);
        form2.btnKaydet.PerformClick();
        Assert.Contains("backup_window_full_image=1-1/8-18;6-7/8-18", File.ReadAllLines(Path.Combine(Klasor, "makrobck/data_Profil 2/settings.cfg")));
        Assert.Equal(3, File.ReadAllLines(Path.Combine(Stubs, "calls.log")).Length);
    }

    /// <summary>
    /// The seven flags go in order to cb_hafta_1 (Monday) through cb_hafta_7.
    /// </summary>
    static void Gunler(Form2 form2, params bool[] gunler)
    {
        for (int i = 0; i < 7; i++)
            Bul<CheckBox>(form2, "cb_hafta_" + (i + 1)).Checked = gunler[i];
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DraviRen;
using Xunit;

public class Form2Testleri : Ortam
{
    [Fact]
    public void Profil_degerleri_yuklenir_kaydedilen_deger_profil_degisince_geri_gelir()
    {
        Form2 form2 = Giris();
        Assert.Equal("Profil 1", form2.cb_profiladi.Text);
        Assert.True(Bul<CheckBox>(form2, "cb_hafta_5").Checked);
        Assert.False(Bul<CheckBox>(form2, "cb_hafta_6").Checked);
        Assert.Equal(18, form2.tb_yedekleme_saatleri_b.Value);
        Assert.Equal("08:00", Bul<Label>(form2, "lbl_yedekleme_saatleri_a").Text);
        Assert.Equal(new[] { @"C:\Users\Public\Documents" }, Ogeler(form2.lst_yedeklenecek_dizinler));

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
        Cagir(onemli, "yol_ekle", "/srv/a/Belgeler");
        Cagir(onemli, "yol_ekle", "/srv/b/Belgeler");
        Assert.Equal(new[] { "Documents", "Belgeler", "Belgeler_1" }, Ogeler(form2.lst_yedeklenecek_dizin_adi));
        Assert.Contains("mevcut", Mesaj(() => Cagir(onemli, "yol_ekle", "/srv/a/Belgeler")));
        Assert.Equal(3, form2.lst_yedeklenecek_dizinler.Items.Count);

        form2.lst_yedeklenecek_dizin_adi.SelectedIndex = 1;
        Bul<TextBox>(form2, "txt_yedeklenecek_dizin_adi").Text = "Arsiv";
        Cagir(form2, "txt_yedeklenecek_dizin_adi_KeyUp", null, new KeyEventArgs(Keys.V));
        Cagir(form2, "txt_yedeklenecek_dizin_adi_KeyPress", null, new KeyPressEventArgs('\r'));
        Assert.Equal(new[] { "Documents", "Arsiv", "Belgeler_1" }, Ogeler(form2.lst_yedeklenecek_dizin_adi));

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
        string outlook = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook");
        string nk2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Outlook";
        Directory.CreateDirectory(nk2);
        Form2 form2 = Giris();
        Onemli_Dizinler onemli = new Onemli_Dizinler();
        onemli.Show();
        onemli.btn_outlook_ekle.PerformClick();
        Assert.Single(form2.lst_yedeklenecek_dizinler.Items);

        Directory.CreateDirectory(outlook);
        File.WriteAllText(Path.Combine(outlook, "posta.pst"), "");
        File.WriteAllText(Path.Combine(outlook, "arsiv.ost"), "");
        foreach (Button buton in new[] { onemli.btn_masaustu_ekle, onemli.btn_belgelerim_ekle, onemli.btn_outlook_nk2_ekle })
            buton.PerformClick();
        onemli = new Onemli_Dizinler();
        onemli.Show();
        onemli.btn_outlook_ekle.PerformClick();
        Directory.Delete(outlook, true);
        Directory.Delete(nk2, true);

        Assert.Equal(new[] { @"C:\Users\Public\Documents", Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), nk2, outlook }, Ogeler(form2.lst_yedeklenecek_dizinler));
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
        Bul<TextBox>(diyalog, "txt_dosya_dizin").Text = " ";
        Bul<Button>(diyalog, "btn_ekle").PerformClick();
        diyalog.Dispose();
        form2.btnKaydet.PerformClick();

        Assert.Equal(";*.tmp", Ini("Profil 1", "dislanacak_dosya_dizin"));
        form2.cb_profiladi.SelectedIndex = 1;
        form2.cb_profiladi.SelectedIndex = 0;
        Assert.Equal(new object[] { "", "*.tmp" }, form2.cb_dislanacak_dosya_dizin.Items.Cast<object>());
    }
}

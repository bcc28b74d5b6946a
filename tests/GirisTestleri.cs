/*
 * Login gate tests. The shipped password opens Form2, and a wrong one clears the box. A password
 * changed from the menu replaces the default, and an older EncryptString value still logs in.
 */
using System.Windows.Forms;
using DraviRen;
using Microsoft.Win32;
using Xunit;

public class GirisTestleri : Ortam
{
    [Fact]
    public void Varsayilan_sifre_Form2yi_acar_yanlis_sifre_kutuyu_temizler()
    {
        frm_Sifre_Girisi giris = new frm_Sifre_Girisi();
        giris.Show();
        // A wrong password must keep Form2 closed, empty the box and start timer1.
        Bul<TextBox>(giris, "txt_sifre").Text = "124";
        Bul<Button>(giris, "btn_tamam").PerformClick();

        Assert.Null(Application.OpenForms["Form2"]);
        Assert.Equal("", Bul<TextBox>(giris, "txt_sifre").Text);
        Assert.True(Alan<Timer>(giris, "timer1").Enabled);

        Bul<TextBox>(giris, "txt_sifre").Text = "123";
        Bul<Button>(giris, "btn_tamam").PerformClick();
        Assert.NotNull(Application.OpenForms["Form2"]);
        Assert.False(Alan<Timer>(giris, "timer1").Enabled);
        Application.OpenForms["Form2"].Close();
        // Closing Form2 is expected to dispose the gate as well.
        Assert.True(giris.IsDisposed);
    }

    [Fact]
    public void Degistirilen_sifre_sifreli_saklanir_ve_girisi_acar()
    {
        Form2 form2 = Giris();
        Alan<ToolStripMenuItem>(form2, "tsm_giris_sifresi").PerformClick();
        Form degistir = Application.OpenForms["frm_Sifre_Degistir"];
        Button buton = Bul<Button>(degistir, "btn_client_sifresi_degistir");
        Assert.False(buton.Visible);
        Bul<TextBox>(degistir, "txt_client_sifresi").Text = "yeni sifre";
        Assert.True(buton.Visible);
        buton.PerformClick();
        string kayitli = (string)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients").GetValue("key");
        // Pressing twice with the same text must store a different value each time, since
        // HashString draws a new salt.
        buton.PerformClick();

        Assert.DoesNotContain("yeni", kayitli);
        Assert.NotEqual(kayitli, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients").GetValue("key"));
        Assert.Null(Giris("123"));
        Assert.NotNull(Giris("yeni sifre"));

        // Encrypt is internal, so reflection is used to build the older encrypted form with the
        // key makrobackup.
        object eski = typeof(Form2).Assembly.GetType("DraviRen.Encrypt").GetMethod("EncryptString").Invoke(null, new object[] { "eski", "makrobackup" });
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients").SetValue("key", eski);
        Assert.NotNull(Giris("eski"));
    }
}

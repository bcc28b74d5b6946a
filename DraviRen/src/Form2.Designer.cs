namespace DraviRen
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox_imaj_yedek = new System.Windows.Forms.GroupBox();
            this.lbl_gun3 = new System.Windows.Forms.Label();
            this.lbl_gun2 = new System.Windows.Forms.Label();
            this.btn_surucuyu_kaldir = new System.Windows.Forms.Button();
            this.btn_surucu_sec = new System.Windows.Forms.Button();
            this.lst_suruculer = new System.Windows.Forms.ListBox();
            this.cb_imaj_tam_yedek_sayisi = new System.Windows.Forms.ComboBox();
            this.cb_imaj_artimli_yedek_sayisi = new System.Windows.Forms.ComboBox();
            this.cb_imaj_tam_yedek_sikligi = new System.Windows.Forms.ComboBox();
            this.cb_imaj_artimli_yedek_sikligi = new System.Windows.Forms.ComboBox();
            this.cb_imaj_alinacak_suruculer = new System.Windows.Forms.ComboBox();
            this.lbl_imaj_alinacak_suruculer = new System.Windows.Forms.Label();
            this.lbl_imaj_yedek_sayisi = new System.Windows.Forms.Label();
            this.lbl_imaj_artimli_yedek_sayisi = new System.Windows.Forms.Label();
            this.lbl_imaj_tam_yedek_sikligi = new System.Windows.Forms.Label();
            this.lbl_imaj_artimli_yedek_sikligi = new System.Windows.Forms.Label();
            this.groupBox_dosya_yedek = new System.Windows.Forms.GroupBox();
            this.lst_yedeklenecek_dizin_adi = new System.Windows.Forms.ListBox();
            this.lbl_bitis_saati = new System.Windows.Forms.Label();
            this.lbl_baslangic_saati = new System.Windows.Forms.Label();
            this.lbl_uyari = new System.Windows.Forms.Label();
            this.lbl_gun1 = new System.Windows.Forms.Label();
            this.lbl_saat = new System.Windows.Forms.Label();
            this.txt_sonuc = new System.Windows.Forms.TextBox();
            this.lbl_yedeklenecek_dosya_dizin_ = new System.Windows.Forms.Label();
            this.lbl_dislanacak_dosya_dizin_ = new System.Windows.Forms.Label();
            this.btn_onemli_dizinleri_ekle = new System.Windows.Forms.Button();
            this.btn_Dizin_Ekle = new System.Windows.Forms.Button();
            this.btn_Dizin_Kaldir = new System.Windows.Forms.Button();
            this.cb_yedeklenecek_dosya_dizin = new System.Windows.Forms.ComboBox();
            this.cb_dislanacak_dosya_dizin = new System.Windows.Forms.ComboBox();
            this.txt_tam_dosya_sayisi = new System.Windows.Forms.TextBox();
            this.txt_artimli_dosya_sayisi = new System.Windows.Forms.TextBox();
            this.cb_tam_dosya_yedek_sikligi = new System.Windows.Forms.ComboBox();
            this.cb_artimli_yedek_sikligi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_yedekleme_saatleri_b = new System.Windows.Forms.Label();
            this.lbl_yedekleme_saatleri_a = new System.Windows.Forms.Label();
            this.lst_yedeklenecek_dizinler = new System.Windows.Forms.ListBox();
            this.tb_yedekleme_saatleri_b = new System.Windows.Forms.TrackBar();
            this.tb_yedekleme_saatleri_a = new System.Windows.Forms.TrackBar();
            this.cb_hafta_7 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_6 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_5 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_4 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_3 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_2 = new System.Windows.Forms.CheckBox();
            this.cb_hafta_1 = new System.Windows.Forms.CheckBox();
            this.lbl_yedeklenecek_dosya_dizin = new System.Windows.Forms.Label();
            this.lbl_dislanacak_dosya_dizin = new System.Windows.Forms.Label();
            this.lbl_tam_dosya_sayisi = new System.Windows.Forms.Label();
            this.lbl_artimli_dosya_yedek_sayisi = new System.Windows.Forms.Label();
            this.lbl_tam_dosya_yedek_sikligi = new System.Windows.Forms.Label();
            this.lbl_artimli_yedek_sikligi = new System.Windows.Forms.Label();
            this.lbl_yedekleme_dizinleri = new System.Windows.Forms.Label();
            this.lbl_yedekleme_saatleri = new System.Windows.Forms.Label();
            this.lbl_yedekleme_gunleri = new System.Windows.Forms.Label();
            this.cb_imaj_yedek_aktif_pasif = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_server_key = new System.Windows.Forms.TextBox();
            this.lbl_server_key = new System.Windows.Forms.Label();
            this.txt_lan_yedekleme_hizi = new System.Windows.Forms.TextBox();
            this.lbl_yedekleme_hizi = new System.Windows.Forms.Label();
            this.gb_internet = new System.Windows.Forms.GroupBox();
            this.lbl_kbits = new System.Windows.Forms.Label();
            this.lbl_internet_sunucu_adi_ip = new System.Windows.Forms.Label();
            this.lbl_internet_bildirim_yazisi = new System.Windows.Forms.Label();
            this.lbl_internet_uzerinden_imaj_yedekleme = new System.Windows.Forms.Label();
            this.txt_internet_yedekleme_hizi = new System.Windows.Forms.TextBox();
            this.lbl_internet_uzerinden_dosya_yedekleme = new System.Windows.Forms.Label();
            this.txt_internet_sunucu_sifresi = new System.Windows.Forms.TextBox();
            this.lbl_internet_sunucu_sifresi = new System.Windows.Forms.Label();
            this.txt_internet_sunucu_adi_ip = new System.Windows.Forms.TextBox();
            this.lbl_maks_internet_yedekleme_hizi = new System.Windows.Forms.Label();
            this.cb_internet_dosya_yedekleme = new System.Windows.Forms.CheckBox();
            this.cb_internet_imaj_yedekleme = new System.Windows.Forms.CheckBox();
            this.cb_internet_uzerinden_yedekleme_aktifpasif = new System.Windows.Forms.CheckBox();
            this.btn_bilgisayar_adini_getir = new System.Windows.Forms.Button();
            this.txt_bilgisayaradi = new System.Windows.Forms.TextBox();
            this.lbl_internet_uzerinden_yedekleme = new System.Windows.Forms.Label();
            this.lbl_bilgisayaradi = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cb_profil_aktifpasif = new System.Windows.Forms.CheckBox();
            this.cb_profiladi = new System.Windows.Forms.ComboBox();
            this.cb_dil = new System.Windows.Forms.ComboBox();
            this.lbl_profiladi = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm_ayarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_giris_sifresi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_bilgisayari_kapat = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_yedeklenecek_dizin_adi = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_imaj_yedek.SuspendLayout();
            this.groupBox_dosya_yedek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_yedekleme_saatleri_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_yedekleme_saatleri_a)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb_internet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 82);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(641, 577);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.groupBox_imaj_yedek);
            this.tabPage1.Controls.Add(this.groupBox_dosya_yedek);
            this.tabPage1.Controls.Add(this.cb_imaj_yedek_aktif_pasif);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(633, 551);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Yedekleme Ayarları";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // groupBox_imaj_yedek
            // 
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_gun3);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_gun2);
            this.groupBox_imaj_yedek.Controls.Add(this.btn_surucuyu_kaldir);
            this.groupBox_imaj_yedek.Controls.Add(this.btn_surucu_sec);
            this.groupBox_imaj_yedek.Controls.Add(this.lst_suruculer);
            this.groupBox_imaj_yedek.Controls.Add(this.cb_imaj_tam_yedek_sayisi);
            this.groupBox_imaj_yedek.Controls.Add(this.cb_imaj_artimli_yedek_sayisi);
            this.groupBox_imaj_yedek.Controls.Add(this.cb_imaj_tam_yedek_sikligi);
            this.groupBox_imaj_yedek.Controls.Add(this.cb_imaj_artimli_yedek_sikligi);
            this.groupBox_imaj_yedek.Controls.Add(this.cb_imaj_alinacak_suruculer);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_imaj_alinacak_suruculer);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_imaj_yedek_sayisi);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_imaj_artimli_yedek_sayisi);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_imaj_tam_yedek_sikligi);
            this.groupBox_imaj_yedek.Controls.Add(this.lbl_imaj_artimli_yedek_sikligi);
            this.groupBox_imaj_yedek.Location = new System.Drawing.Point(3, 393);
            this.groupBox_imaj_yedek.Name = "groupBox_imaj_yedek";
            this.groupBox_imaj_yedek.Size = new System.Drawing.Size(627, 154);
            this.groupBox_imaj_yedek.TabIndex = 1;
            this.groupBox_imaj_yedek.TabStop = false;
            this.groupBox_imaj_yedek.Text = "İmaj Yedek";
            // 
            // lbl_gun3
            // 
            this.lbl_gun3.AutoSize = true;
            this.lbl_gun3.Location = new System.Drawing.Point(276, 49);
            this.lbl_gun3.Name = "lbl_gun3";
            this.lbl_gun3.Size = new System.Drawing.Size(27, 13);
            this.lbl_gun3.TabIndex = 22;
            this.lbl_gun3.Text = "Gün";
            // 
            // lbl_gun2
            // 
            this.lbl_gun2.AutoSize = true;
            this.lbl_gun2.Location = new System.Drawing.Point(276, 21);
            this.lbl_gun2.Name = "lbl_gun2";
            this.lbl_gun2.Size = new System.Drawing.Size(27, 13);
            this.lbl_gun2.TabIndex = 21;
            this.lbl_gun2.Text = "Gün";
            // 
            // btn_surucuyu_kaldir
            // 
            this.btn_surucuyu_kaldir.Location = new System.Drawing.Point(327, 125);
            this.btn_surucuyu_kaldir.Name = "btn_surucuyu_kaldir";
            this.btn_surucuyu_kaldir.Size = new System.Drawing.Size(64, 23);
            this.btn_surucuyu_kaldir.TabIndex = 16;
            this.btn_surucuyu_kaldir.Text = "Kaldır";
            this.btn_surucuyu_kaldir.UseVisualStyleBackColor = true;
            this.btn_surucuyu_kaldir.Click += new System.EventHandler(this.btn_surucuyu_kaldir_Click);
            // 
            // btn_surucu_sec
            // 
            this.btn_surucu_sec.Location = new System.Drawing.Point(412, 125);
            this.btn_surucu_sec.Name = "btn_surucu_sec";
            this.btn_surucu_sec.Size = new System.Drawing.Size(120, 23);
            this.btn_surucu_sec.TabIndex = 15;
            this.btn_surucu_sec.Text = "Seç";
            this.btn_surucu_sec.UseVisualStyleBackColor = true;
            this.btn_surucu_sec.Click += new System.EventHandler(this.btn_surucu_sec_Click);
            // 
            // lst_suruculer
            // 
            this.lst_suruculer.FormattingEnabled = true;
            this.lst_suruculer.Location = new System.Drawing.Point(412, 18);
            this.lst_suruculer.Name = "lst_suruculer";
            this.lst_suruculer.Size = new System.Drawing.Size(120, 95);
            this.lst_suruculer.TabIndex = 14;
            // 
            // cb_imaj_tam_yedek_sayisi
            // 
            this.cb_imaj_tam_yedek_sayisi.FormattingEnabled = true;
            this.cb_imaj_tam_yedek_sayisi.Location = new System.Drawing.Point(200, 100);
            this.cb_imaj_tam_yedek_sayisi.Name = "cb_imaj_tam_yedek_sayisi";
            this.cb_imaj_tam_yedek_sayisi.Size = new System.Drawing.Size(121, 21);
            this.cb_imaj_tam_yedek_sayisi.TabIndex = 13;
            this.cb_imaj_tam_yedek_sayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_imaj_tam_yedek_sayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_imaj_artimli_yedek_sayisi
            // 
            this.cb_imaj_artimli_yedek_sayisi.FormattingEnabled = true;
            this.cb_imaj_artimli_yedek_sayisi.Location = new System.Drawing.Point(200, 73);
            this.cb_imaj_artimli_yedek_sayisi.Name = "cb_imaj_artimli_yedek_sayisi";
            this.cb_imaj_artimli_yedek_sayisi.Size = new System.Drawing.Size(121, 21);
            this.cb_imaj_artimli_yedek_sayisi.TabIndex = 13;
            this.cb_imaj_artimli_yedek_sayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_imaj_artimli_yedek_sayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_imaj_tam_yedek_sikligi
            // 
            this.cb_imaj_tam_yedek_sikligi.FormattingEnabled = true;
            this.cb_imaj_tam_yedek_sikligi.Location = new System.Drawing.Point(200, 46);
            this.cb_imaj_tam_yedek_sikligi.Name = "cb_imaj_tam_yedek_sikligi";
            this.cb_imaj_tam_yedek_sikligi.Size = new System.Drawing.Size(70, 21);
            this.cb_imaj_tam_yedek_sikligi.TabIndex = 13;
            this.cb_imaj_tam_yedek_sikligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_imaj_tam_yedek_sikligi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_imaj_artimli_yedek_sikligi
            // 
            this.cb_imaj_artimli_yedek_sikligi.FormattingEnabled = true;
            this.cb_imaj_artimli_yedek_sikligi.Location = new System.Drawing.Point(200, 18);
            this.cb_imaj_artimli_yedek_sikligi.Name = "cb_imaj_artimli_yedek_sikligi";
            this.cb_imaj_artimli_yedek_sikligi.Size = new System.Drawing.Size(70, 21);
            this.cb_imaj_artimli_yedek_sikligi.TabIndex = 13;
            this.cb_imaj_artimli_yedek_sikligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_imaj_artimli_yedek_sikligi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_imaj_alinacak_suruculer
            // 
            this.cb_imaj_alinacak_suruculer.FormattingEnabled = true;
            this.cb_imaj_alinacak_suruculer.Location = new System.Drawing.Point(200, 127);
            this.cb_imaj_alinacak_suruculer.Name = "cb_imaj_alinacak_suruculer";
            this.cb_imaj_alinacak_suruculer.Size = new System.Drawing.Size(121, 21);
            this.cb_imaj_alinacak_suruculer.TabIndex = 13;
            this.cb_imaj_alinacak_suruculer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            // 
            // lbl_imaj_alinacak_suruculer
            // 
            this.lbl_imaj_alinacak_suruculer.AutoSize = true;
            this.lbl_imaj_alinacak_suruculer.Location = new System.Drawing.Point(8, 130);
            this.lbl_imaj_alinacak_suruculer.Name = "lbl_imaj_alinacak_suruculer";
            this.lbl_imaj_alinacak_suruculer.Size = new System.Drawing.Size(124, 13);
            this.lbl_imaj_alinacak_suruculer.TabIndex = 12;
            this.lbl_imaj_alinacak_suruculer.Text = "İmaj Alınacak Sürücüler :";
            // 
            // lbl_imaj_yedek_sayisi
            // 
            this.lbl_imaj_yedek_sayisi.AutoSize = true;
            this.lbl_imaj_yedek_sayisi.Location = new System.Drawing.Point(8, 103);
            this.lbl_imaj_yedek_sayisi.Name = "lbl_imaj_yedek_sayisi";
            this.lbl_imaj_yedek_sayisi.Size = new System.Drawing.Size(120, 13);
            this.lbl_imaj_yedek_sayisi.TabIndex = 12;
            this.lbl_imaj_yedek_sayisi.Text = "Tam İmaj Yedek Sayısı :";
            // 
            // lbl_imaj_artimli_yedek_sayisi
            // 
            this.lbl_imaj_artimli_yedek_sayisi.AutoSize = true;
            this.lbl_imaj_artimli_yedek_sayisi.Location = new System.Drawing.Point(8, 76);
            this.lbl_imaj_artimli_yedek_sayisi.Name = "lbl_imaj_artimli_yedek_sayisi";
            this.lbl_imaj_artimli_yedek_sayisi.Size = new System.Drawing.Size(126, 13);
            this.lbl_imaj_artimli_yedek_sayisi.TabIndex = 12;
            this.lbl_imaj_artimli_yedek_sayisi.Text = "Artımlı İmaj Yedek Sayısı :";
            // 
            // lbl_imaj_tam_yedek_sikligi
            // 
            this.lbl_imaj_tam_yedek_sikligi.AutoSize = true;
            this.lbl_imaj_tam_yedek_sikligi.Location = new System.Drawing.Point(8, 49);
            this.lbl_imaj_tam_yedek_sikligi.Name = "lbl_imaj_tam_yedek_sikligi";
            this.lbl_imaj_tam_yedek_sikligi.Size = new System.Drawing.Size(120, 13);
            this.lbl_imaj_tam_yedek_sikligi.TabIndex = 12;
            this.lbl_imaj_tam_yedek_sikligi.Text = "Tam İmaj Yedek Sıklığı :";
            // 
            // lbl_imaj_artimli_yedek_sikligi
            // 
            this.lbl_imaj_artimli_yedek_sikligi.AutoSize = true;
            this.lbl_imaj_artimli_yedek_sikligi.Location = new System.Drawing.Point(8, 21);
            this.lbl_imaj_artimli_yedek_sikligi.Name = "lbl_imaj_artimli_yedek_sikligi";
            this.lbl_imaj_artimli_yedek_sikligi.Size = new System.Drawing.Size(126, 13);
            this.lbl_imaj_artimli_yedek_sikligi.TabIndex = 12;
            this.lbl_imaj_artimli_yedek_sikligi.Text = "Artımlı İmaj Yedek Sıklığı :";
            // 
            // groupBox_dosya_yedek
            // 
            this.groupBox_dosya_yedek.BackColor = System.Drawing.Color.White;
            this.groupBox_dosya_yedek.Controls.Add(this.txt_yedeklenecek_dizin_adi);
            this.groupBox_dosya_yedek.Controls.Add(this.lst_yedeklenecek_dizin_adi);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_bitis_saati);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_baslangic_saati);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_uyari);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_gun1);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_saat);
            this.groupBox_dosya_yedek.Controls.Add(this.txt_sonuc);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedeklenecek_dosya_dizin_);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_dislanacak_dosya_dizin_);
            this.groupBox_dosya_yedek.Controls.Add(this.btn_onemli_dizinleri_ekle);
            this.groupBox_dosya_yedek.Controls.Add(this.btn_Dizin_Ekle);
            this.groupBox_dosya_yedek.Controls.Add(this.btn_Dizin_Kaldir);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_yedeklenecek_dosya_dizin);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_dislanacak_dosya_dizin);
            this.groupBox_dosya_yedek.Controls.Add(this.txt_tam_dosya_sayisi);
            this.groupBox_dosya_yedek.Controls.Add(this.txt_artimli_dosya_sayisi);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_tam_dosya_yedek_sikligi);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_artimli_yedek_sikligi);
            this.groupBox_dosya_yedek.Controls.Add(this.label4);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedekleme_saatleri_b);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedekleme_saatleri_a);
            this.groupBox_dosya_yedek.Controls.Add(this.lst_yedeklenecek_dizinler);
            this.groupBox_dosya_yedek.Controls.Add(this.tb_yedekleme_saatleri_b);
            this.groupBox_dosya_yedek.Controls.Add(this.tb_yedekleme_saatleri_a);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_7);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_6);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_5);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_4);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_3);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_2);
            this.groupBox_dosya_yedek.Controls.Add(this.cb_hafta_1);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedeklenecek_dosya_dizin);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_dislanacak_dosya_dizin);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_tam_dosya_sayisi);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_artimli_dosya_yedek_sayisi);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_tam_dosya_yedek_sikligi);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_artimli_yedek_sikligi);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedekleme_dizinleri);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedekleme_saatleri);
            this.groupBox_dosya_yedek.Controls.Add(this.lbl_yedekleme_gunleri);
            this.groupBox_dosya_yedek.Location = new System.Drawing.Point(3, 3);
            this.groupBox_dosya_yedek.Name = "groupBox_dosya_yedek";
            this.groupBox_dosya_yedek.Size = new System.Drawing.Size(627, 361);
            this.groupBox_dosya_yedek.TabIndex = 0;
            this.groupBox_dosya_yedek.TabStop = false;
            this.groupBox_dosya_yedek.Text = "Dosya Yedek";
            this.groupBox_dosya_yedek.Enter += new System.EventHandler(this.groupBox_dosya_yedek_Enter);
            // 
            // lst_yedeklenecek_dizin_adi
            // 
            this.lst_yedeklenecek_dizin_adi.DisplayMember = "Value";
            this.lst_yedeklenecek_dizin_adi.FormattingEnabled = true;
            this.lst_yedeklenecek_dizin_adi.Location = new System.Drawing.Point(480, 124);
            this.lst_yedeklenecek_dizin_adi.Name = "lst_yedeklenecek_dizin_adi";
            this.lst_yedeklenecek_dizin_adi.Size = new System.Drawing.Size(140, 56);
            this.lst_yedeklenecek_dizin_adi.TabIndex = 24;
            this.lst_yedeklenecek_dizin_adi.ValueMember = "Key";
            this.lst_yedeklenecek_dizin_adi.SelectedIndexChanged += new System.EventHandler(this.lst_yedeklenecek_dizin_adi_SelectedIndexChanged);
            // 
            // lbl_bitis_saati
            // 
            this.lbl_bitis_saati.AutoSize = true;
            this.lbl_bitis_saati.Location = new System.Drawing.Point(64, 80);
            this.lbl_bitis_saati.Name = "lbl_bitis_saati";
            this.lbl_bitis_saati.Size = new System.Drawing.Size(59, 13);
            this.lbl_bitis_saati.TabIndex = 23;
            this.lbl_bitis_saati.Text = "Bitiş Saati :";
            this.lbl_bitis_saati.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_baslangic_saati
            // 
            this.lbl_baslangic_saati.AutoSize = true;
            this.lbl_baslangic_saati.Location = new System.Drawing.Point(37, 53);
            this.lbl_baslangic_saati.Name = "lbl_baslangic_saati";
            this.lbl_baslangic_saati.Size = new System.Drawing.Size(86, 13);
            this.lbl_baslangic_saati.TabIndex = 22;
            this.lbl_baslangic_saati.Text = "Başlangıç Saati :";
            this.lbl_baslangic_saati.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_uyari
            // 
            this.lbl_uyari.AutoSize = true;
            this.lbl_uyari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_uyari.ForeColor = System.Drawing.Color.Red;
            this.lbl_uyari.Location = new System.Drawing.Point(128, 100);
            this.lbl_uyari.Name = "lbl_uyari";
            this.lbl_uyari.Size = new System.Drawing.Size(11, 13);
            this.lbl_uyari.TabIndex = 21;
            this.lbl_uyari.Text = " ";
            // 
            // lbl_gun1
            // 
            this.lbl_gun1.AutoSize = true;
            this.lbl_gun1.Location = new System.Drawing.Point(576, 245);
            this.lbl_gun1.Name = "lbl_gun1";
            this.lbl_gun1.Size = new System.Drawing.Size(27, 13);
            this.lbl_gun1.TabIndex = 20;
            this.lbl_gun1.Text = "Gün";
            // 
            // lbl_saat
            // 
            this.lbl_saat.AutoSize = true;
            this.lbl_saat.Location = new System.Drawing.Point(276, 248);
            this.lbl_saat.Name = "lbl_saat";
            this.lbl_saat.Size = new System.Drawing.Size(29, 13);
            this.lbl_saat.TabIndex = 19;
            this.lbl_saat.Text = "Saat";
            // 
            // txt_sonuc
            // 
            this.txt_sonuc.Location = new System.Drawing.Point(101, 5);
            this.txt_sonuc.Multiline = true;
            this.txt_sonuc.Name = "txt_sonuc";
            this.txt_sonuc.Size = new System.Drawing.Size(33, 33);
            this.txt_sonuc.TabIndex = 18;
            this.txt_sonuc.Visible = false;
            // 
            // lbl_yedeklenecek_dosya_dizin_
            // 
            this.lbl_yedeklenecek_dosya_dizin_.AutoSize = true;
            this.lbl_yedeklenecek_dosya_dizin_.Location = new System.Drawing.Point(330, 322);
            this.lbl_yedeklenecek_dosya_dizin_.Name = "lbl_yedeklenecek_dosya_dizin_";
            this.lbl_yedeklenecek_dosya_dizin_.Size = new System.Drawing.Size(16, 13);
            this.lbl_yedeklenecek_dosya_dizin_.TabIndex = 16;
            this.lbl_yedeklenecek_dosya_dizin_.Text = "...";
            this.lbl_yedeklenecek_dosya_dizin_.Click += new System.EventHandler(this.lbl_yedeklenecek_dosya_dizin__Click);
            // 
            // lbl_dislanacak_dosya_dizin_
            // 
            this.lbl_dislanacak_dosya_dizin_.AutoSize = true;
            this.lbl_dislanacak_dosya_dizin_.Location = new System.Drawing.Point(330, 297);
            this.lbl_dislanacak_dosya_dizin_.Name = "lbl_dislanacak_dosya_dizin_";
            this.lbl_dislanacak_dosya_dizin_.Size = new System.Drawing.Size(16, 13);
            this.lbl_dislanacak_dosya_dizin_.TabIndex = 15;
            this.lbl_dislanacak_dosya_dizin_.Text = "...";
            this.lbl_dislanacak_dosya_dizin_.Click += new System.EventHandler(this.lbl_dislanacak_dosya_dizin__Click);
            // 
            // btn_onemli_dizinleri_ekle
            // 
            this.btn_onemli_dizinleri_ekle.Location = new System.Drawing.Point(261, 212);
            this.btn_onemli_dizinleri_ekle.Name = "btn_onemli_dizinleri_ekle";
            this.btn_onemli_dizinleri_ekle.Size = new System.Drawing.Size(131, 23);
            this.btn_onemli_dizinleri_ekle.TabIndex = 14;
            this.btn_onemli_dizinleri_ekle.Text = "Önemli Dizinleri Ekle";
            this.btn_onemli_dizinleri_ekle.UseVisualStyleBackColor = true;
            this.btn_onemli_dizinleri_ekle.Click += new System.EventHandler(this.btn_onemli_dizinleri_ekle_Click);
            // 
            // btn_Dizin_Ekle
            // 
            this.btn_Dizin_Ekle.Location = new System.Drawing.Point(397, 212);
            this.btn_Dizin_Ekle.Name = "btn_Dizin_Ekle";
            this.btn_Dizin_Ekle.Size = new System.Drawing.Size(100, 23);
            this.btn_Dizin_Ekle.TabIndex = 10;
            this.btn_Dizin_Ekle.Text = "Dizin Ekle";
            this.btn_Dizin_Ekle.UseVisualStyleBackColor = true;
            this.btn_Dizin_Ekle.Click += new System.EventHandler(this.btn_dizin_ekle);
            // 
            // btn_Dizin_Kaldir
            // 
            this.btn_Dizin_Kaldir.Location = new System.Drawing.Point(503, 212);
            this.btn_Dizin_Kaldir.Name = "btn_Dizin_Kaldir";
            this.btn_Dizin_Kaldir.Size = new System.Drawing.Size(117, 23);
            this.btn_Dizin_Kaldir.TabIndex = 10;
            this.btn_Dizin_Kaldir.Text = "Dizini Kaldır";
            this.btn_Dizin_Kaldir.UseVisualStyleBackColor = true;
            this.btn_Dizin_Kaldir.Click += new System.EventHandler(this.btn_dizini_kaldir);
            // 
            // cb_yedeklenecek_dosya_dizin
            // 
            this.cb_yedeklenecek_dosya_dizin.FormattingEnabled = true;
            this.cb_yedeklenecek_dosya_dizin.Location = new System.Drawing.Point(192, 318);
            this.cb_yedeklenecek_dosya_dizin.Name = "cb_yedeklenecek_dosya_dizin";
            this.cb_yedeklenecek_dosya_dizin.Size = new System.Drawing.Size(131, 21);
            this.cb_yedeklenecek_dosya_dizin.TabIndex = 9;
            this.cb_yedeklenecek_dosya_dizin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_yedeklenecek_dosya_dizin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_dislanacak_dosya_dizin
            // 
            this.cb_dislanacak_dosya_dizin.FormattingEnabled = true;
            this.cb_dislanacak_dosya_dizin.Location = new System.Drawing.Point(192, 293);
            this.cb_dislanacak_dosya_dizin.Name = "cb_dislanacak_dosya_dizin";
            this.cb_dislanacak_dosya_dizin.Size = new System.Drawing.Size(131, 21);
            this.cb_dislanacak_dosya_dizin.TabIndex = 9;
            this.cb_dislanacak_dosya_dizin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            // 
            // txt_tam_dosya_sayisi
            // 
            this.txt_tam_dosya_sayisi.Location = new System.Drawing.Point(499, 265);
            this.txt_tam_dosya_sayisi.Name = "txt_tam_dosya_sayisi";
            this.txt_tam_dosya_sayisi.Size = new System.Drawing.Size(121, 20);
            this.txt_tam_dosya_sayisi.TabIndex = 8;
            this.txt_tam_dosya_sayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // txt_artimli_dosya_sayisi
            // 
            this.txt_artimli_dosya_sayisi.Location = new System.Drawing.Point(192, 269);
            this.txt_artimli_dosya_sayisi.Name = "txt_artimli_dosya_sayisi";
            this.txt_artimli_dosya_sayisi.Size = new System.Drawing.Size(131, 20);
            this.txt_artimli_dosya_sayisi.TabIndex = 8;
            this.txt_artimli_dosya_sayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_tam_dosya_yedek_sikligi
            // 
            this.cb_tam_dosya_yedek_sikligi.FormattingEnabled = true;
            this.cb_tam_dosya_yedek_sikligi.Location = new System.Drawing.Point(499, 241);
            this.cb_tam_dosya_yedek_sikligi.Name = "cb_tam_dosya_yedek_sikligi";
            this.cb_tam_dosya_yedek_sikligi.Size = new System.Drawing.Size(71, 21);
            this.cb_tam_dosya_yedek_sikligi.TabIndex = 7;
            this.cb_tam_dosya_yedek_sikligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_tam_dosya_yedek_sikligi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // cb_artimli_yedek_sikligi
            // 
            this.cb_artimli_yedek_sikligi.FormattingEnabled = true;
            this.cb_artimli_yedek_sikligi.Location = new System.Drawing.Point(192, 245);
            this.cb_artimli_yedek_sikligi.Name = "cb_artimli_yedek_sikligi";
            this.cb_artimli_yedek_sikligi.Size = new System.Drawing.Size(78, 21);
            this.cb_artimli_yedek_sikligi.TabIndex = 7;
            this.cb_artimli_yedek_sikligi.SelectedIndexChanged += new System.EventHandler(this.cb_artimli_yedek_sikligi_SelectedIndexChanged);
            this.cb_artimli_yedek_sikligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sadeceokunur);
            this.cb_artimli_yedek_sikligi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sadece_Sayi_Kontrol);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(348, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "-";
            // 
            // lbl_yedekleme_saatleri_b
            // 
            this.lbl_yedekleme_saatleri_b.AutoSize = true;
            this.lbl_yedekleme_saatleri_b.Location = new System.Drawing.Point(357, 99);
            this.lbl_yedekleme_saatleri_b.Name = "lbl_yedekleme_saatleri_b";
            this.lbl_yedekleme_saatleri_b.Size = new System.Drawing.Size(34, 13);
            this.lbl_yedekleme_saatleri_b.TabIndex = 5;
            this.lbl_yedekleme_saatleri_b.Text = "24:00";
            // 
            // lbl_yedekleme_saatleri_a
            // 
            this.lbl_yedekleme_saatleri_a.AutoSize = true;
            this.lbl_yedekleme_saatleri_a.Location = new System.Drawing.Point(318, 99);
            this.lbl_yedekleme_saatleri_a.Name = "lbl_yedekleme_saatleri_a";
            this.lbl_yedekleme_saatleri_a.Size = new System.Drawing.Size(34, 13);
            this.lbl_yedekleme_saatleri_a.TabIndex = 4;
            this.lbl_yedekleme_saatleri_a.Text = "24:00";
            // 
            // lst_yedeklenecek_dizinler
            // 
            this.lst_yedeklenecek_dizinler.DisplayMember = "Value";
            this.lst_yedeklenecek_dizinler.FormattingEnabled = true;
            this.lst_yedeklenecek_dizinler.Location = new System.Drawing.Point(131, 124);
            this.lst_yedeklenecek_dizinler.Name = "lst_yedeklenecek_dizinler";
            this.lst_yedeklenecek_dizinler.Size = new System.Drawing.Size(343, 82);
            this.lst_yedeklenecek_dizinler.TabIndex = 3;
            this.lst_yedeklenecek_dizinler.ValueMember = "Key";
            this.lst_yedeklenecek_dizinler.SelectedIndexChanged += new System.EventHandler(this.lst_yedeklenecek_dizinler_SelectedIndexChanged);
            // 
            // tb_yedekleme_saatleri_b
            // 
            this.tb_yedekleme_saatleri_b.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tb_yedekleme_saatleri_b.Location = new System.Drawing.Point(120, 68);
            this.tb_yedekleme_saatleri_b.Maximum = 24;
            this.tb_yedekleme_saatleri_b.Name = "tb_yedekleme_saatleri_b";
            this.tb_yedekleme_saatleri_b.Size = new System.Drawing.Size(500, 45);
            this.tb_yedekleme_saatleri_b.TabIndex = 2;
            this.tb_yedekleme_saatleri_b.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tb_yedekleme_saatleri_b.Scroll += new System.EventHandler(this.tb_yedekleme_saatleri_b_Scroll);
            // 
            // tb_yedekleme_saatleri_a
            // 
            this.tb_yedekleme_saatleri_a.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tb_yedekleme_saatleri_a.Location = new System.Drawing.Point(120, 48);
            this.tb_yedekleme_saatleri_a.Maximum = 24;
            this.tb_yedekleme_saatleri_a.Name = "tb_yedekleme_saatleri_a";
            this.tb_yedekleme_saatleri_a.Size = new System.Drawing.Size(500, 45);
            this.tb_yedekleme_saatleri_a.TabIndex = 2;
            this.tb_yedekleme_saatleri_a.Scroll += new System.EventHandler(this.tb_yedekleme_saatleri_a_Scroll);
            // 
            // cb_hafta_7
            // 
            this.cb_hafta_7.AutoSize = true;
            this.cb_hafta_7.Location = new System.Drawing.Point(562, 16);
            this.cb_hafta_7.Name = "cb_hafta_7";
            this.cb_hafta_7.Size = new System.Drawing.Size(53, 17);
            this.cb_hafta_7.TabIndex = 1;
            this.cb_hafta_7.Text = "Pazar";
            this.cb_hafta_7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_7.UseVisualStyleBackColor = true;
            this.cb_hafta_7.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_6
            // 
            this.cb_hafta_6.AutoSize = true;
            this.cb_hafta_6.Location = new System.Drawing.Point(480, 16);
            this.cb_hafta_6.Name = "cb_hafta_6";
            this.cb_hafta_6.Size = new System.Drawing.Size(72, 17);
            this.cb_hafta_6.TabIndex = 1;
            this.cb_hafta_6.Text = "Cumartesi";
            this.cb_hafta_6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_6.UseVisualStyleBackColor = true;
            this.cb_hafta_6.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_5
            // 
            this.cb_hafta_5.AutoSize = true;
            this.cb_hafta_5.Location = new System.Drawing.Point(421, 16);
            this.cb_hafta_5.Name = "cb_hafta_5";
            this.cb_hafta_5.Size = new System.Drawing.Size(53, 17);
            this.cb_hafta_5.TabIndex = 1;
            this.cb_hafta_5.Text = "Cuma";
            this.cb_hafta_5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_5.UseVisualStyleBackColor = true;
            this.cb_hafta_5.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_4
            // 
            this.cb_hafta_4.AutoSize = true;
            this.cb_hafta_4.Location = new System.Drawing.Point(342, 16);
            this.cb_hafta_4.Name = "cb_hafta_4";
            this.cb_hafta_4.Size = new System.Drawing.Size(73, 17);
            this.cb_hafta_4.TabIndex = 1;
            this.cb_hafta_4.Text = "Perşembe";
            this.cb_hafta_4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_4.UseVisualStyleBackColor = true;
            this.cb_hafta_4.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_3
            // 
            this.cb_hafta_3.AutoSize = true;
            this.cb_hafta_3.Location = new System.Drawing.Point(261, 16);
            this.cb_hafta_3.Name = "cb_hafta_3";
            this.cb_hafta_3.Size = new System.Drawing.Size(73, 17);
            this.cb_hafta_3.TabIndex = 1;
            this.cb_hafta_3.Text = "Çarşamba";
            this.cb_hafta_3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_3.UseVisualStyleBackColor = true;
            this.cb_hafta_3.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_2
            // 
            this.cb_hafta_2.AutoSize = true;
            this.cb_hafta_2.Location = new System.Drawing.Point(199, 16);
            this.cb_hafta_2.Name = "cb_hafta_2";
            this.cb_hafta_2.Size = new System.Drawing.Size(43, 17);
            this.cb_hafta_2.TabIndex = 1;
            this.cb_hafta_2.Text = "Salı";
            this.cb_hafta_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_2.UseVisualStyleBackColor = true;
            this.cb_hafta_2.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // cb_hafta_1
            // 
            this.cb_hafta_1.AutoSize = true;
            this.cb_hafta_1.Location = new System.Drawing.Point(129, 16);
            this.cb_hafta_1.Name = "cb_hafta_1";
            this.cb_hafta_1.Size = new System.Drawing.Size(69, 17);
            this.cb_hafta_1.TabIndex = 1;
            this.cb_hafta_1.Text = "Pazartesi";
            this.cb_hafta_1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cb_hafta_1.UseVisualStyleBackColor = true;
            this.cb_hafta_1.CheckedChanged += new System.EventHandler(this.cb_hafta_CheckedChanged);
            // 
            // lbl_yedeklenecek_dosya_dizin
            // 
            this.lbl_yedeklenecek_dosya_dizin.AutoSize = true;
            this.lbl_yedeklenecek_dosya_dizin.Location = new System.Drawing.Point(5, 321);
            this.lbl_yedeklenecek_dosya_dizin.Name = "lbl_yedeklenecek_dosya_dizin";
            this.lbl_yedeklenecek_dosya_dizin.Size = new System.Drawing.Size(188, 13);
            this.lbl_yedeklenecek_dosya_dizin.TabIndex = 0;
            this.lbl_yedeklenecek_dosya_dizin.Text = "Sadece bu dosya ve dizinleri yedekle :";
            // 
            // lbl_dislanacak_dosya_dizin
            // 
            this.lbl_dislanacak_dosya_dizin.AutoSize = true;
            this.lbl_dislanacak_dosya_dizin.Location = new System.Drawing.Point(5, 294);
            this.lbl_dislanacak_dosya_dizin.Name = "lbl_dislanacak_dosya_dizin";
            this.lbl_dislanacak_dosya_dizin.Size = new System.Drawing.Size(138, 13);
            this.lbl_dislanacak_dosya_dizin.TabIndex = 0;
            this.lbl_dislanacak_dosya_dizin.Text = "Dışlanacak Dosya/Dizinler :";
            // 
            // lbl_tam_dosya_sayisi
            // 
            this.lbl_tam_dosya_sayisi.AutoSize = true;
            this.lbl_tam_dosya_sayisi.Location = new System.Drawing.Point(350, 268);
            this.lbl_tam_dosya_sayisi.Name = "lbl_tam_dosya_sayisi";
            this.lbl_tam_dosya_sayisi.Size = new System.Drawing.Size(97, 13);
            this.lbl_tam_dosya_sayisi.TabIndex = 0;
            this.lbl_tam_dosya_sayisi.Text = "Tam Dosya Sayısı :";
            // 
            // lbl_artimli_dosya_yedek_sayisi
            // 
            this.lbl_artimli_dosya_yedek_sayisi.AutoSize = true;
            this.lbl_artimli_dosya_yedek_sayisi.Location = new System.Drawing.Point(5, 269);
            this.lbl_artimli_dosya_yedek_sayisi.Name = "lbl_artimli_dosya_yedek_sayisi";
            this.lbl_artimli_dosya_yedek_sayisi.Size = new System.Drawing.Size(103, 13);
            this.lbl_artimli_dosya_yedek_sayisi.TabIndex = 0;
            this.lbl_artimli_dosya_yedek_sayisi.Text = "Artımlı Dosya Sayısı :";
            // 
            // lbl_tam_dosya_yedek_sikligi
            // 
            this.lbl_tam_dosya_yedek_sikligi.AutoSize = true;
            this.lbl_tam_dosya_yedek_sikligi.Location = new System.Drawing.Point(350, 244);
            this.lbl_tam_dosya_yedek_sikligi.Name = "lbl_tam_dosya_yedek_sikligi";
            this.lbl_tam_dosya_yedek_sikligi.Size = new System.Drawing.Size(131, 13);
            this.lbl_tam_dosya_yedek_sikligi.TabIndex = 0;
            this.lbl_tam_dosya_yedek_sikligi.Text = "Tam Dosya Yedek Sıklığı :";
            // 
            // lbl_artimli_yedek_sikligi
            // 
            this.lbl_artimli_yedek_sikligi.AutoSize = true;
            this.lbl_artimli_yedek_sikligi.Location = new System.Drawing.Point(5, 245);
            this.lbl_artimli_yedek_sikligi.Name = "lbl_artimli_yedek_sikligi";
            this.lbl_artimli_yedek_sikligi.Size = new System.Drawing.Size(104, 13);
            this.lbl_artimli_yedek_sikligi.TabIndex = 0;
            this.lbl_artimli_yedek_sikligi.Text = "Artımlı Yedek Sıklığı :";
            // 
            // lbl_yedekleme_dizinleri
            // 
            this.lbl_yedekleme_dizinleri.AutoSize = true;
            this.lbl_yedekleme_dizinleri.Location = new System.Drawing.Point(5, 127);
            this.lbl_yedekleme_dizinleri.Name = "lbl_yedekleme_dizinleri";
            this.lbl_yedekleme_dizinleri.Size = new System.Drawing.Size(105, 13);
            this.lbl_yedekleme_dizinleri.TabIndex = 0;
            this.lbl_yedekleme_dizinleri.Text = "Yedekleme Dizinleri :";
            // 
            // lbl_yedekleme_saatleri
            // 
            this.lbl_yedekleme_saatleri.AutoSize = true;
            this.lbl_yedekleme_saatleri.Location = new System.Drawing.Point(5, 35);
            this.lbl_yedekleme_saatleri.Name = "lbl_yedekleme_saatleri";
            this.lbl_yedekleme_saatleri.Size = new System.Drawing.Size(104, 13);
            this.lbl_yedekleme_saatleri.TabIndex = 0;
            this.lbl_yedekleme_saatleri.Text = "Yedekleme Saatleri :";
            // 
            // lbl_yedekleme_gunleri
            // 
            this.lbl_yedekleme_gunleri.AutoSize = true;
            this.lbl_yedekleme_gunleri.Location = new System.Drawing.Point(5, 16);
            this.lbl_yedekleme_gunleri.Name = "lbl_yedekleme_gunleri";
            this.lbl_yedekleme_gunleri.Size = new System.Drawing.Size(102, 13);
            this.lbl_yedekleme_gunleri.TabIndex = 0;
            this.lbl_yedekleme_gunleri.Text = "Yedekleme Günleri :";
            // 
            // cb_imaj_yedek_aktif_pasif
            // 
            this.cb_imaj_yedek_aktif_pasif.AutoSize = true;
            this.cb_imaj_yedek_aktif_pasif.Location = new System.Drawing.Point(5, 370);
            this.cb_imaj_yedek_aktif_pasif.Name = "cb_imaj_yedek_aktif_pasif";
            this.cb_imaj_yedek_aktif_pasif.Size = new System.Drawing.Size(75, 17);
            this.cb_imaj_yedek_aktif_pasif.TabIndex = 11;
            this.cb_imaj_yedek_aktif_pasif.Text = "Aktif/Pasif";
            this.cb_imaj_yedek_aktif_pasif.UseVisualStyleBackColor = true;
            this.cb_imaj_yedek_aktif_pasif.CheckedChanged += new System.EventHandler(this.cb_imaj_yedek_aktif_pasif_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(633, 551);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Bağlantı Ayarları";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txt_server_key);
            this.groupBox3.Controls.Add(this.lbl_server_key);
            this.groupBox3.Controls.Add(this.txt_lan_yedekleme_hizi);
            this.groupBox3.Controls.Add(this.lbl_yedekleme_hizi);
            this.groupBox3.Controls.Add(this.gb_internet);
            this.groupBox3.Controls.Add(this.cb_internet_uzerinden_yedekleme_aktifpasif);
            this.groupBox3.Controls.Add(this.btn_bilgisayar_adini_getir);
            this.groupBox3.Controls.Add(this.txt_bilgisayaradi);
            this.groupBox3.Controls.Add(this.lbl_internet_uzerinden_yedekleme);
            this.groupBox3.Controls.Add(this.lbl_bilgisayaradi);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(627, 545);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Kbit/s";
            // 
            // txt_server_key
            // 
            this.txt_server_key.Location = new System.Drawing.Point(101, 68);
            this.txt_server_key.Name = "txt_server_key";
            this.txt_server_key.Size = new System.Drawing.Size(291, 20);
            this.txt_server_key.TabIndex = 8;
            this.txt_server_key.TextChanged += new System.EventHandler(this.txt_lan_yedekleme_hizi_TextChanged);
            // 
            // lbl_server_key
            // 
            this.lbl_server_key.AutoSize = true;
            this.lbl_server_key.Location = new System.Drawing.Point(5, 71);
            this.lbl_server_key.Name = "lbl_server_key";
            this.lbl_server_key.Size = new System.Drawing.Size(65, 13);
            this.lbl_server_key.TabIndex = 7;
            this.lbl_server_key.Text = "Server Key :";
            // 
            // txt_lan_yedekleme_hizi
            // 
            this.txt_lan_yedekleme_hizi.Location = new System.Drawing.Point(101, 42);
            this.txt_lan_yedekleme_hizi.Name = "txt_lan_yedekleme_hizi";
            this.txt_lan_yedekleme_hizi.Size = new System.Drawing.Size(51, 20);
            this.txt_lan_yedekleme_hizi.TabIndex = 8;
            this.txt_lan_yedekleme_hizi.Text = "-";
            this.txt_lan_yedekleme_hizi.TextChanged += new System.EventHandler(this.txt_lan_yedekleme_hizi_TextChanged);
            // 
            // lbl_yedekleme_hizi
            // 
            this.lbl_yedekleme_hizi.AutoSize = true;
            this.lbl_yedekleme_hizi.Location = new System.Drawing.Point(5, 45);
            this.lbl_yedekleme_hizi.Name = "lbl_yedekleme_hizi";
            this.lbl_yedekleme_hizi.Size = new System.Drawing.Size(86, 13);
            this.lbl_yedekleme_hizi.TabIndex = 7;
            this.lbl_yedekleme_hizi.Text = "Yedekleme Hızı :";
            // 
            // gb_internet
            // 
            this.gb_internet.Controls.Add(this.lbl_kbits);
            this.gb_internet.Controls.Add(this.lbl_internet_sunucu_adi_ip);
            this.gb_internet.Controls.Add(this.lbl_internet_bildirim_yazisi);
            this.gb_internet.Controls.Add(this.lbl_internet_uzerinden_imaj_yedekleme);
            this.gb_internet.Controls.Add(this.txt_internet_yedekleme_hizi);
            this.gb_internet.Controls.Add(this.lbl_internet_uzerinden_dosya_yedekleme);
            this.gb_internet.Controls.Add(this.txt_internet_sunucu_sifresi);
            this.gb_internet.Controls.Add(this.lbl_internet_sunucu_sifresi);
            this.gb_internet.Controls.Add(this.txt_internet_sunucu_adi_ip);
            this.gb_internet.Controls.Add(this.lbl_maks_internet_yedekleme_hizi);
            this.gb_internet.Controls.Add(this.cb_internet_dosya_yedekleme);
            this.gb_internet.Controls.Add(this.cb_internet_imaj_yedekleme);
            this.gb_internet.Location = new System.Drawing.Point(8, 115);
            this.gb_internet.Name = "gb_internet";
            this.gb_internet.Size = new System.Drawing.Size(384, 209);
            this.gb_internet.TabIndex = 6;
            this.gb_internet.TabStop = false;
            // 
            // lbl_kbits
            // 
            this.lbl_kbits.AutoSize = true;
            this.lbl_kbits.Location = new System.Drawing.Point(288, 132);
            this.lbl_kbits.Name = "lbl_kbits";
            this.lbl_kbits.Size = new System.Drawing.Size(35, 13);
            this.lbl_kbits.TabIndex = 6;
            this.lbl_kbits.Text = "Kbit/s";
            // 
            // lbl_internet_sunucu_adi_ip
            // 
            this.lbl_internet_sunucu_adi_ip.AutoSize = true;
            this.lbl_internet_sunucu_adi_ip.Location = new System.Drawing.Point(15, 25);
            this.lbl_internet_sunucu_adi_ip.Name = "lbl_internet_sunucu_adi_ip";
            this.lbl_internet_sunucu_adi_ip.Size = new System.Drawing.Size(122, 13);
            this.lbl_internet_sunucu_adi_ip.TabIndex = 0;
            this.lbl_internet_sunucu_adi_ip.Text = "İnternet Sunucu Adı/IP :";
            // 
            // lbl_internet_bildirim_yazisi
            // 
            this.lbl_internet_bildirim_yazisi.AutoSize = true;
            this.lbl_internet_bildirim_yazisi.Location = new System.Drawing.Point(15, 170);
            this.lbl_internet_bildirim_yazisi.Name = "lbl_internet_bildirim_yazisi";
            this.lbl_internet_bildirim_yazisi.Size = new System.Drawing.Size(350, 13);
            this.lbl_internet_bildirim_yazisi.TabIndex = 5;
            this.lbl_internet_bildirim_yazisi.Text = "Veriler AES-256 Şifreleme Algoritması ile şifrelenerek transfer edilmektedir.";
            // 
            // lbl_internet_uzerinden_imaj_yedekleme
            // 
            this.lbl_internet_uzerinden_imaj_yedekleme.AutoSize = true;
            this.lbl_internet_uzerinden_imaj_yedekleme.Location = new System.Drawing.Point(16, 83);
            this.lbl_internet_uzerinden_imaj_yedekleme.Name = "lbl_internet_uzerinden_imaj_yedekleme";
            this.lbl_internet_uzerinden_imaj_yedekleme.Size = new System.Drawing.Size(178, 13);
            this.lbl_internet_uzerinden_imaj_yedekleme.TabIndex = 0;
            this.lbl_internet_uzerinden_imaj_yedekleme.Text = "İnternet Üzerinden İmaj Yedekleme :";
            // 
            // txt_internet_yedekleme_hizi
            // 
            this.txt_internet_yedekleme_hizi.Location = new System.Drawing.Point(234, 129);
            this.txt_internet_yedekleme_hizi.Name = "txt_internet_yedekleme_hizi";
            this.txt_internet_yedekleme_hizi.Size = new System.Drawing.Size(51, 20);
            this.txt_internet_yedekleme_hizi.TabIndex = 4;
            this.txt_internet_yedekleme_hizi.Text = "-";
            this.txt_internet_yedekleme_hizi.TextChanged += new System.EventHandler(this.txt_internet_yedekleme_hizi_TextChanged);
            // 
            // lbl_internet_uzerinden_dosya_yedekleme
            // 
            this.lbl_internet_uzerinden_dosya_yedekleme.AutoSize = true;
            this.lbl_internet_uzerinden_dosya_yedekleme.Location = new System.Drawing.Point(16, 108);
            this.lbl_internet_uzerinden_dosya_yedekleme.Name = "lbl_internet_uzerinden_dosya_yedekleme";
            this.lbl_internet_uzerinden_dosya_yedekleme.Size = new System.Drawing.Size(189, 13);
            this.lbl_internet_uzerinden_dosya_yedekleme.TabIndex = 0;
            this.lbl_internet_uzerinden_dosya_yedekleme.Text = "İnternet Üzerinden Dosya Yedekleme :";
            // 
            // txt_internet_sunucu_sifresi
            // 
            this.txt_internet_sunucu_sifresi.Location = new System.Drawing.Point(234, 53);
            this.txt_internet_sunucu_sifresi.Name = "txt_internet_sunucu_sifresi";
            this.txt_internet_sunucu_sifresi.Size = new System.Drawing.Size(132, 20);
            this.txt_internet_sunucu_sifresi.TabIndex = 4;
            // 
            // lbl_internet_sunucu_sifresi
            // 
            this.lbl_internet_sunucu_sifresi.AutoSize = true;
            this.lbl_internet_sunucu_sifresi.Location = new System.Drawing.Point(16, 56);
            this.lbl_internet_sunucu_sifresi.Name = "lbl_internet_sunucu_sifresi";
            this.lbl_internet_sunucu_sifresi.Size = new System.Drawing.Size(120, 13);
            this.lbl_internet_sunucu_sifresi.TabIndex = 0;
            this.lbl_internet_sunucu_sifresi.Text = "İnternet Sunucu Şifresi :";
            // 
            // txt_internet_sunucu_adi_ip
            // 
            this.txt_internet_sunucu_adi_ip.Location = new System.Drawing.Point(233, 22);
            this.txt_internet_sunucu_adi_ip.Name = "txt_internet_sunucu_adi_ip";
            this.txt_internet_sunucu_adi_ip.Size = new System.Drawing.Size(132, 20);
            this.txt_internet_sunucu_adi_ip.TabIndex = 4;
            // 
            // lbl_maks_internet_yedekleme_hizi
            // 
            this.lbl_maks_internet_yedekleme_hizi.AutoSize = true;
            this.lbl_maks_internet_yedekleme_hizi.Location = new System.Drawing.Point(16, 132);
            this.lbl_maks_internet_yedekleme_hizi.Name = "lbl_maks_internet_yedekleme_hizi";
            this.lbl_maks_internet_yedekleme_hizi.Size = new System.Drawing.Size(157, 13);
            this.lbl_maks_internet_yedekleme_hizi.TabIndex = 0;
            this.lbl_maks_internet_yedekleme_hizi.Text = "Maks. İnternet Yedekleme Hızı :";
            // 
            // cb_internet_dosya_yedekleme
            // 
            this.cb_internet_dosya_yedekleme.AutoSize = true;
            this.cb_internet_dosya_yedekleme.Location = new System.Drawing.Point(234, 108);
            this.cb_internet_dosya_yedekleme.Name = "cb_internet_dosya_yedekleme";
            this.cb_internet_dosya_yedekleme.Size = new System.Drawing.Size(15, 14);
            this.cb_internet_dosya_yedekleme.TabIndex = 3;
            this.cb_internet_dosya_yedekleme.UseVisualStyleBackColor = true;
            // 
            // cb_internet_imaj_yedekleme
            // 
            this.cb_internet_imaj_yedekleme.AutoSize = true;
            this.cb_internet_imaj_yedekleme.Location = new System.Drawing.Point(234, 83);
            this.cb_internet_imaj_yedekleme.Name = "cb_internet_imaj_yedekleme";
            this.cb_internet_imaj_yedekleme.Size = new System.Drawing.Size(15, 14);
            this.cb_internet_imaj_yedekleme.TabIndex = 3;
            this.cb_internet_imaj_yedekleme.UseVisualStyleBackColor = true;
            // 
            // cb_internet_uzerinden_yedekleme_aktifpasif
            // 
            this.cb_internet_uzerinden_yedekleme_aktifpasif.AutoSize = true;
            this.cb_internet_uzerinden_yedekleme_aktifpasif.Location = new System.Drawing.Point(168, 92);
            this.cb_internet_uzerinden_yedekleme_aktifpasif.Name = "cb_internet_uzerinden_yedekleme_aktifpasif";
            this.cb_internet_uzerinden_yedekleme_aktifpasif.Size = new System.Drawing.Size(75, 17);
            this.cb_internet_uzerinden_yedekleme_aktifpasif.TabIndex = 3;
            this.cb_internet_uzerinden_yedekleme_aktifpasif.Text = "Aktif/Pasif";
            this.cb_internet_uzerinden_yedekleme_aktifpasif.UseVisualStyleBackColor = true;
            this.cb_internet_uzerinden_yedekleme_aktifpasif.CheckedChanged += new System.EventHandler(this.cb_internet_uzerinden_yedekleme_aktifpasif_CheckedChanged);
            // 
            // btn_bilgisayar_adini_getir
            // 
            this.btn_bilgisayar_adini_getir.Location = new System.Drawing.Point(241, 14);
            this.btn_bilgisayar_adini_getir.Name = "btn_bilgisayar_adini_getir";
            this.btn_bilgisayar_adini_getir.Size = new System.Drawing.Size(151, 23);
            this.btn_bilgisayar_adini_getir.TabIndex = 2;
            this.btn_bilgisayar_adini_getir.Text = "Bilgisayar Adını Getir";
            this.btn_bilgisayar_adini_getir.UseVisualStyleBackColor = true;
            this.btn_bilgisayar_adini_getir.Click += new System.EventHandler(this.btn_bilgisayar_adini_getir_Click);
            // 
            // txt_bilgisayaradi
            // 
            this.txt_bilgisayaradi.Location = new System.Drawing.Point(101, 16);
            this.txt_bilgisayaradi.Name = "txt_bilgisayaradi";
            this.txt_bilgisayaradi.Size = new System.Drawing.Size(134, 20);
            this.txt_bilgisayaradi.TabIndex = 1;
            this.txt_bilgisayaradi.TextChanged += new System.EventHandler(this.txt_bilgisayaradi_TextChanged);
            // 
            // lbl_internet_uzerinden_yedekleme
            // 
            this.lbl_internet_uzerinden_yedekleme.AutoSize = true;
            this.lbl_internet_uzerinden_yedekleme.Location = new System.Drawing.Point(5, 93);
            this.lbl_internet_uzerinden_yedekleme.Name = "lbl_internet_uzerinden_yedekleme";
            this.lbl_internet_uzerinden_yedekleme.Size = new System.Drawing.Size(156, 13);
            this.lbl_internet_uzerinden_yedekleme.TabIndex = 0;
            this.lbl_internet_uzerinden_yedekleme.Text = "İnternet Üzerinden Yedekleme :";
            // 
            // lbl_bilgisayaradi
            // 
            this.lbl_bilgisayaradi.AutoSize = true;
            this.lbl_bilgisayaradi.Location = new System.Drawing.Point(5, 19);
            this.lbl_bilgisayaradi.Name = "lbl_bilgisayaradi";
            this.lbl_bilgisayaradi.Size = new System.Drawing.Size(75, 13);
            this.lbl_bilgisayaradi.TabIndex = 0;
            this.lbl_bilgisayaradi.Text = "Bilgisayar Adı :";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(383, 16);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(121, 23);
            this.btnKaydet.TabIndex = 12;
            this.btnKaydet.Text = "Ayarları Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click_1);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cb_profil_aktifpasif);
            this.groupBox4.Controls.Add(this.btnKaydet);
            this.groupBox4.Controls.Add(this.cb_profiladi);
            this.groupBox4.Controls.Add(this.cb_dil);
            this.groupBox4.Controls.Add(this.lbl_profiladi);
            this.groupBox4.Location = new System.Drawing.Point(6, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(641, 52);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // cb_profil_aktifpasif
            // 
            this.cb_profil_aktifpasif.AutoSize = true;
            this.cb_profil_aktifpasif.Location = new System.Drawing.Point(202, 20);
            this.cb_profil_aktifpasif.Name = "cb_profil_aktifpasif";
            this.cb_profil_aktifpasif.Size = new System.Drawing.Size(75, 17);
            this.cb_profil_aktifpasif.TabIndex = 11;
            this.cb_profil_aktifpasif.Text = "Aktif/Pasif";
            this.cb_profil_aktifpasif.UseVisualStyleBackColor = true;
            this.cb_profil_aktifpasif.CheckedChanged += new System.EventHandler(this.cb_profil_aktifpasif_CheckedChanged);
            // 
            // cb_profiladi
            // 
            this.cb_profiladi.FormattingEnabled = true;
            this.cb_profiladi.Items.AddRange(new object[] {
            "Profil 1",
            "Profil 2",
            "Profil 3"});
            this.cb_profiladi.Location = new System.Drawing.Point(74, 17);
            this.cb_profiladi.Name = "cb_profiladi";
            this.cb_profiladi.Size = new System.Drawing.Size(121, 21);
            this.cb_profiladi.TabIndex = 10;
            this.cb_profiladi.SelectedIndexChanged += new System.EventHandler(this.cb_profiladi_SelectedIndexChanged);
            this.cb_profiladi.TextChanged += new System.EventHandler(this.gunleri_kontrolet);
            // 
            // cb_dil
            // 
            this.cb_dil.FormattingEnabled = true;
            this.cb_dil.Items.AddRange(new object[] {
            "Türkçe",
            "İngilizce"});
            this.cb_dil.Location = new System.Drawing.Point(510, 18);
            this.cb_dil.Name = "cb_dil";
            this.cb_dil.Size = new System.Drawing.Size(121, 21);
            this.cb_dil.TabIndex = 9;
            this.cb_dil.SelectedIndexChanged += new System.EventHandler(this.cb_dil_SelectedIndexChanged);
            // 
            // lbl_profiladi
            // 
            this.lbl_profiladi.AutoSize = true;
            this.lbl_profiladi.Location = new System.Drawing.Point(9, 20);
            this.lbl_profiladi.Name = "lbl_profiladi";
            this.lbl_profiladi.Size = new System.Drawing.Size(54, 13);
            this.lbl_profiladi.TabIndex = 8;
            this.lbl_profiladi.Text = "Profil Adı :";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_ayarlar});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(652, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsm_ayarlar
            // 
            this.tsm_ayarlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_giris_sifresi,
            this.tsm_bilgisayari_kapat});
            this.tsm_ayarlar.Name = "tsm_ayarlar";
            this.tsm_ayarlar.Size = new System.Drawing.Size(56, 20);
            this.tsm_ayarlar.Text = "Ayarlar";
            this.tsm_ayarlar.Click += new System.EventHandler(this.tsm_ayarlar_Click);
            // 
            // tsm_giris_sifresi
            // 
            this.tsm_giris_sifresi.Name = "tsm_giris_sifresi";
            this.tsm_giris_sifresi.Size = new System.Drawing.Size(160, 22);
            this.tsm_giris_sifresi.Text = "Giriş Şifresi";
            this.tsm_giris_sifresi.Click += new System.EventHandler(this.tsm_giris_sifresi_Click);
            // 
            // tsm_bilgisayari_kapat
            // 
            this.tsm_bilgisayari_kapat.Name = "tsm_bilgisayari_kapat";
            this.tsm_bilgisayari_kapat.Size = new System.Drawing.Size(160, 22);
            this.tsm_bilgisayari_kapat.Text = "Bilgisayarı Kapat";
            // 
            // txt_yedeklenecek_dizin_adi
            // 
            this.txt_yedeklenecek_dizin_adi.Location = new System.Drawing.Point(481, 187);
            this.txt_yedeklenecek_dizin_adi.Name = "txt_yedeklenecek_dizin_adi";
            this.txt_yedeklenecek_dizin_adi.Size = new System.Drawing.Size(140, 20);
            this.txt_yedeklenecek_dizin_adi.TabIndex = 25;
            this.txt_yedeklenecek_dizin_adi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_yedeklenecek_dizin_adi_KeyPress);
            this.txt_yedeklenecek_dizin_adi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_yedeklenecek_dizin_adi_KeyUp);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(652, 665);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox_imaj_yedek.ResumeLayout(false);
            this.groupBox_imaj_yedek.PerformLayout();
            this.groupBox_dosya_yedek.ResumeLayout(false);
            this.groupBox_dosya_yedek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_yedekleme_saatleri_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_yedekleme_saatleri_a)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb_internet.ResumeLayout(false);
            this.gb_internet.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox_dosya_yedek;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cb_hafta_1;
        private System.Windows.Forms.Label lbl_yedeklenecek_dosya_dizin;
        private System.Windows.Forms.Label lbl_dislanacak_dosya_dizin;
        private System.Windows.Forms.Label lbl_artimli_dosya_yedek_sayisi;
        private System.Windows.Forms.Label lbl_artimli_yedek_sikligi;
        private System.Windows.Forms.Label lbl_yedekleme_dizinleri;
        private System.Windows.Forms.Label lbl_yedekleme_saatleri;
        private System.Windows.Forms.Label lbl_yedekleme_gunleri;
        private System.Windows.Forms.CheckBox cb_hafta_7;
        private System.Windows.Forms.CheckBox cb_hafta_6;
        private System.Windows.Forms.CheckBox cb_hafta_5;
        private System.Windows.Forms.CheckBox cb_hafta_4;
        private System.Windows.Forms.CheckBox cb_hafta_3;
        private System.Windows.Forms.CheckBox cb_hafta_2;
        public System.Windows.Forms.TrackBar tb_yedekleme_saatleri_a;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lbl_yedekleme_saatleri_b;
        private System.Windows.Forms.Label lbl_yedekleme_saatleri_a;
        private System.Windows.Forms.TextBox txt_bilgisayaradi;
        private System.Windows.Forms.Label lbl_bilgisayaradi;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TrackBar tb_yedekleme_saatleri_b;
        private System.Windows.Forms.ComboBox cb_artimli_yedek_sikligi;
        private System.Windows.Forms.TextBox txt_artimli_dosya_sayisi;
        private System.Windows.Forms.Label lbl_tam_dosya_sayisi;
        private System.Windows.Forms.Label lbl_tam_dosya_yedek_sikligi;
        private System.Windows.Forms.TextBox txt_tam_dosya_sayisi;
        private System.Windows.Forms.ComboBox cb_tam_dosya_yedek_sikligi;
        private System.Windows.Forms.Button btn_Dizin_Ekle;
        private System.Windows.Forms.Button btn_Dizin_Kaldir;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cb_profil_aktifpasif;
        private System.Windows.Forms.Label lbl_profiladi;
        private System.Windows.Forms.Button btn_bilgisayar_adini_getir;
        private System.Windows.Forms.Button btn_onemli_dizinleri_ekle;
        private System.Windows.Forms.Label lbl_yedeklenecek_dosya_dizin_;
        private System.Windows.Forms.Label lbl_dislanacak_dosya_dizin_;
        public System.Windows.Forms.ComboBox cb_yedeklenecek_dosya_dizin;
        public System.Windows.Forms.ComboBox cb_dislanacak_dosya_dizin;
        public System.Windows.Forms.ComboBox cb_profiladi;
        public System.Windows.Forms.ListBox lst_yedeklenecek_dizinler;
        private System.Windows.Forms.GroupBox groupBox_imaj_yedek;
        private System.Windows.Forms.CheckBox cb_imaj_yedek_aktif_pasif;
        private System.Windows.Forms.Label lbl_imaj_tam_yedek_sikligi;
        private System.Windows.Forms.Label lbl_imaj_artimli_yedek_sikligi;
        private System.Windows.Forms.ComboBox cb_imaj_tam_yedek_sayisi;
        private System.Windows.Forms.ComboBox cb_imaj_artimli_yedek_sayisi;
        private System.Windows.Forms.ComboBox cb_imaj_tam_yedek_sikligi;
        private System.Windows.Forms.ComboBox cb_imaj_artimli_yedek_sikligi;
        private System.Windows.Forms.ComboBox cb_imaj_alinacak_suruculer;
        private System.Windows.Forms.Label lbl_imaj_alinacak_suruculer;
        private System.Windows.Forms.Label lbl_imaj_yedek_sayisi;
        private System.Windows.Forms.Label lbl_imaj_artimli_yedek_sayisi;
        private System.Windows.Forms.ListBox lst_suruculer;
        private System.Windows.Forms.Button btn_surucu_sec;
        private System.Windows.Forms.Button btn_surucuyu_kaldir;
        private System.Windows.Forms.TextBox txt_internet_sunucu_sifresi;
        private System.Windows.Forms.TextBox txt_internet_sunucu_adi_ip;
        private System.Windows.Forms.CheckBox cb_internet_dosya_yedekleme;
        private System.Windows.Forms.CheckBox cb_internet_imaj_yedekleme;
        private System.Windows.Forms.CheckBox cb_internet_uzerinden_yedekleme_aktifpasif;
        private System.Windows.Forms.Label lbl_internet_sunucu_sifresi;
        private System.Windows.Forms.Label lbl_internet_sunucu_adi_ip;
        private System.Windows.Forms.Label lbl_internet_uzerinden_dosya_yedekleme;
        private System.Windows.Forms.Label lbl_internet_uzerinden_imaj_yedekleme;
        private System.Windows.Forms.Label lbl_internet_uzerinden_yedekleme;
        private System.Windows.Forms.TextBox txt_internet_yedekleme_hizi;
        private System.Windows.Forms.Label lbl_maks_internet_yedekleme_hizi;
        private System.Windows.Forms.Label lbl_internet_bildirim_yazisi;
        private System.Windows.Forms.GroupBox gb_internet;
        private System.Windows.Forms.Label lbl_kbits;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_lan_yedekleme_hizi;
        private System.Windows.Forms.Label lbl_yedekleme_hizi;
        private System.Windows.Forms.TextBox txt_sonuc;
        private System.Windows.Forms.Label lbl_gun1;
        private System.Windows.Forms.Label lbl_saat;
        private System.Windows.Forms.Label lbl_gun3;
        private System.Windows.Forms.Label lbl_gun2;
        private System.Windows.Forms.Label lbl_uyari;
        private System.Windows.Forms.Label lbl_bitis_saati;
        private System.Windows.Forms.Label lbl_baslangic_saati;
        public System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.TextBox txt_server_key;
        private System.Windows.Forms.Label lbl_server_key;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_ayarlar;
        public System.Windows.Forms.ComboBox cb_dil;
        private System.Windows.Forms.ToolStripMenuItem tsm_giris_sifresi;
        private System.Windows.Forms.ToolStripMenuItem tsm_bilgisayari_kapat;
        public System.Windows.Forms.ListBox lst_yedeklenecek_dizin_adi;
        private System.Windows.Forms.TextBox txt_yedeklenecek_dizin_adi;
    }
}

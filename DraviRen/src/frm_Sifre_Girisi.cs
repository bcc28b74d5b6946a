/*
 * A borderless start-up window that checks the typed password against the value stored in the
 * registry. Load and every check first call regkontrol, which stores a hash of a fixed default
 * password when no value exists. OK or Enter runs sifrekontrol. A match hides this window and
 * opens Form2; a mismatch clears the box and starts the timer that flickers the warning label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using WelmeRex;


namespace DraviRen
{
    /// <summary>
    /// Start-up gate: Form2 opens only when the typed password hashes to the value stored in the
    /// registry, or encrypts to it where an earlier version stored it encrypted.
    /// </summary>
    public class frm_Sifre_Girisi : Form
    {
        private IContainer components;
        private TextBox txt_sifre;
        private Button btn_tamam;
        private Label lbl_sifre_uyari;
        private Timer timer1;

        public frm_Sifre_Girisi()
        {
            InitializeComponent();
        }
        INIFile iniff = new INIFile(Application.StartupPath + "\\ayarlar.ini");

        private void btn_tamam_Click(object sender, EventArgs e)
        {
            sifrekontrol();
        }

        private void txt_sifre_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void lbl_sifre_uyari_Click(object sender, EventArgs e)
        {
            
        }

        private void frm_Sifre_Girisi_Load(object sender, EventArgs e)
        {
            regkontrol();
            // The language choice is read from ayarlar.ini, not from Form2, which is not open yet.
            if (iniff.Read("Dil", "secim").ToString() == "1")
            {
                lbl_sifre_uyari.Text = iniff.Read("ingilizce", "yazi24").ToString();
            }
        }
        void regkontrol()
        {
            RegistryKey clients = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Clients");
            string key = clients == null ? null : (string)clients.GetValue("key");
            // A missing key and an empty value are treated alike: the default password's hash is
            // written, so the check below always finds a value.
            if (key == null || key == "")
            {
                RegistryKey serverkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true).CreateSubKey("Clients");
                serverkey.SetValue("key", Encrypt.HashString("123"));

            }
        }
        void formuac()
        {
            // This form is only hidden behind Form2, and closing Form2 closes it, which ends the program.
            this.Hide();
            Form2 a = new Form2();
            a.FormClosed += (s, e) => this.Close();
            a.Show();
            a.Focus();
        }
        void sifrekontrol()
        {
            // Runs first so the OpenSubKey on the next line cannot return null.
            regkontrol();
            string key = (string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\Clients").GetValue("key");

            // The hash is made with the stored value's salt. A password stored encrypted is compared
            // as ciphertext, which relies on EncryptString giving the same output every time.
            if (key == Encrypt.HashString(txt_sifre.Text, key) || key == Encrypt.EncryptString(txt_sifre.Text, "makrobackup")) //Kayıtlı Şifre
            {
                timer1.Enabled = false;
                formuac();                
            }
            else
            {
                timer1.Enabled = true;
                txt_sifre.Text = "";
                txt_sifre.Focus();
            }
        }

        private void txt_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sifrekontrol();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Uses the parity of the current millisecond count. For example, a tick at millisecond
            // …4 turns the label red and one at …7 turns it black, so the 400 ms ticks flicker the
            // colour irregularly rather than alternating strictly.
            if ((DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) % 2 == 0)
            {
                lbl_sifre_uyari.ForeColor = Color.Red;
            }
            else
            {
                lbl_sifre_uyari.ForeColor = Color.Black;
            }
        }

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
            this.components = new Container();
            this.txt_sifre = new TextBox();
            this.btn_tamam = new Button();
            this.lbl_sifre_uyari = new Label();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // txt_sifre
            // 
            this.txt_sifre.Location = new Point(6, 11);
            this.txt_sifre.Name = "txt_sifre";
            this.txt_sifre.PasswordChar = '*';
            this.txt_sifre.Size = new Size(153, 20);
            this.txt_sifre.TabIndex = 0;
            this.txt_sifre.TextChanged += new EventHandler(this.txt_sifre_TextChanged);
            this.txt_sifre.KeyDown += new KeyEventHandler(this.txt_sifre_KeyDown);
            // 
            // btn_tamam
            // 
            this.btn_tamam.Location = new Point(164, 10);
            this.btn_tamam.Name = "btn_tamam";
            this.btn_tamam.Size = new Size(40, 37);
            this.btn_tamam.TabIndex = 1;
            this.btn_tamam.Text = "OK";
            this.btn_tamam.UseVisualStyleBackColor = true;
            this.btn_tamam.Click += new EventHandler(this.btn_tamam_Click);
            // 
            // lbl_sifre_uyari
            // 
            this.lbl_sifre_uyari.AutoSize = true;
            this.lbl_sifre_uyari.Location = new Point(3, 34);
            this.lbl_sifre_uyari.Name = "lbl_sifre_uyari";
            this.lbl_sifre_uyari.Size = new Size(113, 13);
            this.lbl_sifre_uyari.TabIndex = 2;
            this.lbl_sifre_uyari.Text = "Lütfen Şifrenizi Giriniz !";
            this.lbl_sifre_uyari.Click += new EventHandler(this.lbl_sifre_uyari_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frm_Sifre_Girisi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ScrollBar;
            this.ClientSize = new Size(209, 56);
            this.Controls.Add(this.lbl_sifre_uyari);
            this.Controls.Add(this.btn_tamam);
            this.Controls.Add(this.txt_sifre);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frm_Sifre_Girisi";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Şifrenizi Giriniz !";
            this.Load += new EventHandler(this.frm_Sifre_Girisi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

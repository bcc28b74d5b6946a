/*
 * Lets the user set a new login password. The change button is shown only while the text box is
 * non-empty, and clicking it overwrites the registry value that frm_Sifre_Girisi checks at
 * start-up. On load, the label gets a trailing " :", or both captions come from the "ingilizce"
 * section of ayarlar.ini when Form2's language box reads "İngilizce".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using WelmeRex;

namespace DraviRen
{
    /// <summary>
    /// Dialog that replaces the client password, stored as a salted hash in the "key" value under
    /// HKLM\SOFTWARE\Clients.
    /// </summary>
    public class frm_Sifre_Degistir : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btn_client_sifresi_degistir;
        private TextBox txt_client_sifresi;
        private Label lbl_client_sifresi;

        /// <summary>
        /// Looked up at construction, so Form2 must be open before this dialog is created.
        /// </summary>
        Form2 Form2 = (Form2)Application.OpenForms["Form2"];
        public frm_Sifre_Degistir()
        {
            InitializeComponent();
        }
        
        private void txt_client_sifresi_TextChanged(object sender, EventArgs e)
        {
            if (txt_client_sifresi.Text != "")
            {
                btn_client_sifresi_degistir.Visible = true;
            }
            else
            {
                btn_client_sifresi_degistir.Visible = false;
            }
        }

        private void btn_client_sifresi_degistir_Click(object sender, EventArgs e)
        {
            RegistryKey serverkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true).CreateSubKey("Clients");
            // Overwrites any earlier value. The button's visibility rule keeps an empty password
            // from being stored this way.
            serverkey.SetValue("key", Encrypt.HashString(txt_client_sifresi.Text));
        }

        private void frm_Sifre_Degistir_Load(object sender, EventArgs e)
        {
            lbl_client_sifresi.Text = lbl_client_sifresi.Text + " :";
            if(Form2.cb_dil.Text == "İngilizce")
            {
                INIFile yazilar = new INIFile(Application.StartupPath + "\\ayarlar.ini");
                string INGILIZCE = "ingilizce";

                // Replaces the whole label, so the " :" appended above does not appear in English.
                lbl_client_sifresi.Text = yazilar.Read(INGILIZCE, "yazi25").ToString();
                btn_client_sifresi_degistir.Text = yazilar.Read(INGILIZCE, "degistir").ToString();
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
            this.btn_client_sifresi_degistir = new Button();
            this.txt_client_sifresi = new TextBox();
            this.lbl_client_sifresi = new Label();
            this.SuspendLayout();
            // 
            // btn_client_sifresi_degistir
            // 
            this.btn_client_sifresi_degistir.Location = new Point(234, 7);
            this.btn_client_sifresi_degistir.Name = "btn_client_sifresi_degistir";
            this.btn_client_sifresi_degistir.Size = new Size(75, 23);
            this.btn_client_sifresi_degistir.TabIndex = 15;
            this.btn_client_sifresi_degistir.Text = "Değiştir";
            this.btn_client_sifresi_degistir.UseVisualStyleBackColor = true;
            this.btn_client_sifresi_degistir.Visible = false;
            this.btn_client_sifresi_degistir.Click += new EventHandler(this.btn_client_sifresi_degistir_Click);
            // 
            // txt_client_sifresi
            // 
            this.txt_client_sifresi.Location = new Point(94, 9);
            this.txt_client_sifresi.Name = "txt_client_sifresi";
            this.txt_client_sifresi.Size = new Size(134, 20);
            this.txt_client_sifresi.TabIndex = 14;
            this.txt_client_sifresi.TextChanged += new EventHandler(this.txt_client_sifresi_TextChanged);
            // 
            // lbl_client_sifresi
            // 
            this.lbl_client_sifresi.AutoSize = true;
            this.lbl_client_sifresi.Location = new Point(11, 12);
            this.lbl_client_sifresi.Name = "lbl_client_sifresi";
            this.lbl_client_sifresi.Size = new Size(58, 13);
            this.lbl_client_sifresi.TabIndex = 13;
            this.lbl_client_sifresi.Text = "Giriş Şifresi";
            // 
            // frm_Sifre_Degistir
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 40);
            this.Controls.Add(this.btn_client_sifresi_degistir);
            this.Controls.Add(this.txt_client_sifresi);
            this.Controls.Add(this.lbl_client_sifresi);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Sifre_Degistir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_Sifre_Degistir_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

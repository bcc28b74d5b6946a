/*
 * Adds well-known folders to the backup directory list of the open Form2: desktop, documents,
 * Outlook data locations and the folders that hold SQL Server database files. Each button handler
 * works out one or more folder paths and passes them to yol_ekle, which shows a message on a
 * duplicate, or to yol_ekle_uyarisiz, which skips a duplicate silently. Both add the path under
 * the profile named in Form2.cb_profiladi and then refresh the list. On load, buttons whose folder
 * is already listed are disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using Microsoft.VisualBasic;

namespace DraviRen
{
    public class Onemli_Dizinler : Form
    {
        private IContainer components;
        public Button btn_masaustu_ekle;
        public Button btn_belgelerim_ekle;
        public Button btn_outlook_ekle;
        public Button btn_sql_datalari_ekle;
        public Button btn_outlook_nk2_ekle;
        private TextBox textBox1;
        public Button btn_sql_datalarini_ara;

       /// <summary>
       /// Resolved once, when this form is constructed, so Form2 must already be open; otherwise
       /// this field is null and every handler that touches it fails.
       /// </summary>
       Form2 Form2 = (Form2)Application.OpenForms["Form2"];
        public Onemli_Dizinler()
        {
            InitializeComponent();
        }
        private void btn_masaustu_ekle_Click(object sender, EventArgs e)
        {
            // The button is disabled before the add, so it stays disabled even when yol_ekle
            // rejects the path as a duplicate.
            btn_masaustu_ekle.Enabled = false;
            string masaustu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            yol_ekle(masaustu);
        }
        private void btn_belgelerim_ekle_Click(object sender, EventArgs e)
        {
            btn_belgelerim_ekle.Enabled = false;
            // SpecialFolder.Personal is the user's Documents folder.
            string belgelerim = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            yol_ekle(belgelerim);
        }

        private void btn_outlook_nk2_ekle_Click(object sender, EventArgs e)
        {
            string outlook_nk2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "Microsoft\\Outlook";
            // The button is disabled only when the folder exists, so it remains usable on machines
            // where the Outlook folder has not been created yet.
            if (Directory.Exists(outlook_nk2))
            {
                yol_ekle_uyarisiz(outlook_nk2);
                btn_outlook_nk2_ekle.Enabled = false;
            }
        }
        private void btn_outlook_ekle_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled up front, so a failed lookup still leaves the button off; any exception
                // is swallowed below.
                btn_outlook_ekle.Enabled = false;
                outlook_pst.Class1 b = new outlook_pst.Class1();
                string qw = b.Getirr().ToString();
                // Getirr's result is either this marker string or a ';'-separated list of file
                // paths; only the list is processed.
                if (qw != "start()hata")
                {
                    string[] paths = qw.Split(';');
                    for (int i = 0; i < paths.Length; i++)
                    {
                        // Each file contributes its parent folder, added without a message, so
                        // several files in one folder add that folder once.
                        yol_ekle_uyarisiz(Path.GetDirectoryName(paths[i]).ToString());                       
                    }
                }            
            }
            catch (Exception) { }
        }
        private string sql_db_listele(string servername, string USER, string PASS)
        {
            string qw = "";
            SqlConnection baglanti;
            SqlCommand komut;
            SqlDataReader dr;
            // Uses SQL authentication built from the user-supplied server, login and password.
            baglanti = new SqlConnection(new SqlConnectionStringBuilder { DataSource = servername, UserID = USER, Password = PASS }.ConnectionString);
            komut = new SqlCommand();
            komut.Connection = baglanti;
            komut.CommandText = "select name from Sys.Databases";
            try
            {
                baglanti.Open();
                dr = komut.ExecuteReader();
                if (dr.HasRows == true)
                {
                    while (dr.Read() == true)
                    {
                        // Names are joined with a trailing ';', which the final return trims: for
                        // master and tempdb, qw becomes "master;tempdb;" and the result is
                        // "master;tempdb". On an exception, whatever was read so far is returned
                        // untrimmed.
                        qw = qw + dr.GetString(0) + ";";
                    }
                }
                baglanti.Close();
            }
            catch (Exception)
            {
                baglanti.Dispose();
                return qw;
            }
            return qw.Remove(qw.Length - 1);
        }
        private string sql_listele(string database, string servername, string USER, string PASS)
        {
            string qw = "";
            SqlConnection baglanti;
            SqlCommand komut;
            SqlDataReader dr;
            baglanti = new SqlConnection(new SqlConnectionStringBuilder { DataSource = servername, UserID = USER, Password = PASS }.ConnectionString);
            komut = new SqlCommand();
            komut.Connection = baglanti;
            // Doubling ']' keeps a database name that contains ']' inside a single bracketed
            // identifier; the batch switches to that database and then lists its data and log file
            // paths.
            komut.CommandText = "use [" + database.Replace("]", "]]") + "];select physical_name from sys.database_files";
            try
            {
                baglanti.Open();
                dr = komut.ExecuteReader();
                if (dr.HasRows == true)
                {
                    while (dr.Read() == true)
                    {
                        // Every path, including the last, ends with '*', so results from several
                        // databases can be concatenated directly; a failing database contributes
                        // "".
                        qw = qw + dr.GetString(0) + "*";
                    }
                }
                baglanti.Close();
            }
            catch (Exception)
            {
                baglanti.Dispose();
                return "";
            }
            return qw;             
        }
        private void btn_sql_datalari_ekle_Click(object sender, EventArgs e)
        {
            try
            {
                string qw = "";

                // The server defaults to this machine's host name plus the SQLEXPRESS instance
                // name, and the login defaults to "sa".
                string SERVERNAME = Microsoft.VisualBasic.Interaction.InputBox("SERVER NAME:", "", Dns.GetHostEntry(Dns.GetHostName()).HostName + "\\SQLEXPRESS", -1, -1);
                string USER = Microsoft.VisualBasic.Interaction.InputBox("USER", "", "sa", -1, -1);
                string PASS = Microsoft.VisualBasic.Interaction.InputBox("PASS", "", "****", -1, -1);

                string []tumdizinler = sql_db_listele(SERVERNAME, USER, PASS).Split(';');
                for (int i = 0; i < tumdizinler.Length; i++)
                {
                    // Collects the file paths of every database into one '*'-separated string.
                    qw += sql_listele(tumdizinler[i], SERVERNAME, USER, PASS);
                }
                string old = "";
                // Drops the final '*', so the split below yields no empty entry.
                qw = qw.Remove(qw.Length - 1);
                string[] paths = qw.Split('*');
                for (int i = 0; i < paths.Length; i++)
                {
                    // Only consecutive duplicates are skipped here. For example, "C:\D\a.mdf"
                    // followed by "C:\D\a_log.ldf" adds C:\D once. A repeat that is not adjacent
                    // reaches yol_ekle, which shows its duplicate message.
                    if (old != Path.GetDirectoryName(paths[i]).ToString())
                    {
                        textBox1.Text += Path.GetDirectoryName(paths[i]).ToString() + "\r\n\r\n";
                        old = Path.GetDirectoryName(paths[i]).ToString();
                        yol_ekle(old);
                        
                    }
                }
            }
            catch (Exception)
            {               
            }
        }
        /// <summary>
        /// The check walks Form2's list by selecting each item and comparing its Text, so it
        /// changes Form2's selection. It is an exact, case-sensitive string match. A new path is
        /// saved under the current profile and the list is then reloaded.
        /// </summary>
        void yol_ekle(string yol)
        {
            for (int i = 0; i < Form2.lst_yedeklenecek_dizinler.Items.Count; i++)
            {
                Form2.lst_yedeklenecek_dizinler.SelectedIndex = i;
                if (Form2.lst_yedeklenecek_dizinler.Text == yol)
                {
                    MessageBox.Show("Eklemek istediğiniz dizin mevcut ! Lütfen başka dizin seçiniz.", "Dikkat !");
                    return;
                }
            }
            Form2.dizini_ekle(Form2.cb_profiladi.Text.ToString(), yol);
            Form2.dizinleri_listele(Form2.cb_profiladi.Text);
        }
        /// <summary>
        /// Same check and add as yol_ekle, except that a duplicate returns without a message, for
        /// handlers that may add many paths.
        /// </summary>
        void yol_ekle_uyarisiz(string yol)
        {

            for (int i = 0; i < Form2.lst_yedeklenecek_dizinler.Items.Count; i++)
            {
                Form2.lst_yedeklenecek_dizinler.SelectedIndex = i;
                if (Form2.lst_yedeklenecek_dizinler.Text == yol)
                {                    
                    return;
                }
            }
            Form2.dizini_ekle(Form2.cb_profiladi.Text.ToString(), yol);
            Form2.dizinleri_listele(Form2.cb_profiladi.Text);
           
        }

        private void Onemli_Dizinler_Load(object sender, EventArgs e)
        {           
            // Each list item is compared against the three fixed folders; a match disables the
            // matching button, so a folder cannot be offered again.
            for (int i = 0; i < Form2.lst_yedeklenecek_dizinler.Items.Count; i++)
            {
                Form2.lst_yedeklenecek_dizinler.SelectedIndex = i;

                if (Form2.lst_yedeklenecek_dizinler.Text == Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "Microsoft\\Outlook")
                {                      
                    btn_outlook_nk2_ekle.Enabled = false;
              }
                else if (Form2.lst_yedeklenecek_dizinler.Text == Environment.GetFolderPath(Environment.SpecialFolder.Personal))
                {
                    btn_belgelerim_ekle.Enabled = false;
                }
                else if (Form2.lst_yedeklenecek_dizinler.Text == Environment.GetFolderPath(Environment.SpecialFolder.Desktop))
                            {
                    btn_masaustu_ekle.Enabled = false;
            }
            }
        }

        private void btn_sql_datalarini_ara_Click(object sender, EventArgs e)
        {
            try
            {
                var directory = new FolderBrowserDialog();
                if (directory.ShowDialog() != DialogResult.OK) return;

                // Recursive search for SQL Server data files. If one subfolder is inaccessible,
                // the whole GetFiles call throws and nothing is added; the message is shown
                // instead.
                string[] filesInDir = Directory.GetFiles(directory.SelectedPath.ToString(), "*.mdf", SearchOption.AllDirectories);
                foreach (var file in filesInDir)
                {
                    yol_ekle_uyarisiz(Path.GetDirectoryName(file.ToString()));

                }
            } 
            catch (UnauthorizedAccessException UAEx)
            {
                MessageBox.Show(UAEx.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
    
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(@"C:\Program Files");
                FileInfo[] fileInfo;
                fileInfo = di.GetFiles("*.mdf", SearchOption.AllDirectories);
                StringBuilder builder = new StringBuilder();
                // Append file name to StringBuilder object 
                // for every file in collection
                foreach (FileInfo fi in fileInfo)
                {
                    builder.AppendLine(fi.FullName);
                }
               
                MessageBox.Show(builder.ToString());
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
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

        /// <summary>
        /// Places the buttons in one column at x 12, 29 pixels apart. Each Click is wired to its
        /// handler, and the form's Load event to Onemli_Dizinler_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_masaustu_ekle = new Button();
            this.btn_belgelerim_ekle = new Button();
            this.btn_outlook_ekle = new Button();
            this.btn_sql_datalari_ekle = new Button();
            this.btn_outlook_nk2_ekle = new Button();
            this.textBox1 = new TextBox();
            this.btn_sql_datalarini_ara = new Button();
            this.SuspendLayout();
            // 
            // btn_masaustu_ekle
            // 
            this.btn_masaustu_ekle.Location = new Point(12, 12);
            this.btn_masaustu_ekle.Name = "btn_masaustu_ekle";
            this.btn_masaustu_ekle.Size = new Size(125, 23);
            this.btn_masaustu_ekle.TabIndex = 0;
            this.btn_masaustu_ekle.Text = "Masaüstü";
            this.btn_masaustu_ekle.UseVisualStyleBackColor = true;
            this.btn_masaustu_ekle.Click += new EventHandler(this.btn_masaustu_ekle_Click);
            // 
            // btn_belgelerim_ekle
            // 
            this.btn_belgelerim_ekle.Location = new Point(12, 41);
            this.btn_belgelerim_ekle.Name = "btn_belgelerim_ekle";
            this.btn_belgelerim_ekle.Size = new Size(125, 23);
            this.btn_belgelerim_ekle.TabIndex = 0;
            this.btn_belgelerim_ekle.Text = "Belgelerim";
            this.btn_belgelerim_ekle.UseVisualStyleBackColor = true;
            this.btn_belgelerim_ekle.Click += new EventHandler(this.btn_belgelerim_ekle_Click);
            // 
            // btn_outlook_ekle
            // 
            this.btn_outlook_ekle.Location = new Point(12, 70);
            this.btn_outlook_ekle.Name = "btn_outlook_ekle";
            this.btn_outlook_ekle.Size = new Size(125, 23);
            this.btn_outlook_ekle.TabIndex = 0;
            this.btn_outlook_ekle.Text = "Outlook";
            this.btn_outlook_ekle.UseVisualStyleBackColor = true;
            this.btn_outlook_ekle.Click += new EventHandler(this.btn_outlook_ekle_Click);
            // 
            // btn_sql_datalari_ekle
            // 
            this.btn_sql_datalari_ekle.Location = new Point(12, 128);
            this.btn_sql_datalari_ekle.Name = "btn_sql_datalari_ekle";
            this.btn_sql_datalari_ekle.Size = new Size(125, 23);
            this.btn_sql_datalari_ekle.TabIndex = 0;
            this.btn_sql_datalari_ekle.Text = "SQL Dataları";
            this.btn_sql_datalari_ekle.UseVisualStyleBackColor = true;
            this.btn_sql_datalari_ekle.Click += new EventHandler(this.btn_sql_datalari_ekle_Click);
            // 
            // btn_outlook_nk2_ekle
            // 
            this.btn_outlook_nk2_ekle.Location = new Point(12, 99);
            this.btn_outlook_nk2_ekle.Name = "btn_outlook_nk2_ekle";
            this.btn_outlook_nk2_ekle.Size = new Size(125, 23);
            this.btn_outlook_nk2_ekle.TabIndex = 0;
            this.btn_outlook_nk2_ekle.Text = "Outlook NK2";
            this.btn_outlook_nk2_ekle.UseVisualStyleBackColor = true;
            this.btn_outlook_nk2_ekle.Click += new EventHandler(this.btn_outlook_nk2_ekle_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(176, 15);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(535, 344);
            this.textBox1.TabIndex = 1;
            // 
            // btn_sql_datalarini_ara
            // 
            this.btn_sql_datalarini_ara.Location = new Point(12, 157);
            this.btn_sql_datalarini_ara.Name = "btn_sql_datalarini_ara";
            this.btn_sql_datalarini_ara.Size = new Size(125, 23);
            this.btn_sql_datalarini_ara.TabIndex = 2;
            this.btn_sql_datalarini_ara.Text = "SQL Datalarını Ara";
            this.btn_sql_datalarini_ara.UseVisualStyleBackColor = true;
            this.btn_sql_datalarini_ara.Click += new EventHandler(this.btn_sql_datalarini_ara_Click);
            // 
            // Onemli_Dizinler
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(149, 197);
            this.Controls.Add(this.btn_sql_datalarini_ara);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btn_sql_datalari_ekle);
            this.Controls.Add(this.btn_outlook_nk2_ekle);
            this.Controls.Add(this.btn_outlook_ekle);
            this.Controls.Add(this.btn_belgelerim_ekle);
            this.Controls.Add(this.btn_masaustu_ekle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Onemli_Dizinler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Önemli Dizinler";
            this.Load += new EventHandler(this.Onemli_Dizinler_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

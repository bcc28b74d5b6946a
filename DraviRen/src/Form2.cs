/*
 * Runs the settings window of a backup client that has three fixed profiles, "Profil 1" to "Profil
 * 3". Each profile's settings are read from and written to sections of ayarlar.ini. Each profile's
 * backup folders are rows of a SQLite table, backupdirs, in makrobck/<profile>.db, shown in two
 * bound list boxes that are kept at the same index. Choosing a profile loads its INI values and
 * its folder rows, and editing the schedule re-runs an overlap check against the other profiles'
 * saved days and hours. Saving writes the INI keys, a server_idents_<profile>.txt file and a
 * settings.cfg under makrobck/data_<profile>. When the profile matches the Genel/enson entry,
 * saving also runs a batch file that restarts the backup service with that profile's files copied
 * into place.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using WelmeRex;

namespace DraviRen
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Maps a backupdirs row id to its path. dizinleri_listele fills it and binds it to
        /// lst_yedeklenecek_dizinler, whose SelectedValue (the id) feeds the delete and rename
        /// queries.
        /// </summary>
        Dictionary<string, string> dizinler = new Dictionary<string, string>();
        /// <summary>
        /// Maps the same ids to each folder's display name and is bound to
        /// lst_yedeklenecek_dizin_adi. Both dictionaries are cleared and filled in the same loop
        /// with the same keys, which is what lets the two list boxes be matched by index.
        /// </summary>
        Dictionary<string, string> dizinadlari = new Dictionary<string, string>();
        /// <summary>
        /// Two handles on the same ayarlar.ini in the startup folder. This one is used for the
        /// writes in btnKaydet_Click_1.
        /// </summary>
        INIFile inif = new INIFile(Application.StartupPath + "\\ayarlar.ini");
        /// <summary>
        /// All reads of profile, Dil and Genel keys go through this instance. cfg_olustur,
        /// gunlerihesapla and dilkontrol open their own instances of the same file instead.
        /// </summary>
        INIFile iniff = new INIFile(Application.StartupPath + "\\ayarlar.ini");

        /// <summary>
        /// The message texts default to Turkish and are replaced from the ingilizce section by
        /// dilkontrol. uyari1 guards against removing the last folder, uyari2 against adding a path
        /// already listed, and uyari3 against adding the C drive root.
        /// </summary>
        string uyari1="En az 1 adet yedeklenecek klasör seçili olmalıdır !";
        string uyari2="Eklemek istediğiniz dizin mevcut ! Lütfen başka dizin seçiniz.";
        string uyari3="C dizinini yedeklemek yerine imaj yedek alabilirsiniz !";

        /// <summary>
        /// The overlap warnings that cakismakontrol writes into lbl_uyari; dilkontrol replaces
        /// these too.
        /// </summary>
        string profil1_ilecakisiyor="Yedekleme Profil 1 ile çakışıyor.";
        string profil2_ilecakisiyor="Yedekleme Profil 2 ile çakışıyor.";
        string profil3_ilecakisiyor="Yedekleme Profil 3 ile çakışıyor.";

        /// <summary>
        /// Holds the last message written by log_yaz. An identical message repeated straight
        /// afterwards is skipped; a different message in between lets it be written again.
        /// </summary>
        string log = "";

        public Form2()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The order of steps matters here. dilkontrol runs first, but cb_dil has no selection yet,
        /// so it changes nothing until ayarlarigetir later sets cb_dil.SelectedIndex and its
        /// handler runs it. Setting cb_profiladi.SelectedIndex raises
        /// cb_profiladi_SelectedIndexChanged, which already loads the profile while the frequency
        /// combos are still empty. The items are added afterwards, and the profile is loaded a
        /// second time at the end.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            try
            {
                
                dilkontrol();


                // The drive list is filled only here, once per form instance, and is never
                // cleared.
                suruculeri_listele();

                cb_profiladi.SelectedIndex = 0;

                // The incremental file frequency list starts with "0" and then 1 to 24, so its
                // index 0 means zero. The other three frequency combos start at 1.
                cb_artimli_yedek_sikligi.Items.Add("0");
                for (int i = 1; i < 25; i++)
                {
                    cb_artimli_yedek_sikligi.Items.Add(i);
                    cb_tam_dosya_yedek_sikligi.Items.Add(i);

                    cb_imaj_artimli_yedek_sikligi.Items.Add(i);
                    cb_imaj_tam_yedek_sikligi.Items.Add(i);
                }

                // Both image backup counts offer 1 to 10.
                for (int i = 1; i < 11; i++)
                {
                    cb_imaj_artimli_yedek_sayisi.Items.Add(i);
                    cb_imaj_tam_yedek_sayisi.Items.Add(i);
                }

                // 48 and 72 are appended after the 1–24 range. cfg_olustur multiplies the
                // incremental file value by 3600 and the full file and image values by 86400. So
                // "48" means 48 hours for incremental file backups and 48 days for the others.
                cb_artimli_yedek_sikligi.Items.Add("48");
                cb_artimli_yedek_sikligi.Items.Add("72");

                cb_tam_dosya_yedek_sikligi.Items.Add("48");
                cb_tam_dosya_yedek_sikligi.Items.Add("72");

                cb_imaj_tam_yedek_sikligi.Items.Add("48");
                cb_imaj_tam_yedek_sikligi.Items.Add("72");

                cb_imaj_artimli_yedek_sikligi.Items.Add("48");
                cb_imaj_artimli_yedek_sikligi.Items.Add("72");

                // Index 0 selects "0" for incremental file and 1 for the rest. These are only
                // defaults: the ayarlarigetir call at the end of the method sets every combo's
                // Text from the INI.
                cb_artimli_yedek_sikligi.SelectedIndex = 0;
                cb_tam_dosya_yedek_sikligi.SelectedIndex = 0;

                cb_imaj_artimli_yedek_sikligi.SelectedIndex = 0;
                cb_imaj_tam_yedek_sikligi.SelectedIndex = 0;
                cb_imaj_artimli_yedek_sayisi.SelectedIndex = 0;
                cb_imaj_tam_yedek_sayisi.SelectedIndex = 0;

                // 365 is added only to the full file frequency, after the defaults are chosen.
                // Through the day multiplier in cfg_olustur it becomes 365 × 86400 = 31536000
                // seconds.
                cb_tam_dosya_yedek_sikligi.Items.Add("365");


                
                // Sets the enabled state of the tab control, the image group and the internet
                // group from the checkboxes as they stand, before the final load sets them again.
                Profil_Aktif_Pasif_Kontrol();

                imaj_yedek_aktifpasif_kontrol();

                internet_uzerinden_yedekleme_AktifPasif_Kontrol();

                
                // The second load, now that every combo has its items. The combo text, for example
                // "Profil 1", serves both as the INI section name and as the database file name.
                ayarlarigetir(cb_profiladi.Text.ToString());
                dizinleri_listele(cb_profiladi.Text);
            }
            catch (Exception ex)
            {
                // Any failure during load is only logged, and the form still opens with whatever
                // had been set before the failing step.
                log_yaz("Form2_LOAD: "+ex.Message.ToString());
            }
        }
        /// <summary>
        /// Appends one line to the file "log" in the startup folder: the long date, the short time
        /// and the message. Open and write failures are swallowed, so logging cannot raise into the
        /// catch blocks of its callers.
        /// </summary>
        public void log_yaz(string logg)
        {
            try
            {
                // Only consecutive duplicates are suppressed. log is updated only after a
                // successful write, so a failed write lets the same message be tried again.
                if (log != logg)
                {
                    // The second argument true opens the file for appending, creating it if
                    // absent.
                    StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log", true);

                    sw.WriteLine(DateTime.Now.Date.ToLongDateString().ToString() + " " + DateTime.Now.ToShortTimeString() + "  " + logg);

                    sw.Close();

                    log = logg;
                }
            }
            catch (Exception ex)
            { }
        }


        /// <summary>
        /// Fills lst_suruculer with the local drives that can be picked for image backup. Network,
        /// CD-ROM and removable drives are left out.
        /// </summary>
        private void suruculeri_listele()
        {
            try
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                foreach (DriveInfo drive in drives)
                {
                    if (drive.DriveType != DriveType.Network && drive.DriveType != DriveType.CDRom && drive.DriveType != DriveType.Removable)
                    {
                        // Drive names such as "C:\\" become "C", the same letter-only form in
                        // which btnKaydet_Click_1 stores drives under the suruculer key.
                        lst_suruculer.Items.Add(drive.Name.Replace(":\\", ""));
                    }

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies each INI key of the profile section into its control. All steps share one try, so
        /// the first key that fails to convert stops the load at that point; Convert.ToBoolean and
        /// Convert.ToInt32 throw FormatException on an empty or missing value. Later controls then
        /// keep their previous values, and the error is only logged. Several assignments raise
        /// handlers along the way: day checkboxes run cakismakontrol, cb_dil runs dilkontrol, and
        /// the group checkboxes toggle enabled state.
        /// </summary>
        private void ayarlarigetir(string profiladi)
        {
            try
            {
                cb_profil_aktifpasif.Checked =Convert.ToBoolean(iniff.Read(profiladi, "aktifpasif").ToString());

                cb_hafta_1.Checked = Convert.ToBoolean(iniff.Read(profiladi, "pazartesi").ToString());
                cb_hafta_2.Checked = Convert.ToBoolean(iniff.Read(profiladi, "sali").ToString());
                cb_hafta_3.Checked = Convert.ToBoolean(iniff.Read(profiladi, "carsamba").ToString());
                cb_hafta_4.Checked = Convert.ToBoolean(iniff.Read(profiladi, "persembe").ToString());
                cb_hafta_5.Checked = Convert.ToBoolean(iniff.Read(profiladi, "cuma").ToString());
                cb_hafta_6.Checked = Convert.ToBoolean(iniff.Read(profiladi, "cumartesi").ToString());
                cb_hafta_7.Checked = Convert.ToBoolean(iniff.Read(profiladi, "pazar").ToString());
                // The track bars range from 0 to 24, so a stored hour outside that range throws
                // and ends the load here.
                tb_yedekleme_saatleri_a.Value =Convert.ToInt32(iniff.Read(profiladi, "yedekleme_saatleri_a"));
                // The label shows the same hour padded, for example a stored "7" becomes "07:00".
                lbl_yedekleme_saatleri_a.Text = zamanadonustur(iniff.Read(profiladi, "yedekleme_saatleri_a").ToString());
                tb_yedekleme_saatleri_b.Value = Convert.ToInt32(iniff.Read(profiladi, "yedekleme_saatleri_b").ToString());
                lbl_yedekleme_saatleri_b.Text = zamanadonustur(iniff.Read(profiladi, "yedekleme_saatleri_b").ToString());
                // Frequency combos are set through Text rather than an index, so a stored value
                // that is not in the list is still shown and saved back as it is.
                cb_artimli_yedek_sikligi.Text = iniff.Read(profiladi, "artimli_yedek_sikligi").ToString();
                
                txt_artimli_dosya_sayisi.Text = iniff.Read(profiladi, "artimli_dosya_sayisi").ToString();

                // Both lists are cleared before being refilled, so switching profiles never mixes
                // the entries of two profiles.
                cb_dislanacak_dosya_dizin.Items.Clear();
                cb_yedeklenecek_dosya_dizin.Items.Clear();

                cb_dislanacak_dosya_dizin.Text = "";
                cb_yedeklenecek_dosya_dizin.Text = "";

                // The value is stored as one ;-joined string. Splitting an empty value yields one
                // empty item, so the combo always gets at least one entry, and the last entry is
                // then selected.
                string[] dislanacak_dizinler = iniff.Read(profiladi, "dislanacak_dosya_dizin").ToString().Split(';');
                cb_dislanacak_dosya_dizin.Items.AddRange(dislanacak_dizinler);
                cb_dislanacak_dosya_dizin.SelectedIndex = cb_dislanacak_dosya_dizin.Items.Count - 1;

                string[] yedeklenecek_dizinler = iniff.Read(profiladi, "yedeklenecek_dosya_dizin").ToString().Split(';');
                cb_yedeklenecek_dosya_dizin.Items.AddRange(yedeklenecek_dizinler);
                cb_yedeklenecek_dosya_dizin.SelectedIndex = cb_yedeklenecek_dosya_dizin.Items.Count - 1;

                cb_tam_dosya_yedek_sikligi.Text = iniff.Read(profiladi, "tam_dosya_yedek_sikligi").ToString();
                txt_tam_dosya_sayisi.Text = iniff.Read(profiladi, "tam_dosya_sayisi").ToString();

                txt_bilgisayaradi.Text = iniff.Read(profiladi, "bilgisayaradi").ToString();

                // An empty stored computer name falls back to the DNS host name of this machine.
                if (txt_bilgisayaradi.Text == "")
                    txt_bilgisayaradi.Text = Dns.GetHostEntry(Dns.GetHostName()).HostName;

                // The language is global: it is read from the Dil section rather than from the
                // profile. Setting the index runs cb_dil_SelectedIndexChanged and so dilkontrol.
                cb_dil.SelectedIndex =Convert.ToInt32(iniff.Read("Dil", "secim"));

                cb_imaj_yedek_aktif_pasif.Checked = Convert.ToBoolean(iniff.Read(profiladi, "imaj_yedek_aktifpasif").ToString());

                // Called explicitly because CheckedChanged is not raised when the loaded value
                // equals the current one.
                imaj_yedek_aktifpasif_kontrol();

                cb_imaj_artimli_yedek_sikligi.Text = iniff.Read(profiladi, "imaj_artimli_yedek_sikligi").ToString();
                cb_imaj_tam_yedek_sikligi.Text = iniff.Read(profiladi, "imaj_tam_yedek_sikligi").ToString();
                cb_imaj_artimli_yedek_sayisi.Text = iniff.Read(profiladi, "imaj_artimli_yedek_sayisi").ToString();
                cb_imaj_tam_yedek_sayisi.Text = iniff.Read(profiladi, "imaj_tam_yedek_sayisi").ToString();

                cb_imaj_alinacak_suruculer.Items.Clear();
                // Drive letters are upper-cased and split on ';'. At least one item always
                // results, so selecting index 0 cannot go out of range.
                string[] suruculer = iniff.Read(profiladi, "suruculer").ToString().ToUpper().Split(';');
                cb_imaj_alinacak_suruculer.Items.AddRange(suruculer);
                cb_imaj_alinacak_suruculer.SelectedIndex = 0;

                txt_lan_yedekleme_hizi.Text = iniff.Read(profiladi, "lan_yedekleme_hizi").ToString();

                cb_internet_uzerinden_yedekleme_aktifpasif.Checked = Convert.ToBoolean(iniff.Read(profiladi, "internet_uzerinden_yedekleme_aktifpasif").ToString());
                internet_uzerinden_yedekleme_AktifPasif_Kontrol();

                txt_internet_sunucu_adi_ip.Text = iniff.Read(profiladi, "internet_sunucu_adi_ip").ToString();
                // The stored value is passed through Encrypt.DecryptString with the same key
                // argument that btnKaydet_Click_1 gives to EncryptString and that cfg_olustur
                // gives to DecryptString.
                txt_internet_sunucu_sifresi.Text = Encrypt.DecryptString(iniff.Read(profiladi, "internet_sunucu_sifresi"), "ENCRYPTION_KEY_PLACEHOLDER");

                cb_internet_imaj_yedekleme.Checked = Convert.ToBoolean(iniff.Read(profiladi, "internet_imaj_yedekleme").ToString());
                cb_internet_dosya_yedekleme.Checked = Convert.ToBoolean(iniff.Read(profiladi, "internet_dosya_yedekleme").ToString());
                txt_internet_yedekleme_hizi.Text = iniff.Read(profiladi, "internet_yedekleme_hizi").ToString();

                // Re-applies the tab control's enabled state from the profile checkbox loaded at
                // the top, since its handler does not run when the Checked value stayed the same.
                Profil_Aktif_Pasif_Kontrol();

            }
            catch (Exception ex)
            {
                log_yaz("ayarlarigetir: "+ex.Message.ToString());
            }
        }

        /// <summary>
        /// Counts the backupdirs rows whose name starts with adi and returns the count with "_" in
        /// front. It gives "_0" when there are none and "_2" when, for example, "Belgeler" and
        /// "Belgeler_1" exist, so callers can append the result as a suffix. Any failure returns
        /// "HATA" instead of throwing.
        /// </summary>
        public static string dizin_kontrol(string profildb, string adi)
        {
            try
            {
                SQLiteConnection conn;
                // The database path is relative, so it resolves against the current working
                // directory, while the INI, log and cfg paths are built from
                // Application.StartupPath.
                conn = new SQLiteConnection("Data Source=makrobck/" + profildb + ".db;Version=3;");
                SQLiteCommand cmd = new SQLiteCommand("SELECT count(name) as adet FROM backupdirs WHERE name like @adi", conn);
                // The % is appended to the bound value rather than to the SQL text, so the name
                // itself goes in as a parameter.
                cmd.Parameters.AddWithValue("@adi", adi + "%");
                conn.Open();

                SQLiteDataReader read = cmd.ExecuteReader();
                // The result stays "0" if no row comes back. A COUNT query returns exactly one
                // row, so the loop body runs once.
                string say = "0";

                while (read.Read())
                {
                    say = read["adet"].ToString();
                }

                read.Close();
                cmd.Dispose();
                conn.Close();
                return "_" + say;
            }
            catch (Exception ex)
            {
                return "HATA";
            }
        }
        /// <summary>
        /// Reloads both folder dictionaries from backupdirs in the given profile database and
        /// rebinds the two list boxes. Errors are logged and leave the lists unbound; one example
        /// is a repeated id, because Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        public void dizinleri_listele(string profildb)
        {
            try
            {
                // The path list is unbound before the dictionaries are cleared, so it is not
                // displaying a collection while it is being rewritten.
                lst_yedeklenecek_dizinler.DataSource = null;

                SQLiteConnection conn;
                conn = new SQLiteConnection("Data Source=makrobck/" + profildb + ".db;Version=3;");
                SQLiteCommand cmd = new SQLiteCommand("select * from backupdirs", conn);
                conn.Open();


                SQLiteDataReader read = cmd.ExecuteReader();

                dizinler.Clear();
                dizinadlari.Clear();

                while (read.Read())
                {
                    // Each row goes into both dictionaries under the same id key: the path into
                    // one and the display name into the other.
                    dizinler.Add(read["id"].ToString(), read["path"].ToString());
                    dizinadlari.Add(read["id"].ToString(), read["name"].ToString());
                }

                // A new BindingSource is built on each reload. Its items are KeyValuePair entries,
                // which is why Value is displayed and Key comes back as SelectedValue.
                lst_yedeklenecek_dizinler.DataSource = new BindingSource(dizinler, null);
                lst_yedeklenecek_dizinler.DisplayMember = "Value";
                lst_yedeklenecek_dizinler.ValueMember = "Key";

                lst_yedeklenecek_dizin_adi.DataSource = new BindingSource(dizinadlari, null);
                lst_yedeklenecek_dizin_adi.DisplayMember = "Value";
                lst_yedeklenecek_dizin_adi.ValueMember = "Key";

                // The reader is closed after binding. This is fine because the dictionaries hold
                // plain strings copied out of the rows.
                read.Close();
                cmd.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                log_yaz("dizinleri_listele: "+ex.Message.ToString());
            }

        }

        /// <summary>
        /// Updates the start hour label and re-runs the overlap check each time the bar moves.
        /// </summary>
        private void tb_yedekleme_saatleri_a_Scroll(object sender, EventArgs e)
        {
            lbl_yedekleme_saatleri_a.Text = zamanadonustur(tb_yedekleme_saatleri_a.Value.ToString());
            cakismakontrol();
        }

        /// <summary>
        /// Does the same for the end hour.
        /// </summary>
        private void tb_yedekleme_saatleri_b_Scroll(object sender, EventArgs e)
        {
            lbl_yedekleme_saatleri_b.Text = zamanadonustur(tb_yedekleme_saatleri_b.Value.ToString());
            cakismakontrol();
        }

        /// <summary>
        /// Moves the name list to the same index, so both lists point at the same row.
        /// </summary>
        private void lst_yedeklenecek_dizinler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Mono, binding the path list raises this before the name list has its items.
            if (lst_yedeklenecek_dizin_adi.Items.Count > lst_yedeklenecek_dizinler.SelectedIndex)
                lst_yedeklenecek_dizin_adi.SelectedIndex = lst_yedeklenecek_dizinler.SelectedIndex;
        }

        /// <summary>
        /// Mirrors the selection back to the path list and copies the name into the edit box, where
        /// typing renames the row through txt_yedeklenecek_dizin_adi_KeyUp.
        /// </summary>
        private void lst_yedeklenecek_dizin_adi_SelectedIndexChanged(object sender, EventArgs e)
        {
            lst_yedeklenecek_dizinler.SelectedIndex = lst_yedeklenecek_dizin_adi.SelectedIndex;
            txt_yedeklenecek_dizin_adi.Text = lst_yedeklenecek_dizin_adi.Text;
        }
        /// <summary>
        /// Deletes the selected folder row by its id, then reloads both lists from the database.
        /// </summary>
        private void btn_dizini_kaldir(object sender, EventArgs e)
        {
            try {
                #region

                // With fewer than two entries the delete is refused, so this button always leaves
                // a profile with at least one backup folder.
                if (lst_yedeklenecek_dizinler.Items.Count < 2)
                {
                    MessageBox.Show(uyari1);
                    return;
                }

                SQLiteConnection conn;
                conn = new SQLiteConnection("Data Source=makrobck/" + cb_profiladi.Text.ToString() + ".db;Version=3;");
                SQLiteCommand cmd = new SQLiteCommand("DELETE FROM backupdirs WHERE id=@id", conn);
                // SelectedValue is the Key of the bound pair: the row id as a string, converted to
                // Int64 for the id column. With nothing selected, SelectedValue is null, and the
                // catch below shows the resulting error message.
                cmd.Parameters.AddWithValue("@id", Convert.ToInt64(lst_yedeklenecek_dizinler.SelectedValue.ToString()));
                conn.Open();

                cmd.ExecuteNonQuery();
                conn.Close();
                #endregion

                dizinleri_listele(cb_profiladi.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Writes a new display name for one row. It is called on every key release in the name
        /// box, so the database follows each keystroke while the lists refresh only when Enter is
        /// pressed.
        /// </summary>
        public void dizin_adi_duzenle(string profiladi, string id, string adi)
        {
            try
            {
                #region
                SQLiteConnection conn;
                conn = new SQLiteConnection("Data Source=makrobck/" + profiladi + ".db;Version=3;");
                SQLiteCommand cmd = new SQLiteCommand("UPDATE backupdirs SET name=@adi WHERE id=@id", conn);
                cmd.Parameters.AddWithValue("@adi", adi);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt64(id));
                conn.Open();

                cmd.ExecuteNonQuery();
                conn.Close();
                #endregion

            }
            catch (Exception ex)
            {
                log_yaz("dizin_adi_duzenle: " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Inserts a folder row whose name is made unique with a numeric suffix and whose id
        /// follows the current highest id.
        /// </summary>
        public void dizini_ekle(string profiladi, string yol)
        {
            try
            {
                // The name is the last path segment, for example "Belgeler" from
                // "D:\\Projeler\\Belgeler".
                string adi = Path.GetFileName(yol).ToString();

                // If names starting with it already exist, the count is appended: with two matches
                // the row is named "Belgeler_2". A result of "_0" or "HATA" leaves the name as it
                // is. Each dizin_kontrol call opens its own connection.
                if (dizin_kontrol(profiladi, Path.GetFileName(yol).ToString()) != "_0" && dizin_kontrol(profiladi, Path.GetFileName(yol).ToString()) != "HATA")
                    adi = adi + dizin_kontrol(profiladi, Path.GetFileName(yol).ToString());

                #region
                SQLiteConnection conn;
                conn = new SQLiteConnection("Data Source=makrobck/" + profiladi + ".db;Version=3;");
                // The id is computed in SQL as the highest id plus one. On an empty table the
                // subquery returns no row and so supplies NULL. server_default and optional are
                // always inserted as 0.
                SQLiteCommand cmd = new SQLiteCommand("INSERT INTO backupdirs(path,id,name,server_default,optional) VALUES(@yol,(select id+1 as id from backupdirs ORDER BY id DESC limit 1),@adi,0,0)", conn);
                cmd.Parameters.AddWithValue("@yol", yol);
                cmd.Parameters.AddWithValue("@adi", adi);
                conn.Open();

                cmd.ExecuteNonQuery();
                conn.Close();

                #endregion
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user, not logged.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a folder, refuses a path already listed and the C drive root, then
        /// inserts the row and reloads the lists.
        /// </summary>
        private void btn_dizin_ekle(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            // Cancelling the dialog leaves SelectedPath empty, so nothing is added.
            if (!String.IsNullOrWhiteSpace(fbd.SelectedPath))
            {
                // The duplicate test walks the list by selecting each row and reading its Text,
                // the displayed path, with an exact string comparison. Each selection also moves
                // the name list through the SelectedIndexChanged handlers, and the selection stays
                // on the last row checked.
                for (int i = 0; i < lst_yedeklenecek_dizinler.Items.Count; i++)
                {
                    lst_yedeklenecek_dizinler.SelectedIndex = i;
                    if (lst_yedeklenecek_dizinler.Text == fbd.SelectedPath.ToString())
                    {
                        MessageBox.Show(uyari2);
                        return;
                    }
                }

                // Only the exact string "C:\\" is refused; folders under C are accepted.
                if (fbd.SelectedPath.ToString() == "C:\\")
                {
                    MessageBox.Show(uyari3);
                    return;
                }

                // The profile combo text names the database file the row goes into.
                dizini_ekle(cb_profiladi.Text.ToString(), fbd.SelectedPath.ToString());
                dizinleri_listele(cb_profiladi.Text);

            }
        }

        /// <summary>
        /// Compares the hour window on the track bars (a is the start, b the end) with the saved
        /// windows of the other two profiles and writes any warning into lbl_uyari. The other
        /// profiles' values come from ayarlar.ini, so only their last saved state counts; the
        /// current profile uses the on-screen day checkboxes. A stored value that cannot be
        /// converted throws out of this method to its caller.
        /// </summary>
        private void cakismakontrol()
        {
            int a = Convert.ToInt32(tb_yedekleme_saatleri_a.Value);
            int b = Convert.ToInt32(tb_yedekleme_saatleri_b.Value);

            // Day flags are kept as strings and compared with "True", the text that
            // bool.ToString() produces when btnKaydet_Click_1 saves them.
            string pzt1 = iniff.Read("Profil 1", "pazartesi").ToString();
            string sal1 = iniff.Read("Profil 1", "sali").ToString();
            string crs1 = iniff.Read("Profil 1", "carsamba").ToString();
            string prs1 = iniff.Read("Profil 1", "persembe").ToString();
            string cum1 = iniff.Read("Profil 1", "cuma").ToString();
            string cmt1 = iniff.Read("Profil 1", "cumartesi").ToString();
            string pzr1 = iniff.Read("Profil 1", "pazar").ToString();

            string pzt2 = iniff.Read("Profil 2", "pazartesi").ToString();
            string sal2 = iniff.Read("Profil 2", "sali").ToString();
            string crs2 = iniff.Read("Profil 2", "carsamba").ToString();
            string prs2 = iniff.Read("Profil 2", "persembe").ToString();
            string cum2 = iniff.Read("Profil 2", "cuma").ToString();
            string cmt2 = iniff.Read("Profil 2", "cumartesi").ToString();
            string pzr2 = iniff.Read("Profil 2", "pazar").ToString();

            string pzt3 = iniff.Read("Profil 3", "pazartesi").ToString();
            string sal3 = iniff.Read("Profil 3", "sali").ToString();
            string crs3 = iniff.Read("Profil 3", "carsamba").ToString();
            string prs3 = iniff.Read("Profil 3", "persembe").ToString();
            string cum3 = iniff.Read("Profil 3", "cuma").ToString();
            string cmt3 = iniff.Read("Profil 3", "cumartesi").ToString();
            string pzr3 = iniff.Read("Profil 3", "pazar").ToString();

            // The aktifpasif flags of all three profiles; an empty value makes Convert.ToBoolean
            // throw.
            bool prfl1 = Convert.ToBoolean(iniff.Read("Profil 1", "aktifpasif").ToString());
            bool prfl2 = Convert.ToBoolean(iniff.Read("Profil 2", "aktifpasif").ToString());
            bool prfl3 = Convert.ToBoolean(iniff.Read("Profil 3", "aktifpasif").ToString());

            // Saved start and end hours of every profile, in the same 0–24 range as the track
            // bars.
            int pr1sa = Convert.ToInt32(iniff.Read("Profil 1", "yedekleme_saatleri_a").ToString());
            int pr1sb = Convert.ToInt32(iniff.Read("Profil 1", "yedekleme_saatleri_b").ToString());
            int pr2sa = Convert.ToInt32(iniff.Read("Profil 2", "yedekleme_saatleri_a").ToString());
            int pr2sb = Convert.ToInt32(iniff.Read("Profil 2", "yedekleme_saatleri_b").ToString());
            int pr3sa = Convert.ToInt32(iniff.Read("Profil 3", "yedekleme_saatleri_a").ToString());
            int pr3sb = Convert.ToInt32(iniff.Read("Profil 3", "yedekleme_saatleri_b").ToString());


            // Cleared first, so the label reflects only this run of the check.
            lbl_uyari.Text = "";

            // Each profile branch checks the other two profiles. It runs only while the current
            // profile is saved as active or its checkbox is ticked.
            if (cb_profiladi.Text == "Profil 1")
            {
                if (prfl1 || cb_profil_aktifpasif.Checked)
                {
                    // In each else-if chain, the first day from Monday onward that both the form
                    // and the other profile have ticked decides. Overlap means either endpoint of
                    // the current window lies inside the other profile's inclusive range: 8–12
                    // against a saved 10–18 warns, because 12 falls within 10..18.
                    if (cb_hafta_1.Checked && pzt2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_2.Checked && sal2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_3.Checked && crs2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_4.Checked && prs2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_5.Checked && cum2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_6.Checked && cmt2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                    }
                    else if (cb_hafta_7.Checked && pzr2 == "True")
                    {
                        if (prfl2)
                        {
                            if ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb))
                                lbl_uyari.Text = profil2_ilecakisiyor;
                        }
                    }

                    // The profile 3 chain runs after the profile 2 chain, so its message replaces
                    // an earlier profile 2 warning. Each of its day branches returns once tested.
                    if (cb_hafta_1.Checked && pzt3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_2.Checked && sal3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_3.Checked && crs3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_4.Checked && prs3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_5.Checked && cum3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_6.Checked && cmt3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_7.Checked && pzr3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                }
            }
            else if (cb_profiladi.Text == "Profil 2")
            {
                // The same two checks for Profil 2, against profiles 1 and 3.
                if (prfl2 || cb_profil_aktifpasif.Checked)
                {
                    if (cb_hafta_1.Checked && pzt1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_2.Checked && sal1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_3.Checked && crs1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_4.Checked && prs1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_5.Checked && cum1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_6.Checked && cmt1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_7.Checked && pzr1 == "True")
                    {
                        if (prfl1)
                        {
                            if ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb))
                                lbl_uyari.Text = profil1_ilecakisiyor;
                        }
                    }

                    // The profile 3 result is written last and overwrites a profile 1 message when
                    // both overlap.
                    if (cb_hafta_1.Checked && pzt3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_2.Checked && sal3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_3.Checked && crs3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_4.Checked && prs3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_5.Checked && cum3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_6.Checked && cmt3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_7.Checked && pzr3 == "True")
                    {
                        if (prfl3 && ((a >= pr3sa && a <= pr3sb) || (b >= pr3sa && b <= pr3sb)))
                            lbl_uyari.Text = profil3_ilecakisiyor;
                        return;
                    }
                }
            }
            else if (cb_profiladi.Text == "Profil 3")
            {
                // For Profil 3 the checks run against profiles 1 and 2.
                if (prfl3 || cb_profil_aktifpasif.Checked)
                {
                    if (cb_hafta_1.Checked && pzt1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_2.Checked && sal1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_3.Checked && crs1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_4.Checked && prs1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_5.Checked && cum1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_6.Checked && cmt1 == "True")
                    {
                        if (prfl1 && ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb)))
                            lbl_uyari.Text = profil1_ilecakisiyor;
                    }
                    else if (cb_hafta_7.Checked && pzr1 == "True")
                    {
                        if (prfl1)
                        {
                            if ((a >= pr1sa && a <= pr1sb) || (b >= pr1sa && b <= pr1sb))
                                lbl_uyari.Text = profil1_ilecakisiyor;
                        }
                    }

                    // The profile 2 chain runs last here, so its message takes precedence over a
                    // profile 1 warning.
                    if (cb_hafta_1.Checked && pzt2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_2.Checked && sal2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_3.Checked && crs2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_4.Checked && prs2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_5.Checked && cum2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_6.Checked && cmt2 == "True")
                    {
                        if (prfl2 && ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb)))
                            lbl_uyari.Text = profil2_ilecakisiyor;
                        return;
                    }
                    else if (cb_hafta_7.Checked && pzr2 == "True")
                    {
                        if (prfl2)
                        {
                            if ((a >= pr2sa && a <= pr2sb) || (b >= pr2sa && b <= pr2sb))
                                lbl_uyari.Text = profil2_ilecakisiyor;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves the displayed profile and then rebuilds its service files. cakismakontrol only
        /// refreshes the warning label, so saving goes ahead whether or not an overlap was found.
        /// Every write goes to the INI section named by the profile combo text.
        /// </summary>
        private void btnKaydet_Click_1(object sender, EventArgs e)
        {
            try
            {

                cakismakontrol();
                #region

                // bool.ToString gives "True" or "False", the strings that cakismakontrol and
                // gunlerihesapla compare against.
                inif.Write(cb_profiladi.Text, "aktifpasif", cb_profil_aktifpasif.Checked.ToString());

                inif.Write(cb_profiladi.Text, "pazartesi", cb_hafta_1.Checked.ToString());
                inif.Write(cb_profiladi.Text, "sali", cb_hafta_2.Checked.ToString());
                inif.Write(cb_profiladi.Text, "carsamba", cb_hafta_3.Checked.ToString());
                inif.Write(cb_profiladi.Text, "persembe", cb_hafta_4.Checked.ToString());
                inif.Write(cb_profiladi.Text, "cuma", cb_hafta_5.Checked.ToString());
                inif.Write(cb_profiladi.Text, "cumartesi", cb_hafta_6.Checked.ToString());
                inif.Write(cb_profiladi.Text, "pazar", cb_hafta_7.Checked.ToString());

                inif.Write(cb_profiladi.Text, "yedekleme_saatleri_a", tb_yedekleme_saatleri_a.Value.ToString());
                inif.Write(cb_profiladi.Text, "yedekleme_saatleri_b", tb_yedekleme_saatleri_b.Value.ToString());
                inif.Write(cb_profiladi.Text, "artimli_yedek_sikligi", cb_artimli_yedek_sikligi.Text.ToString());
                inif.Write(cb_profiladi.Text, "artimli_dosya_sayisi", txt_artimli_dosya_sayisi.Text.ToString());


                // Accumulators for the three ;-joined lists written below.
                string dosya_dizin_cikart = "";
                string dosya_dizin_ekle = "";
                string suruculer = "";

                if (cb_dislanacak_dosya_dizin.Items.Count == 0)
                    dosya_dizin_cikart = "";
                else
                {
                    // Each combo is walked by selecting every index and reading its Text, and the
                    // trailing ';' is cut off at the end. Items "a" and "b" give "a;b". Afterwards
                    // the last item stays selected.
                    for (int i = 0; i < cb_dislanacak_dosya_dizin.Items.Count; i++)
                    {
                        cb_dislanacak_dosya_dizin.SelectedIndex = i;
                        dosya_dizin_cikart = dosya_dizin_cikart + cb_dislanacak_dosya_dizin.Text + ";";
                    }
                    dosya_dizin_cikart = dosya_dizin_cikart.Substring(0, dosya_dizin_cikart.Length - 1);
                }

                if (cb_yedeklenecek_dosya_dizin.Items.Count == 0)
                    dosya_dizin_ekle = "";
                else
                {
                    for (int i = 0; i < cb_yedeklenecek_dosya_dizin.Items.Count; i++)
                    {
                        cb_yedeklenecek_dosya_dizin.SelectedIndex = i;
                        dosya_dizin_ekle = dosya_dizin_ekle + cb_yedeklenecek_dosya_dizin.Text + ";";
                    }
                    dosya_dizin_ekle = dosya_dizin_ekle.Substring(0, dosya_dizin_ekle.Length - 1);
                }

                // Drives are joined the same way; with no items the value stays "".
                if (cb_imaj_alinacak_suruculer.Items.Count > 0)
                {
                    for (int i = 0; i < cb_imaj_alinacak_suruculer.Items.Count; i++)
                    {
                        cb_imaj_alinacak_suruculer.SelectedIndex = i;
                        suruculer = suruculer + cb_imaj_alinacak_suruculer.Text + ";";
                    }
                    suruculer = suruculer.Substring(0, suruculer.Length - 1);
                }


                inif.Write(cb_profiladi.Text, "dislanacak_dosya_dizin", dosya_dizin_cikart);
                inif.Write(cb_profiladi.Text, "yedeklenecek_dosya_dizin", dosya_dizin_ekle);

                inif.Write(cb_profiladi.Text, "tam_dosya_yedek_sikligi", cb_tam_dosya_yedek_sikligi.Text.ToString());
                inif.Write(cb_profiladi.Text, "tam_dosya_sayisi", txt_tam_dosya_sayisi.Text.ToString());

                inif.Write(cb_profiladi.Text, "bilgisayaradi", txt_bilgisayaradi.Text.ToString());


                // The language index is saved globally under Dil, not per profile.
                inif.Write("Dil", "secim", cb_dil.SelectedIndex.ToString());

                inif.Write(cb_profiladi.Text, "imaj_yedek_aktifpasif", cb_imaj_yedek_aktif_pasif.Checked.ToString());
                inif.Write(cb_profiladi.Text, "imaj_artimli_yedek_sikligi", cb_imaj_artimli_yedek_sikligi.Text.ToString());
                inif.Write(cb_profiladi.Text, "imaj_tam_yedek_sikligi", cb_imaj_tam_yedek_sikligi.Text.ToString());
                inif.Write(cb_profiladi.Text, "imaj_artimli_yedek_sayisi", cb_imaj_artimli_yedek_sayisi.Text.ToString());
                inif.Write(cb_profiladi.Text, "imaj_tam_yedek_sayisi", cb_imaj_tam_yedek_sayisi.Text.ToString());

                // Strips any ":\\", so drives added with full names are still stored as letters,
                // for example "C;D".
                inif.Write(cb_profiladi.Text, "suruculer", suruculer.Replace(":\\", ""));

                inif.Write(cb_profiladi.Text, "lan_yedekleme_hizi",txt_lan_yedekleme_hizi.Text.ToString());

                inif.Write(cb_profiladi.Text, "internet_uzerinden_yedekleme_aktifpasif", cb_internet_uzerinden_yedekleme_aktifpasif.Checked.ToString());
                inif.Write(cb_profiladi.Text, "internet_sunucu_adi_ip", txt_internet_sunucu_adi_ip.Text.ToString());
                // The text box value is passed through Encrypt.EncryptString. ayarlarigetir and
                // cfg_olustur pass the same key argument to DecryptString, so all three calls must
                // change together.
                inif.Write(cb_profiladi.Text, "internet_sunucu_sifresi", Encrypt.EncryptString(txt_internet_sunucu_sifresi.Text, "ENCRYPTION_KEY_PLACEHOLDER"));
                inif.Write(cb_profiladi.Text, "internet_imaj_yedekleme", cb_internet_imaj_yedekleme.Checked.ToString());
                inif.Write(cb_profiladi.Text, "internet_dosya_yedekleme", cb_internet_dosya_yedekleme.Checked.ToString());
                inif.Write(cb_profiladi.Text, "internet_yedekleme_hizi", txt_internet_yedekleme_hizi.Text.ToString());


                // The server key is kept outside the INI, in server_idents_<profile>.txt in the
                // startup folder, overwriting any earlier file. cb_profiladi_SelectedIndexChanged
                // reads it back.
                StreamWriter sw1 = new StreamWriter(Application.StartupPath + "\\server_idents_" + cb_profiladi.Text + ".txt");
                sw1.Write(txt_server_key.Text);
                sw1.Close();


                // This must come after the INI writes above, because cfg_olustur reads its values
                // back from ayarlar.ini rather than from the controls. A failure there jumps to
                // the catch and skips the service step below.
                cfg_olustur(cb_profiladi.Text);

                // The live service files are replaced only when this profile is the one named
                // under the Genel section's enson key. For any other profile the files are written
                // but not copied.
                if (iniff.Read("Genel", "enson").ToString() == cb_profiladi.Text)
                {
                    // The batch stops the service and force-kills the backend process, and copies
                    // the profile database to backup_client.db, its data_ folder into data and its
                    // server_idents file to server_idents.txt. xcopy /Y overwrites without asking,
                    // and the service is started again only after all the copies.
                    string sv1 = "sc stop \"TelreroBackup\" \r\n taskkill /IM DraviRenBackend.exe /F";
                    string sv2 = "sc start \"TelreroBackup\"";
                    string kop1 = "xcopy \"" + Application.StartupPath + "\\makrobck\\" + cb_profiladi.Text + ".db\" \"" + Application.StartupPath + "\\makrobck\\backup_client.db\" /Y";
                    string kop2 = "xcopy \"" + Application.StartupPath + "\\makrobck\\data_" + cb_profiladi.Text + "\\*.*\" \"" + Application.StartupPath + "\\makrobck\\data\\*.*\" /Y";
                    string kop3 = "xcopy \"" + Application.StartupPath + "\\server_idents_" + cb_profiladi.Text + ".txt\" \"" + Application.StartupPath + "\\server_idents.txt\" /Y";

                    // The line separator used to join the batch commands.
                    string az = "\r\n";

                    string mm = "@echo off" + az + sv1 + az + kop1 + az + kop2 + az + kop3 + az + sv2 + az + "pause";


                    // islem.bat is written with a relative path, so it lands in the current
                    // working directory. cmd, started here without a working directory, inherits
                    // that same directory and finds it there.
                    StreamWriter k1 = new StreamWriter("islem.bat");
                    k1.WriteLine(mm);
                    k1.Close();

                    // cmd runs without a window and with redirected input. The batch name is typed
                    // into it and stdin is then closed, so cmd ends after the batch.
                    Process p = new Process();
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.Verb = "runas";

                    p.Start();
                    p.StandardInput.WriteLine("@echo off");
                    p.StandardInput.WriteLine("islem.bat");
                    p.StandardInput.Flush();
                    p.StandardInput.Close();
                    // Blocks the form until the batch has finished. The output is read first, so a
                    // long copy listing cannot fill the pipe and block the batch.
                    p.StandardOutput.ReadToEnd();
                    p.WaitForExit();

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Failures anywhere in the save are both shown and logged; INI keys written before
                // the failure stay written.
                MessageBox.Show(ex.Message.ToString());
                log_yaz("btn_kaydet: "+ex.Message.ToString());
            }

        }

        /// <summary>
        /// Builds the backup window string for settings.cfg in the form "days/start-end", with runs
        /// of consecutive ticked days joined by ';'. The early returns use the INI day flags: all
        /// seven days give "1-7", and a run from a later weekday through Sunday gives "2-7" to
        /// "6-7", both without hours. Any other pattern scans the seven day checkboxes on the form
        /// and adds the hours saved in the INI.
        /// </summary>
        private string gunlerihesapla(string profiladi)
        {
            INIFile inifm = new INIFile(Application.StartupPath + "\\ayarlar.ini");
            string pzt = inifm.Read(profiladi, "pazartesi").ToString();
            string sal = inifm.Read(profiladi, "sali").ToString();
            string crs = inifm.Read(profiladi, "carsamba").ToString();
            string prs = inifm.Read(profiladi, "persembe").ToString();
            string cum = inifm.Read(profiladi, "cuma").ToString();
            string cmt = inifm.Read(profiladi, "cumartesi").ToString();
            string pzr = inifm.Read(profiladi, "pazar").ToString();
            string saat1 = inifm.Read(profiladi, "yedekleme_saatleri_a").ToString();
            string saat2 = inifm.Read(profiladi, "yedekleme_saatleri_b").ToString();

            if (pzt == "True" && sal == "True" && crs == "True" && prs == "True" && cum == "True" && cmt == "True" && pzr == "True")
            {
                return "1-7";
            }
            if (pzt == "False" && sal == "True" && crs == "True" && prs == "True" && cum == "True" && cmt == "True" && pzr == "True")
            {
                return "2-7";
            }
            if (pzt == "False" && sal == "False" && crs == "True" && prs == "True" && cum == "True" && cmt == "True" && pzr == "True")
            {
                return "3-7";
            }
            if (pzt == "False" && sal == "False" && crs == "False" && prs == "True" && cum == "True" && cmt == "True" && pzr == "True")
            {
                return "4-7";
            }
            if (pzt == "False" && sal == "False" && crs == "False" && prs == "False" && cum == "True" && cmt == "True" && pzr == "True")
            {
                return "5-7";
            }

            if (pzt == "False" && sal == "False" && crs == "False" && prs == "False" && cum == "False" && cmt == "True" && pzr == "True")
            {
                return "6-7";
            }

            // txt_sonuc is a hidden text box used as the accumulator; its Text is the return
            // value.
            txt_sonuc.Text = "";

            string donen_değer = "";
            int baslangic = 0;
            int onceki_deger = 0;

            // Example: Monday, Tuesday, Wednesday and Friday ticked, with hours 8 and 18. Thursday
            // closes "1-3", giving "1-3/8-18;". Saturday closes "5-5", which is put in front, so
            // the result is "5-5/8-18;1-3/8-18;". Because each closed run is prepended, later days
            // come first.
            for (int i = 1; i <= 7; i = i + 1)
            {
                // The new CheckBox is replaced at once by the matching day box: i = 1 is Monday
                // and i = 7 is Sunday.
                CheckBox cb = new CheckBox();

                if (i == 1)
                    cb = cb_hafta_1;
                else if (i == 2)
                    cb = cb_hafta_2;
                else if (i == 3)
                    cb = cb_hafta_3;
                else if (i == 4)
                    cb = cb_hafta_4;
                else if (i == 5)
                    cb = cb_hafta_5;
                else if (i == 6)
                    cb = cb_hafta_6;
                else if (i == 7)
                    cb = cb_hafta_7;

                // baslangic is the first day of the open run and onceki_deger its latest day; both
                // at 0 mean no run is open.
                if (cb.Checked && baslangic == 0)
                {
                    baslangic = i;
                }
                if (cb.Checked && baslangic > 0)
                {
                    onceki_deger = i;
                }
                // An unticked day closes the open run. A one-day run has equal start and end and
                // is written as, for example, "5-5".
                if (!cb.Checked)
                {
                    if (baslangic != onceki_deger && onceki_deger > 0)
                    {
                        donen_değer = baslangic.ToString() + "-" + onceki_deger.ToString();
                    }
                    if (baslangic > 0 && onceki_deger == 0)
                    {
                        donen_değer = baslangic.ToString();
                    }
                    if (baslangic == onceki_deger)
                    {
                        donen_değer = baslangic.ToString() + "-" + onceki_deger.ToString();
                    }
                    if (baslangic == 0 && onceki_deger == 0)
                    {
                        donen_değer = "";
                    }

                    // Both reset, so the next ticked day starts a new run.
                    baslangic = 0;
                    onceki_deger = 0;

                    if (donen_değer.Length > 0)
                    {
                        txt_sonuc.Text = (donen_değer + "/" + saat1 + "-" + saat2 + ";" + txt_sonuc.Text);
                        donen_değer = "";
                    }
                }
            }

            // A run still open on Sunday is appended after the loop without a trailing ';'; for
            // example, only Sunday ticked gives "7-7/8-18".
            if (baslangic > 0 && onceki_deger > 0)
            {
                txt_sonuc.Text = txt_sonuc.Text + baslangic.ToString() + "-" + onceki_deger.ToString() + "/" + saat1 + "-" + saat2;
            }

            return txt_sonuc.Text;
        }

        /// <summary>
        /// Writes settings.cfg for the profile as key=value lines built from its INI values.
        /// Frequencies become seconds: incremental file hours × 3600, so 5 becomes 18000, and full
        /// file and both image values as days × 86400, so 7 becomes 604800. Counts, paths, drives,
        /// server and flags are copied through, and many keys are fixed constants.
        /// </summary>
        private void cfg_olustur(string profiladi)
        {
            // Opened before the try. If the data_ folder of the profile does not exist, or a value
            // cannot be converted, the exception goes to the caller, whose catch shows and logs it
            // and does not push the profile to the service.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\makrobck\\data_" + profiladi + "\\settings.cfg");
            try
            {
                // A local INIFile on the same file; it shadows the field, so every read here goes
                // through this instance.
                INIFile inif = new INIFile(Application.StartupPath + "\\ayarlar.ini");

                string imaj = "";
                string internet_hizi = "";
                string lan_hizi = "";
                string internet_yedekleme = "false";

                // When image backup is off, "-" is put in front of the full image frequency, so 7
                // days is written as update_freq_image_full=-604800. The incremental image line
                // gets no prefix.
                if (inif.Read(profiladi, "imaj_yedek_aktifpasif").ToString() == "False")
                    imaj = "-";
                else
                    imaj = "";

                // "-" or an empty value, which the speed text boxes fall back to, becomes -1. A
                // number is multiplied by 128 (1024 bits divided by 8) to turn Kbit/s into bytes
                // per second: 100 becomes 12800.
                if (inif.Read(profiladi, "internet_yedekleme_hizi").ToString() == "-" || inif.Read(profiladi, "internet_yedekleme_hizi").ToString() == "")
                    internet_hizi = "-1";
                else
                    internet_hizi = Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "internet_yedekleme_hizi").ToString()) * 128);

                // The LAN speed follows the same rule and goes to local_speed.
                if (inif.Read(profiladi, "lan_yedekleme_hizi").ToString() == "-" || inif.Read(profiladi, "lan_yedekleme_hizi").ToString() == "")
                    lan_hizi = "-1";
                else
                    lan_hizi = Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "lan_yedekleme_hizi").ToString()) * 128);

                // A case-insensitive "true" sets both internet_connect_always keys; anything else
                // leaves "false".
                if (inif.Read(profiladi, "internet_uzerinden_yedekleme_aktifpasif").ToString().ToLower() == "true")
                    internet_yedekleme = "true";

                string str = "";
                string az = "\r\n";

                // All four backup window keys get the same gunlerihesapla result, and each call
                // rereads the INI and rewrites the hidden txt_sonuc. A non-numeric frequency makes
                // Convert.ToInt32 throw into the catch below, before anything is written.
                str = "update_freq_incr=" + Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "artimli_yedek_sikligi").ToString()) * 60 * 60) + az +
                    "update_freq_full=" + Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "tam_dosya_yedek_sikligi").ToString()) * 24*60*60) + az +
                    "update_freq_image_full=" + imaj + Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "imaj_tam_yedek_sikligi").ToString()) * 24 * 60 * 60) + az +
                    "update_freq_image_incr = " + Convert.ToString(Convert.ToInt32(inif.Read(profiladi, "imaj_artimli_yedek_sikligi").ToString()) * 24 * 60 * 60) + az +
                    "max_file_incr=" + inif.Read(profiladi, "artimli_dosya_sayisi").ToString() + az +
                    "min_file_incr=2" + az +
                    "max_file_full=" + inif.Read(profiladi, "tam_dosya_sayisi").ToString() + az +
                    "min_file_full=2" + az +
                    "min_image_incr=2" + az +
                    "max_image_incr=" + inif.Read(profiladi, "imaj_artimli_yedek_sayisi").ToString() + az +
                    "min_image_full=2" + az +
                    "max_image_full=" + inif.Read(profiladi, "imaj_tam_yedek_sayisi").ToString() + az +
                    "startup_backup_delay=0" + az +
                    "backup_window_incr_file=" + gunlerihesapla(profiladi) + az +
                    "backup_window_full_file=" + gunlerihesapla(profiladi) + az +
                    "backup_window_incr_image=" + gunlerihesapla(profiladi) + az +
                    "backup_window_full_image=" + gunlerihesapla(profiladi) + az +
                    "exclude_files=" + inif.Read(profiladi, "dislanacak_dosya_dizin").ToString() + az +
                    "include_files=" + inif.Read(profiladi, "yedeklenecek_dosya_dizin").ToString() + az +
                    "computername=" + inif.Read(profiladi, "bilgisayaradi").ToString() + az +
                    "default_dirs=" + az +
                    "allow_config_paths_def=true" + az +
                    "allow_starting_full_file_backups=true" + az +
                    "allow_starting_incr_file_backups=true" + az +
                    "allow_starting_full_image_backups=true" + az +
                    "allow_starting_incr_image_backups=true" + az +
                    "allow_pausedef=true" + az +
                    "allow_log_view_def=true" + az +
                    "allow_overwrite_def=true" + az +
                    "allow_tray_exit_def=true" + az +
                    "image_letters_def=" + inif.Read(profiladi, "suruculer").ToString() + az +
                    "internet_server_def=" + az +
                    "internet_server=" + inif.Read(profiladi, "internet_sunucu_adi_ip").ToString() + az +
                    "internet_authkey=" + Encrypt.DecryptString(inif.Read(profiladi, "internet_sunucu_sifresi"), "ENCRYPTION_KEY_PLACEHOLDER") + az +
                    "internet_speed=" + internet_hizi + az +
                    "local_speed=" + lan_hizi + az +
                    "internet_image_backups=" + inif.Read(profiladi, "internet_imaj_yedekleme").ToString().ToLower() + az +
                    "internet_full_file_backups=" + inif.Read(profiladi, "internet_dosya_yedekleme").ToString().ToLower() + az +
                    "internet_encrypt_def=true" + az +
                    "internet_compress_def=true" + az +
                    "internet_mode_enabled=" + inif.Read(profiladi, "internet_uzerinden_yedekleme_aktifpasif").ToString().ToLower() + az +
                    "internet_mode_enabled_def=" + inif.Read(profiladi, "internet_uzerinden_yedekleme_aktifpasif").ToString().ToLower() + az +
                    "silent_update_def=false" + az +
                    "client_quota_def=100%" + az +
                    "local_full_file_transfer_mode_def=hashed" + az +
                    "internet_full_file_transfer_mode_def=hashed" + az +
                    "local_incr_file_transfer_mode_def=blockhash" + az +
                    "internet_incr_file_transfer_mode_def=blockhash" + az +
                    "local_image_transfer_mode_def=hashed" + az +
                    "internet_image_transfer_mode_def=hashed" + az +
                    "file_hash_collect_amount_def=1000" + az +
                    "file_hash_collect_timeout_def=10000" + az +
                    "file_hash_collect_cachesize_def=40960" + az +
                    "end_to_end_file_backup_verification_def=false" + az +
                    "internet_calculate_filehashes_on_client_def=true" + az +
                    "image_file_format_def=vhd" + az +
                    "internet_connect_always=" + internet_yedekleme + az +
                    "internet_connect_always_def=" + internet_yedekleme + az +
                    "verify_using_client_hashes_def=false" + az +
                    "internet_readd_file_entries_def=true" + az +
                    "client_set_settings=true" + az +
                    "client_set_settings_time=1468849007";

                // WriteLine adds one line break after the last key.
                sw.WriteLine(str);
                sw.Close();
            }
            catch (Exception ex)
            {
                // The writer is closed on failure too, releasing the file, and the exception is
                // rethrown unchanged to btnKaydet_Click_1.
                sw.Close();
                throw;
            }
        }

        /// <summary>
        /// Wired to the profile combo's TextChanged. Any text other than the three profile names,
        /// such as typed input, resets the selection to Profil 1, which in turn loads that profile.
        /// </summary>
        private void gunleri_kontrolet(object sender, EventArgs e)
        {
            try
            {
                if (cb_profiladi.Text != "Profil 1" && cb_profiladi.Text != "Profil 2" && cb_profiladi.Text != "Profil 3")
                {
                    cb_profiladi.SelectedIndex = 0;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void cb_profil_aktifpasif_CheckedChanged(object sender, EventArgs e)
        {
            Profil_Aktif_Pasif_Kontrol();
        }

        /// <summary>
        /// Unticking locks every tab, while the profile picker, the save button and the language
        /// choice stay usable, since they sit outside the tab control.
        /// </summary>
        private void Profil_Aktif_Pasif_Kontrol()
        {
            if (cb_profil_aktifpasif.Checked)
            {
                tabControl1.Enabled = true;
            }
            else
            {
                tabControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the newly chosen profile's folders, INI values, overlap warning and server key, in
        /// that order. An exception from cakismakontrol or from the file read is swallowed. A
        /// missing server_idents file therefore leaves txt_server_key showing its previous text.
        /// </summary>
        private void cb_profiladi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dizinleri_listele(cb_profiladi.Text);
                ayarlarigetir(cb_profiladi.Text.ToString());
                cakismakontrol();

                using (StreamReader ss = new StreamReader(Application.StartupPath + "\\server_idents_" + cb_profiladi.Text + ".txt"))
                {
                    string dd = ss.ReadToEnd();
                    txt_server_key.Text = dd;
                }
            }
            catch
            {

            }

         
        }

        private void btn_bilgisayar_adini_getir_Click(object sender, EventArgs e)
        {
            // Fills the box with the DNS host name resolved from this machine's name.
            txt_bilgisayaradi.Text=Dns.GetHostEntry(Dns.GetHostName()).HostName;
        }

        /// <summary>
        /// KeyPress filter for numeric fields, which drops a key by marking it handled.
        /// </summary>
        private void Sadece_Sayi_Kontrol(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, as do digits and '.'; everything else is
            // dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'  && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the Onemli_Dizinler window modally; the folder lists are not reloaded here after
        /// it closes.
        /// </summary>
        private void btn_onemli_dizinleri_ekle_Click(object sender, EventArgs e)
        {
            Onemli_Dizinler fm = new Onemli_Dizinler();
            fm.ShowDialog();
        }

        /// <summary>
        /// Opens the exclusion editor modally when the "..." label is clicked.
        /// </summary>
        private void lbl_dislanacak_dosya_dizin__Click(object sender, EventArgs e)
        {
            dislanacak_dosya_dizin fm = new dislanacak_dosya_dizin();
            fm.ShowDialog();
        }

        /// <summary>
        /// Opens the include editor modally in the same way.
        /// </summary>
        private void lbl_yedeklenecek_dosya_dizin__Click(object sender, EventArgs e)
        {
            yedeklenecek_dosya_dizin fm = new yedeklenecek_dosya_dizin();
            fm.ShowDialog();
        }

        private void groupBox_dosya_yedek_Enter(object sender, EventArgs e)
        {

        }

        private void cb_imaj_yedek_aktif_pasif_CheckedChanged(object sender, EventArgs e)
        {
            imaj_yedek_aktifpasif_kontrol();
        }

        /// <summary>
        /// The image group's enabled state follows its checkbox, so image settings can be changed
        /// only while image backup is on.
        /// </summary>
        private void imaj_yedek_aktifpasif_kontrol()
        {
            if (cb_imaj_yedek_aktif_pasif.Checked)
            {
                groupBox_imaj_yedek.Enabled = true;
            }
            else
            {
                groupBox_imaj_yedek.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the drive selected in lst_suruculer to the drives to image, unless an item with the
        /// same text is already there, then selects the new entry. With no drive selected,
        /// SelectedItem is null, the call throws and the empty catch ignores the click.
        /// </summary>
        private void btn_surucu_sec_Click(object sender, EventArgs e)
        {

            try {
                if (cb_imaj_alinacak_suruculer.Items.Count > 0)
                {
                    for (int i = 0; i < cb_imaj_alinacak_suruculer.Items.Count; i++)
                    {
                        // The comparison is by text, so "C" from the drive list matches a stored
                        // "C".
                        if (cb_imaj_alinacak_suruculer.Items[i].ToString() == lst_suruculer.SelectedItem.ToString())
                        {
                            return;
                        }
                    }
                    cb_imaj_alinacak_suruculer.Items.Add(lst_suruculer.SelectedItem);
                    cb_imaj_alinacak_suruculer.SelectedIndex = cb_imaj_alinacak_suruculer.Items.Count - 1;
                }
                else
                {
                    cb_imaj_alinacak_suruculer.Items.Add(lst_suruculer.SelectedItem);
                    cb_imaj_alinacak_suruculer.SelectedIndex = cb_imaj_alinacak_suruculer.Items.Count - 1;
                }
            }
            catch (Exception ex)
            {
                
            }


        }

        private void btn_surucuyu_kaldir_Click(object sender, EventArgs e)
        {
            try {
                // Removes the selected drive, then selects the first one left. When the last drive
                // is removed, index 0 throws and the empty catch leaves the combo empty, which is
                // saved as an empty suruculer value.
                cb_imaj_alinacak_suruculer.Items.Remove(cb_imaj_alinacak_suruculer.SelectedItem);
                cb_imaj_alinacak_suruculer.Text = "";
                cb_imaj_alinacak_suruculer.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                
            }

        }

        private void cb_internet_uzerinden_yedekleme_aktifpasif_CheckedChanged(object sender, EventArgs e)
        {
            internet_uzerinden_yedekleme_AktifPasif_Kontrol();
        }

        /// <summary>
        /// The internet group's enabled state follows its checkbox.
        /// </summary>
        private void internet_uzerinden_yedekleme_AktifPasif_Kontrol()
        {
            if (cb_internet_uzerinden_yedekleme_aktifpasif.Checked)
            {
                gb_internet.Enabled = true;
            }
            else
            {
                gb_internet.Enabled = false;
            }
        }

        private void cb_dil_SelectedIndexChanged(object sender, EventArgs e)
        {
            dilkontrol();
        }
        
        /// <summary>
        /// When English is chosen, each caption and message string is replaced by the value of the
        /// matching key in the ingilizce section of ayarlar.ini. Any other choice changes nothing
        /// here, so the texts stay as they were.
        /// </summary>
        private void dilkontrol()
        {
            if (cb_dil.Text == "İngilizce")
            {           

                // A local instance that shadows the field of the same name.
                INIFile iniff = new INIFile(Application.StartupPath + "\\ayarlar.ini");

                string db="ingilizce";

                // The form title and the Settings menu share the ayarlar key.
                this.Text = iniff.Read(db, "ayarlar").ToString();

                tsm_ayarlar.Text = iniff.Read(db, "ayarlar").ToString();
                tsm_giris_sifresi.Text = iniff.Read(db, "yazi25").ToString();
                lbl_profiladi.Text = iniff.Read(db, "profiladi").ToString();
                cb_profil_aktifpasif.Text = iniff.Read(db, "aktifpasif").ToString();

                btnKaydet.Text = iniff.Read(db, "ayarlari_kaydet").ToString();
                tabPage1.Text = iniff.Read(db, "yedekleme_ayarlari").ToString();
                tabPage3.Text = iniff.Read(db, "genel_ayarlar").ToString();


                groupBox_dosya_yedek.Text = iniff.Read(db, "dosya_yedek").ToString();

                lbl_yedekleme_gunleri.Text = iniff.Read(db, "yedekleme_gunleri").ToString();
                cb_hafta_1.Text = iniff.Read(db, "pazartesi").ToString();
                cb_hafta_2.Text = iniff.Read(db, "sali").ToString();
                cb_hafta_3.Text = iniff.Read(db, "carsamba").ToString();
                cb_hafta_4.Text = iniff.Read(db, "persembe").ToString();
                cb_hafta_5.Text = iniff.Read(db, "cuma").ToString();
                cb_hafta_6.Text = iniff.Read(db, "cumartesi").ToString();
                cb_hafta_7.Text = iniff.Read(db, "pazar").ToString();

                lbl_yedekleme_saatleri.Text = iniff.Read(db, "yedekleme_saatleri").ToString();
                lbl_baslangic_saati.Text = iniff.Read(db, "baslangic_saati").ToString();
                lbl_bitis_saati.Text = iniff.Read(db, "bitis_saati").ToString();

                lbl_yedekleme_dizinleri.Text = iniff.Read(db, "yedekleme_dizinleri").ToString();

                btn_onemli_dizinleri_ekle.Text = iniff.Read(db, "onemli_dizinleri_ekle").ToString();
                btn_Dizin_Ekle.Text = iniff.Read(db, "dizin_ekle").ToString();
                btn_Dizin_Kaldir.Text = iniff.Read(db, "dizin_kaldir").ToString();

                lbl_artimli_yedek_sikligi.Text = iniff.Read(db, "artimli_yedek_sikligi").ToString();
                lbl_artimli_dosya_yedek_sayisi.Text = iniff.Read(db, "artimli_dosya_yedek_sayisi").ToString();
                lbl_dislanacak_dosya_dizin.Text = iniff.Read(db, "dislanacak_dosya_dizin").ToString();
                lbl_yedeklenecek_dosya_dizin.Text = iniff.Read(db, "yedeklenecek_dosya_dizin").ToString();
                lbl_tam_dosya_yedek_sikligi.Text = iniff.Read(db, "tam_dosya_yedek_sikligi").ToString();
                lbl_tam_dosya_sayisi.Text = iniff.Read(db, "tam_dosya_sayisi").ToString();

                cb_imaj_yedek_aktif_pasif.Text = iniff.Read(db, "imaj_yedek_aktif_pasif").ToString();

                groupBox_imaj_yedek.Text = iniff.Read(db, "imaj_yedek").ToString();

                lbl_imaj_artimli_yedek_sikligi.Text = iniff.Read(db, "imaj_artimli_yedek_sikligi").ToString();
                lbl_imaj_tam_yedek_sikligi.Text = iniff.Read(db, "imaj_tam_yedek_sikligi").ToString();
                lbl_imaj_artimli_yedek_sayisi.Text = iniff.Read(db, "imaj_artimli_yedek_sayisi").ToString();
                lbl_imaj_yedek_sayisi.Text = iniff.Read(db, "imaj_yedek_sayisi").ToString();
                lbl_imaj_alinacak_suruculer.Text = iniff.Read(db, "imaj_alinacak_suruculer").ToString();
                btn_surucuyu_kaldir.Text = iniff.Read(db, "surucuyu_kaldir").ToString();
                btn_surucu_sec.Text = iniff.Read(db, "surucu_sec").ToString();

                lbl_bilgisayaradi.Text = iniff.Read(db, "bilgisayaradi").ToString();
                btn_bilgisayar_adini_getir.Text = iniff.Read(db, "bilgisayar_adini_getir").ToString();

                lbl_yedekleme_hizi.Text = iniff.Read(db, "yedekleme_hizi").ToString();

                lbl_internet_uzerinden_yedekleme.Text = iniff.Read(db, "internet_uzerinden_yedekleme").ToString();
                cb_internet_uzerinden_yedekleme_aktifpasif.Text = iniff.Read(db, "internet_uzerinden_yedekleme_aktifpasif").ToString();
                lbl_internet_sunucu_adi_ip.Text = iniff.Read(db, "internet_sunucu_adi_ip").ToString();
                lbl_internet_sunucu_sifresi.Text = iniff.Read(db, "internet_sunucu_sifresi").ToString();
                lbl_internet_uzerinden_imaj_yedekleme.Text = iniff.Read(db, "internet_uzerinden_imaj_yedekleme").ToString();
                lbl_internet_uzerinden_dosya_yedekleme.Text = iniff.Read(db, "internet_uzerinden_dosya_yedekleme").ToString();
                lbl_maks_internet_yedekleme_hizi.Text = iniff.Read(db, "maks_internet_yedekleme_hizi").ToString();
                lbl_internet_bildirim_yazisi.Text = iniff.Read(db, "internet_bildirim_yazisi").ToString();

                lbl_saat.Text = iniff.Read(db, "saat").ToString();
                lbl_gun1.Text = iniff.Read(db, "gun").ToString();
                // The three day-unit labels share the gun text.
                lbl_gun2.Text = lbl_gun1.Text;
                lbl_gun3.Text = lbl_gun1.Text;
                // The message fields are overwritten too, so later warnings from
                // btn_dizini_kaldir, btn_dizin_ekle and cakismakontrol appear in English.
                uyari1 = iniff.Read(db, "uyari1").ToString();
                uyari2 = iniff.Read(db, "uyari2").ToString();
                uyari3 = iniff.Read(db, "uyari3").ToString();

                profil1_ilecakisiyor = iniff.Read(db, "profil1_ilecakisiyor").ToString();
                profil2_ilecakisiyor = iniff.Read(db, "profil2_ilecakisiyor").ToString();
                profil3_ilecakisiyor = iniff.Read(db, "profil3_ilecakisiyor").ToString();
            }
        }

        /// <summary>
        /// Turns an hour count into an HH:00 label: "7" becomes "07:00", "15" becomes "15:00" and
        /// "24" becomes "24:00". Non-numeric input throws from Convert.ToInt32.
        /// </summary>
        private string zamanadonustur(string zaman)
        {
            if (Convert.ToInt32(zaman) < 10)
            {
                zaman = "0" + zaman + ":00";
            }
            else
            {
                zaman = zaman + ":00";
            }
            return (zaman);
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same run-finding scan as the loop in gunlerihesapla, but writes only the day
        /// ranges, without hours, into txt_sonuc, newest run first. Monday to Wednesday ticked
        /// gives "1-3" followed by a line break.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txt_sonuc.Text = "";

            string donen_değer = "";
            int baslangic = 0;
            int onceki_deger = 0;

            for (int i = 1; i <= 7; i = i + 1)
            {
                CheckBox cb = new CheckBox();

                if (i == 1)
                    cb = cb_hafta_1;
                else if (i == 2)
                    cb = cb_hafta_2;
                else if (i == 3)
                    cb = cb_hafta_3;
                else if (i == 4)
                    cb = cb_hafta_4;
                else if (i == 5)
                    cb = cb_hafta_5;
                else if (i == 6)
                    cb = cb_hafta_6;
                else if (i == 7)
                    cb = cb_hafta_7;

                if (cb.Checked && baslangic == 0)
                {
                    baslangic = i;
                }
                if (cb.Checked && baslangic > 0)
                {
                    onceki_deger = i;
                }
                if (!cb.Checked)
                {
                    if (baslangic != onceki_deger && onceki_deger > 0)
                    {
                        donen_değer = baslangic.ToString() + "-" + onceki_deger.ToString();
                    }
                    if (baslangic > 0 && onceki_deger == 0)
                    {
                        donen_değer = baslangic.ToString();
                    }
                    if (baslangic == onceki_deger)
                    {
                        donen_değer = baslangic.ToString() + "-" + onceki_deger.ToString();
                    }
                    if (baslangic == 0 && onceki_deger == 0)
                    {
                        donen_değer = "";
                    }

                    baslangic = 0;
                    onceki_deger = 0;

                    if (donen_değer.Length > 0)
                    {
                        txt_sonuc.Text = donen_değer + Environment.NewLine + txt_sonuc.Text;
                        donen_değer = "";
                    }
                }
            }

            if (baslangic > 0 && onceki_deger > 0)
            {
                txt_sonuc.Text = txt_sonuc.Text + baslangic.ToString() + "-" + onceki_deger.ToString();
            }
        }

        /// <summary>
        /// Every day tick or untick re-runs the overlap check.
        /// </summary>
        private void cb_hafta_CheckedChanged(object sender, EventArgs e)
        {
            cakismakontrol();
        }

        /// <summary>
        /// Clearing the box refills it with the DNS host name, so the computer name is never saved
        /// empty.
        /// </summary>
        private void txt_bilgisayaradi_TextChanged(object sender, EventArgs e)
        {
            if (txt_bilgisayaradi.Text == "")
            {
                txt_bilgisayaradi.Text = Dns.GetHostEntry(Dns.GetHostName()).HostName;
            }
        }

        /// <summary>
        /// An empty LAN speed reverts to "-", which cfg_olustur turns into local_speed=-1.
        /// txt_server_key's TextChanged is wired here too, and it checks the LAN box, not the key
        /// box.
        /// </summary>
        private void txt_lan_yedekleme_hizi_TextChanged(object sender, EventArgs e)
        {
            if (txt_lan_yedekleme_hizi.Text == "")
            {
                txt_lan_yedekleme_hizi.Text = "-";
            }
        }

        /// <summary>
        /// An empty internet speed reverts to "-", which becomes internet_speed=-1 in settings.cfg.
        /// </summary>
        private void txt_internet_yedekleme_hizi_TextChanged(object sender, EventArgs e)
        {
            if (txt_internet_yedekleme_hizi.Text == "")
            {
                txt_internet_yedekleme_hizi.Text = "-";
            }
        }

        private void cb_artimli_yedek_sikligi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyDown handler for the combos. SuppressKeyPress stops typed keys from reaching the
        /// combo, so values can only be picked from its list.
        /// </summary>
        private void cb_sadeceokunur(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void tsm_ayarlar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the password change window without blocking this form and gives it focus.
        /// </summary>
        private void tsm_giris_sifresi_Click(object sender, EventArgs e)
        {
            frm_Sifre_Degistir fm = new frm_Sifre_Degistir();
            fm.Show();
            fm.Focus();
        }

        /// <summary>
        /// Each key release writes the box text as the name of the selected row, using the path
        /// list's SelectedValue as the id.
        /// </summary>
        private void txt_yedeklenecek_dizin_adi_KeyUp(object sender, KeyEventArgs e)
        {
            dizin_adi_duzenle(cb_profiladi.Text.ToString(), lst_yedeklenecek_dizinler.SelectedValue.ToString(), txt_yedeklenecek_dizin_adi.Text);
        }

        private void txt_yedeklenecek_dizin_adi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reloads both lists so the new name is shown. The reload rebinds the lists and
            // so resets their selection.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dizinleri_listele(cb_profiladi.Text);
            }
        }
    }
}

/*
 * A dialog that edits a ComboBox belonging to the open Form2. The constructor is given a selector
 * that picks which combo box to edit. listele copies that combo box's items into the dialog's list
 * box. The add and remove buttons change the combo box directly, then copy its items again. The
 * two subclasses only supply a selector and a title.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DraviRen
{
    /// <summary>
    /// Edits one of Form2's file and folder pattern lists: a typed entry is added to the combo box,
    /// and the entry selected here is removed from it. btnKaydet then joins the items with ';'.
    /// </summary>
    public class dosya_dizin_listesi : Form
    {
        private TextBox txt_dosya_dizin;
        private Button btn_ekle;
        private Button btn_kaldir;
        private ListBox lst_dosya_dizin;

        /// <summary>
        /// Form2 must be open when this dialog is constructed.
        /// </summary>
        Form2 Form2 = (Form2)Application.OpenForms["Form2"];
        /// <summary>
        /// The dialog holds Form2's own combo box, so every add and remove changes Form2 at once.
        /// </summary>
        ComboBox liste;

        public dosya_dizin_listesi(Func<Form2, ComboBox> secici, string baslik)
        {
            InitializeComponent();
            // Field initializers run before this body, so Form2 is already set here. With no Form2
            // open, the selector is handed null.
            liste = secici(Form2);
            this.Text = baslik;
            listele();
        }

        private void listele()
        {
            lst_dosya_dizin.Items.Clear();
            // The list is rebuilt in full, so list box indexes match the combo box indexes.
            // btn_kaldir_Click relies on this.
            lst_dosya_dizin.Items.AddRange(liste.Items.Cast<object>().ToArray());
        }

        private void btn_ekle_Click(object sender, EventArgs e)
        {
            // An empty entry is not added.
            if (txt_dosya_dizin.Text.Trim() == "")
                return;
            liste.Items.Add(txt_dosya_dizin.Text.Trim());
            // Selecting the new last item shows it as the combo box text. For example, a third
            // entry selects index 2.
            liste.SelectedIndex = liste.Items.Count - 1;
            txt_dosya_dizin.Text = "";
            listele();
            txt_dosya_dizin.Focus();
        }

        private void btn_kaldir_Click(object sender, EventArgs e)
        {
            if (lst_dosya_dizin.SelectedIndex < 0)
                return;
            // The list box index is applied to the combo box; this works because listele keeps
            // both in the same order.
            liste.Items.RemoveAt(lst_dosya_dizin.SelectedIndex);
            // Clears the shown text, which may still be the entry just removed.
            liste.Text = "";
            listele();
        }

        private void InitializeComponent()
        {
            this.txt_dosya_dizin = new TextBox();
            this.btn_ekle = new Button();
            this.btn_kaldir = new Button();
            this.lst_dosya_dizin = new ListBox();
            this.SuspendLayout();
            // 
            // txt_dosya_dizin
            // 
            this.txt_dosya_dizin.Location = new Point(12, 12);
            this.txt_dosya_dizin.Name = "txt_dosya_dizin";
            this.txt_dosya_dizin.Size = new Size(216, 20);
            this.txt_dosya_dizin.TabIndex = 0;
            // 
            // btn_ekle
            // 
            this.btn_ekle.Location = new Point(234, 10);
            this.btn_ekle.Name = "btn_ekle";
            this.btn_ekle.Size = new Size(75, 23);
            this.btn_ekle.TabIndex = 1;
            this.btn_ekle.Text = "Ekle";
            this.btn_ekle.UseVisualStyleBackColor = true;
            this.btn_ekle.Click += new EventHandler(this.btn_ekle_Click);
            // 
            // lst_dosya_dizin
            // 
            this.lst_dosya_dizin.Location = new Point(12, 39);
            this.lst_dosya_dizin.Name = "lst_dosya_dizin";
            this.lst_dosya_dizin.Size = new Size(216, 108);
            this.lst_dosya_dizin.TabIndex = 2;
            // 
            // btn_kaldir
            // 
            this.btn_kaldir.Location = new Point(234, 39);
            this.btn_kaldir.Name = "btn_kaldir";
            this.btn_kaldir.Size = new Size(75, 23);
            this.btn_kaldir.TabIndex = 3;
            this.btn_kaldir.Text = "Kaldır";
            this.btn_kaldir.UseVisualStyleBackColor = true;
            this.btn_kaldir.Click += new EventHandler(this.btn_kaldir_Click);
            // 
            // dosya_dizin_listesi
            // 
            this.AcceptButton = this.btn_ekle;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(321, 159);
            this.Controls.Add(this.txt_dosya_dizin);
            this.Controls.Add(this.btn_ekle);
            this.Controls.Add(this.lst_dosya_dizin);
            this.Controls.Add(this.btn_kaldir);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Files and folders to leave out of the backup.
    /// </summary>
    public class dislanacak_dosya_dizin : dosya_dizin_listesi
    {
        public dislanacak_dosya_dizin() : base(f => f.cb_dislanacak_dosya_dizin, "Dışlanacak Dosya/Dizinler") { }
    }

    /// <summary>
    /// The only files and folders to back up.
    /// </summary>
    public class yedeklenecek_dosya_dizin : dosya_dizin_listesi
    {
        public yedeklenecek_dosya_dizin() : base(f => f.cb_yedeklenecek_dosya_dizin, "Sadece Bu Dosya ve Dizinleri Yedekle") { }
    }
}

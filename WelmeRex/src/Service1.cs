/*
 * Runs as a Windows service that switches a backup client between three named profiles on a weekly
 * schedule. A 14-second timer tick first asks the client's command-line tool whether it is idle.
 * It then reads each profile's weekday flags, hour window and active flag from ayarlar.ini, along
 * with the name of the last profile switched to. When a profile's window is open, it is not the
 * current profile and the client is idle, islemyap writes and runs a batch file that stops the
 * backup service, swaps the database, data folder and server idents files, and starts it again.
 * Only then is the new name written back to the ini file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using Microsoft.Win32;
using System.Timers;


namespace WelmeRex
{
    public class Service1 : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set on each tick to the last profile name read from the ini file.
        /// </summary>
        String suanki_profil = "";
        /// <summary>
        /// Holds "NOA" for the current tick only when the client was found idle, or when the OS is
        /// XP or 2003; otherwise empty.
        /// </summary>
        string NOA = "";
        /// <summary>
        /// These flags are set when a switch to the matching profile begins and cleared at the end
        /// of every tick, so they carry nothing from one tick to the next.
        /// </summary>
        bool profil1_yapildi = false;
        bool profil2_yapildi = false;
        bool profil3_yapildi = false;
        /// <summary>
        /// The last message written, so a message repeated on consecutive calls is logged only
        /// once.
        /// </summary>
        string log="";
        /// <summary>
        /// Appends a timestamped line to the file "log" beside the executable; any failure to write
        /// is swallowed and leaves the last message unchanged.
        /// </summary>
        private void log_yaz(string logg)
        {
            try
            {
                // Only a message that differs from the previous one is written, so the per-tick
                // status line appears only when the profile name or NOA changes.
                if (log != logg)
                {
                    StreamWriter logyaz = new StreamWriter(System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\log", true);


                    logyaz.WriteLine(DateTime.Now.Date.ToLongDateString().ToString() + " " + DateTime.Now.ToLongTimeString() + "  " + logg);
                    logyaz.Close();

                    log = logg;
                }
            }
            catch (Exception hata)
            {
            }
        }
        /// <summary>
        /// Elapsed handlers of this timer run on thread-pool threads, so ticks can overlap;
        /// myTimer_Elapsed guards against that with a monitor on this object.
        /// </summary>
        System.Timers.Timer myTimer = new System.Timers.Timer();
        public Service1()
        {
            InitializeComponent();
        }
        
        protected override void OnStart(string[] args)
        {
            
                zamanlayici();
                log_yaz("  Servis Başladı.");
            

        }
        /// <summary>
        /// Subscribes the tick handler and starts the timer; it is called once, from OnStart, so
        /// the handler is attached only once.
        /// </summary>
        private void zamanlayici()
        {
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed); // Everytime timer elapses, myTimer_Elapsed will get executed
            myTimer.Interval = 14000; // Timer will tick every 14 seconds
            myTimer.Enabled = true; // Enable the timer
            myTimer.AutoReset = true; // Make it loop
            myTimer.Start(); // Start the timer
        }
        /// <summary>
        /// Returns nine strings for the named section of ayarlar.ini beside the executable: indexes
        /// 0 to 6 are the Monday-to-Sunday flags and indexes 7 and 8 are the first and last hour of
        /// the backup window.
        /// </summary>
        private string[] profil_hafta(string profiladi)
        {
            INIFile ini = new INIFile((System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName)) + @"\ayarlar.ini");

            String pazartesi = ini.Read(profiladi, "pazartesi").ToString();
            String sali = ini.Read(profiladi, "sali").ToString();
            String carsamba = ini.Read(profiladi, "carsamba").ToString();
            String persembe = ini.Read(profiladi, "persembe").ToString();
            String cuma = ini.Read(profiladi, "cuma").ToString();
            String cumartesi = ini.Read(profiladi, "cumartesi").ToString();
            String pazar = ini.Read(profiladi, "pazar").ToString();
            String saatbas = ini.Read(profiladi, "yedekleme_saatleri_a").ToString();
            String saatbit = ini.Read(profiladi, "yedekleme_saatleri_b").ToString();

            return new string[] { pazartesi, sali, carsamba, persembe, cuma, cumartesi, pazar, saatbas, saatbit };

        }
        /// <summary>
        /// Runs the client's status command. NOA is cleared first and set to "NOA" here (or below,
        /// on XP and 2003) only when this tick's status says the client is idle.
        /// </summary>
        private void cmdstatus()
        {
            NOA = "";
            string path = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

            

            // Drives cmd.exe through redirected input so the status command runs from the
            // executable's directory, where DraviRen_cmd.exe is looked up.
            var swOut = new Process
            {
                StartInfo =
                {
                    FileName = "cmd.exe",
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    Verb = "runas",
                }
            };

            swOut.Start();
            swOut.StandardInput.WriteLine("@echo off");
            swOut.StandardInput.WriteLine("cd \""+path+"\"");
            swOut.StandardInput.WriteLine("DraviRen_cmd.exe status");
            swOut.StandardInput.Flush();
            swOut.StandardInput.Close();
            // A zero timeout returns at once; it is the ReadToEnd below that waits until the
            // command's output has ended.
            swOut.WaitForExit(0);

            if (swOut.StandardOutput.ReadToEnd().IndexOf("NOA") > 0) { NOA = "NOA"; }
            swOut.Dispose();


        }
        /// <summary>
        /// A tick that comes while the previous one is still running (a switch can take longer
        /// than the interval) is skipped.
        /// </summary>
        private void myTimer_Elapsed(object sender, EventArgs e)
        {
            if (!System.Threading.Monitor.TryEnter(myTimer)) return;
            try
            {
                // Must come before the OS check below, because cmdstatus clears NOA and the check
                // may then set it again.
                cmdstatus();
                INIFile ini = new INIFile((System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName)) + @"\ayarlar.ini");

                string[] profil1 = profil_hafta("Profil 1");
                string[] profil2 = profil_hafta("Profil 2");
                string[] profil3 = profil_hafta("Profil 3");

                // The hour in 24-hour form, 0 to 23, compared against each profile's window.
                int saat = Convert.ToInt32(DateTime.Now.ToString("HH"));
                // Maps .NET's Sunday-first numbering to Monday = 1 through Sunday = 7, e.g. Sunday
                // (0) gives (0 + 6) % 7 + 1 = 7 and Monday (1) gives 7 % 7 + 1 = 1; hafta - 1 then
                // indexes the day flags.
                int hafta = ((int)DateTime.Now.DayOfWeek + 6) % 7 + 1;


                string ensonprofil = "";

                // An empty or non-numeric hour value counts as 0, so a profile that is not set up
                // does not stop the others.
                int.TryParse(profil1[7].ToString(), out int profil_1_bas);
                int.TryParse(profil1[8].ToString(), out int profil_1_bit);
                string profil_1_aktifpasif = ini.Read("Profil 1", "aktifpasif").ToString();

                int.TryParse(profil2[7].ToString(), out int profil_2_bas);
                int.TryParse(profil2[8].ToString(), out int profil_2_bit);
                string profil_2_aktifpasif = ini.Read("Profil 2", "aktifpasif").ToString();

                int.TryParse(profil3[7].ToString(), out int profil_3_bas);
                int.TryParse(profil3[8].ToString(), out int profil_3_bit);
                string profil_3_aktifpasif = ini.Read("Profil 3", "aktifpasif").ToString();

                ensonprofil = ini.Read("Genel", "enson").ToString();

                // With the repeat check in log_yaz, this line is logged only when the last profile
                // or the idle state changes.
                log_yaz("ensonprofil: " + ensonprofil + "   NOA:" + NOA);

                suanki_profil = ensonprofil;





                const string Keys = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
                string productName = (string)Registry.LocalMachine.OpenSubKey(Keys).GetValue("ProductName");

                // On XP or Server 2003 the client counts as idle regardless of the status output;
                // e.g. "Windows XP Professional" has "XP" at index 8.
                if (productName.IndexOf("XP") > 1) { NOA = "NOA"; }
                if (productName.IndexOf("2003") > 1) { NOA = "NOA"; }

                //profil1
                if ((profil1[hafta - 1].ToString() == "True") && (saat) >= profil_1_bas && saat <= profil_1_bit && profil_1_aktifpasif == "True" && (profil1_yapildi == false) && ensonprofil != "Profil 1")
                {
                    // Reached when today's flag is "True", the hour lies inside the inclusive
                    // window, the profile is active and it is not the last profile. With a window
                    // of 8 to 17, hours 17 and 8 match but 18 does not, and a window left at 0 to
                    // 0 matches only hour 0. Without NOA the switch is only logged and is tried
                    // again on a later tick.
                    if (NOA == "NOA")
                    {
                        log_yaz("Sıra Profil 1 de");
                        profil1_yapildi = true;
                        // The last profile is recorded only when islemyap reports success, so a
                        // failed switch is attempted again on the next matching tick.
                        if (islemyap("Profil 1"))
                            ini.Write("Genel", "enson", "Profil 1");
                    }
                    else
                    {
                        log_yaz(ensonprofil + " den Profil 1 e devam eden yedekleme sebebi ile geçiş yapılamadı. ");
                    }
                   
                }

                //profil2
                if ((profil2[hafta - 1].ToString() == "True") && (saat >= profil_2_bas) && saat <= profil_2_bit && profil_2_aktifpasif == "True" && (profil2_yapildi == false) && ensonprofil != "Profil 2")
                {
                    if (NOA == "NOA")
                    {
                        log_yaz("Sıra Profil 2 de");
                        profil2_yapildi = true;
                        if (islemyap("Profil 2"))
                            ini.Write("Genel", "enson", "Profil 2");
                    }
                    else
                    {
                        log_yaz(ensonprofil + " den Profil 2 ye devam eden yedekleme sebebi ile geçiş yapılamadı. ");
                    }
                   
                }
                //profil3
                if ((profil3[hafta - 1].ToString() == "True") && (saat) >= profil_3_bas && saat <= profil_3_bit && profil_3_aktifpasif == "True" && (profil3_yapildi == false) && ensonprofil != "Profil 3")
                {
                    if (NOA == "NOA")
                    {
                        log_yaz("Sıra Profil 3 de");
                        profil3_yapildi = true;
                        if (islemyap("Profil 3"))
                            ini.Write("Genel", "enson", "Profil 3");
                    }
                    else
                    {
                        log_yaz(ensonprofil + " den Profil 3 e devam eden yedekleme sebebi ile geçiş yapılamadı. ");
                    }
                    
                }


                // Clears the flags set above, so each tick starts with all three false.
                profil1_yapildi = false;
                profil2_yapildi = false;
                profil3_yapildi = false;


               
                myTimer.Start();
            }

            catch (Exception hata)
            {
                // Any failure in the tick, such as a missing registry key or ini value, is logged
                // and the tick ends; the timer keeps running.
                log_yaz("timer_ici: " + hata.Message.ToString());

            }
            finally
            {
                System.Threading.Monitor.Exit(myTimer);
            }
        }
        /// <summary>
        /// Stops the backup service, saves the live database, data folder and server idents under
        /// the current profile's name, and copies the target profile's files in. It then restarts
        /// the service. The service must be stopped first so the files are not in use while they
        /// are copied. Returns false when the switch could not be made, so the caller does not
        /// record it.
        /// </summary>
        private bool islemyap(string profil)
        {
            try
            {
                string path = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                INIFile ini = new INIFile(path + @"\ayarlar.ini");
                // When the target is already the last profile, nothing is copied and the method
                // still returns true.
                if (profil != ini.Read("Genel", "enson").ToString())
                {
                    string enson_kontrol = ini.Read("Genel", "enson").ToString();
                    // The last profile name is pasted into quoted batch command lines, so a quote
                    // or a cmd special character in it is refused before any command runs.
                    if (enson_kontrol.IndexOfAny(new char[] { '"', '&', '|', '<', '>', '^', '%', '\r', '\n' }) >= 0)
                    {
                        log_yaz("Geçersiz profil adı: " + enson_kontrol);
                        return false;
                    }

                    // Stops the backup service and force-ends the backend process so the database
                    // and data files are not held open during the copy.
                    string script1 = @"sc stop ""TelreroBackup"" " + "\r\n " + @"taskkill /IM DraviRenBackend.exe /F";
                    string script2 = @"sc start ""TelreroBackup""";
                    // For example, with last profile "Profil 1" and target "Profil 2",
                    // backup_client.db is saved as "Profil 1.db" and data is saved into
                    // data_Profil 1. Then "Profil 2.db" becomes backup_client.db, data is emptied
                    // and refilled from data_Profil 2, and server_idents.txt is swapped the same
                    // way.
                    string script3 = @"xcopy """ + path + @"\makrobck\backup_client.db"" """ + path + @"\makrobck\" + ini.Read("Genel", "enson").ToString() + @".db"" /Y";
                    string script4 = @"xcopy """ + path + @"\makrobck\data\*.*"" """ + path + @"\makrobck\data_" + ini.Read("Genel", "enson").ToString() + @"\*.*"" /Y";
                    string script5 = @"xcopy """ + path + @"\makrobck\" + profil + ".db" + @""" """ + path + @"\makrobck\backup_client.db"" /Y";
                    string script6 = @"xcopy """ + path + @"\makrobck\data_" + profil + @"\*.*"" """ + path + @"\makrobck\data\*.*"" /Y";
                    string script7 = @"xcopy """ + path + @"\server_idents.txt"" """ + path + @"\server_idents_" + ini.Read("Genel", "enson").ToString() + @".txt"" /Y";
                    string script8 = @"xcopy """ + path + @"\server_idents_" + profil + @".txt"" """ + path + @"\server_idents.txt"" /Y";
                    string script9 = @"del /Q """ + path + @"\makrobck\data\*.*""";
                    string satirsonu = "\r\n";

                    // Order matters: stop, save current (3, 4, 7), empty the live data folder (9) so
                    // no file of the current profile stays in it, restore target (5, 6, 8), then
                    // start.
                    string script_hepsi = @"@echo off" + satirsonu + script1 + satirsonu + script3 + satirsonu + script4 + satirsonu + script5 + satirsonu + script9 + satirsonu + script6 + satirsonu + script7 + satirsonu + script8 + satirsonu + script2 + satirsonu + "pause";

                    // The batch file is written by a relative name, and the cmd session below runs
                    // it by the same name from its inherited working directory, since no working
                    // directory is set.
                    System.IO.StreamWriter file = new System.IO.StreamWriter("islem.bat");
                    file.WriteLine(script_hepsi);
                    file.Close();


                    var swOut = new Process
                    {
                        StartInfo =
                        {
                            FileName = "cmd.exe",
                            RedirectStandardInput = true,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true,
                            UseShellExecute = false,
                            Verb = "runas",
                        }
                    };
                    swOut.Start();
                    swOut.StandardInput.WriteLine("@echo off");
                    swOut.StandardInput.WriteLine("islem.bat");
                    swOut.StandardInput.Flush();
                    swOut.StandardInput.Close();
                    // Reads the output to its end, so a long copy listing cannot fill the pipe and
                    // block the batch, then waits until the batch and the cmd session have ended.
                    swOut.StandardOutput.ReadToEnd();
                    swOut.WaitForExit();


                    

                }




            }
            catch (Exception hata)
            {
                // Any exception while building or running the batch is logged and reported as
                // false, so the caller leaves the last profile unchanged.
                log_yaz("islemyap: " + hata.Message.ToString());
                return false;
            }
            return true;
        }

        protected override void OnStop()
        {

            // Logged before the timer is disabled, so the stop is recorded even while a tick is
            // still finishing.
            log_yaz("  Servis Durdu.");
            // Waits for a tick already running to end, so its myTimer.Start() cannot turn the
            // timer on again, then stops further ticks.
            lock (myTimer) myTimer.Enabled = false;


        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base class release its own resources.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}

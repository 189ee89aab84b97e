/*
 * Runs an update notifier that lives in the tray. At load it restores two user settings from the
 * current user's registry and runs one check, then repeats the check on the updateChecker timer.
 * Each check reads the installed version through Tools, downloads an update file through
 * UpdateDownloader and parses it into an UpdateInfo. The comparison result then decides whether
 * the window pops up beside the tray. A normal close only hides the form, and the flags minimize
 * and manClose decide when a close is real. A named mutex keeps a second instance from staying
 * open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Minecraft_Tweaker_Updater.Properties;
using System.Threading;
using Microsoft.Win32;


namespace Minecraft_Tweaker_Updater
{
    public partial class Main : Form
    {
        /// <summary>
        /// Empty until Form1_Load copies Application.ProductName into it; it is both the dialog
        /// caption and the value name under the Run key, so registry calls must come after that.
        /// </summary>
        public string appName = "";
        string[] URLS = { "http://bravedex.example/updater/mctweaker.udt", "http://bravedex.example/updater_new/mctweaker.udt", "http://bravedex.example/updater_test/dev.udt" };
        string yoursVer = "N/A";
        Color defaulBg;
        /// <summary>
        /// Result of Tools.fetchUpdates: 0 up to date, 1 update available, 2 update meant for a
        /// newer Minecraft version; guiChanger and dlUpdateNowWWarn both branch on it.
        /// </summary>
        int updateState = 0;

        /// <summary>
        /// Mirrors the keepMC checkbox; while true, state-2 updates are shown greyed out and never
        /// pop the window up or open the download.
        /// </summary>
        bool keepMCver = true;
        /// <summary>
        /// Set only by the tray Exit item, so Main_FormClosing asks for confirmation on that path
        /// but not when TimedCloser closes the form.
        /// </summary>
        bool manClose = false;
        /// <summary>
        /// Once an update was shown, hiding to the tray stops the periodic checker; a manual check
        /// clears it.
        /// </summary>
        bool updateInfoRaised = false;
        /// <summary>
        /// True only during a manual check, so errors show a message box then and stay silent on
        /// timer checks.
        /// </summary>
        bool manUpdateCall = false;
        /// <summary>
        /// While true, every close request is cancelled and the form hides to the tray; it is
        /// cleared before each close meant to end the application.
        /// </summary>
        bool minimize = true;
        /// <summary>
        /// Set for a duplicate instance; the exit waits for Form1_Load, where a message box can be
        /// shown.
        /// </summary>
        bool willExit = false;

        static System.Threading.Mutex instanceMutex = null;
        /// <summary>
        /// Fallback download page; parseUpdatesandInform replaces it with the link from each parsed
        /// update.
        /// </summary>
        string linkToUpdate = "http://minecrafttweaker.example";
        // One tooltip for the download link: each check replaces its text.
        ToolTip dlNowTip = new ToolTip();


        public Main()
        {
            bool createdNew;
            // createdNew comes back false when the named mutex already exists, which marks this
            // instance as a duplicate.
            instanceMutex = new Mutex(true, "{aae4e960-09e2-4ed0-9ec9-0733a31dc545}", out createdNew);
            if (!createdNew)
            {
                willExit = true;
            
            }
            GC.KeepAlive(instanceMutex);
            InitializeComponent();
        }



        /// <summary>
        /// Stores the comparison in updateState before guiChanger reads it. Only 0, 1 and 2 are
        /// handled; any other value leaves the display unchanged. For state 2 the window pops up
        /// only when keepMCver is false, yet updateInfoRaised is set either way.
        /// </summary>
        public void parseUpdatesandInform(UpdateInfo updateinfo)
        {
            string version = updateinfo.getVersion();
            updateVer.Text = version;

            Tools tools = new Tools();
            updateState = tools.fetchUpdates(yoursVer, version);
            linkToUpdate = updateinfo.getURL();
            
            switch (updateState)
            {
                case 0:
                    guiChanger(false);
                    break;
                case 1: //update is avail!
                    guiChanger(true, updateinfo);
                    goNearTrayandVisible();
                    updateInfoRaised = true;
                    break;
                case 2: //update is avail, but for newer MC ver!
                    guiChanger(true, updateinfo);
                    if (!keepMCver)
                    {
                        goNearTrayandVisible();
                    }
                    updateInfoRaised = true;
                break;
            }
        }

        /// <summary>
        /// Ticking stores "true" at once; unticking asks first and stores "false" only on Yes. On
        /// No the box is ticked again, which raises CheckedChanged and re-enters this method. After
        /// the write, getUpdates runs so the display follows the new setting. On an exception the
        /// box returns to its state on entry.
        /// </summary>
        private void keepMCVer()
        {
            bool keptMC = keepMC.Checked;
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Minecraft Tweaker"))
                {
                    if (keepMC.Checked)
                    {
                        rk.SetValue("keepMCver", "true");
                        keepMCver = true;
                    }
                    else
                    {
                        keepMCver = false;
                        DialogResult dialogResult = MessageBox.Show("Upozornění: vypnutím budete informování o aktualizacích Minecraft Tweakeru i pro nové verze Minecraftu. Vypnout? \n\nWarning: Disabling this you will receive also informations about updates of Minecraft Tweaker for newer versions of Minecraft. Continue?", appName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.No)
                        {
                            keepMC.Checked = true;
                        }
                        if (dialogResult == DialogResult.Yes)
                        {
                            rk.SetValue("keepMCver", "false");
                        }
                    }
                }


                getUpdates();
            }
            catch
            {
                keepMC.Checked = keptMC;
                MessageBox.Show("Chyba při zápisu do registru! / Error writing to the registry!", appName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// A missing key makes OpenSubKey return null, so GetValue throws and the catch falls back
        /// to true; a missing value also gives "true", and any other text counts as false. The
        /// designer leaves keepMC unticked, so ticking it here raises CheckedChanged and runs
        /// keepMCVer, which writes the value back and runs a check before Load runs its own.
        /// </summary>
        private void checkKeepMCVer()
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Minecraft Tweaker", true))
                {
                    string appKey = (string)rk.GetValue("keepMCver", "true");
                    if (appKey == "true")
                    {
                        keepMCver = true;
                        keepMC.Checked = true;
                    }
                    else
                    {
                        keepMCver = false;
                        keepMC.Checked = false;
                    }
                }

            }
            catch
            {
                keepMCver = true;
                keepMC.Checked = true;
            }
           
        }

        /// <summary>
        /// Unticking asks first: No re-ticks the box, which raises CheckedChanged and writes the
        /// value again, and Yes deletes it. Passing false to DeleteValue means a missing value is
        /// not an error. Any failure, including a missing Run key, restores the box and reports the
        /// error.
        /// </summary>
        private void SetStartup()
        {
            bool startedUp = chkStartUp.Checked;
            // Add the value in the registry so that the application runs at startup
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    if (chkStartUp.Checked)
                    {
                        rk.SetValue(appName, Application.ExecutablePath);
                    }
                    else
                    {
                        DialogResult dialogResult = MessageBox.Show("Vypnutím přijdete o automatické upozorňování na aktualizace! Pokračovat? \n\nDisable application startup at boot (not recommended)?", appName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.No)
                        {
                            chkStartUp.Checked = true;
                        }
                        if (dialogResult == DialogResult.Yes)
                        {
                            // Remove the value from the registry 
                            rk.DeleteValue(appName, false);
                        }
                    }
                }
            }
            catch
            {
                chkStartUp.Checked = startedUp;
                MessageBox.Show("Chyba při zápisu do registru! / Error writing to the registry!", appName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        /// <summary>
        /// The "not_found" default tells a missing value apart. Ticking the box from its unticked
        /// designer state raises CheckedChanged, so SetStartup rewrites the value with the current
        /// executable path.
        /// </summary>
        private void checkStartup()
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    string appKey = (string)rk.GetValue(appName, "not_found");
                    if (appKey != "not_found")
                    {
                        chkStartUp.Checked = true;
                    }
                    else
                    {
                        chkStartUp.Checked = false;
                    }
                }
  
            }
            catch
            {
                chkStartUp.Checked = false;
            }
           
        }

        /// <summary>
        /// With update true, updateinfo must be non-null because its news is read. updateState and
        /// keepMCver must already be set, since a state-2 update with keepMCver gets a greyed link,
        /// a no-entry cursor and no download icon.
        /// </summary>
        private void guiChanger(bool update=false, UpdateInfo updateinfo=null)
        {
            if (!update)
            {
                BackColor = defaulBg;
                updateAvailLabel.Visible = false;
                updateLabel.Visible = true;
                dlNow.Visible = false;
                dlNowPict.Visible = false;
                newsLabel.Visible = false;
                updateVer.ForeColor = Color.Black;
                updateVer.Font = new Font(this.Font, FontStyle.Regular);
                yourVer.Font = new Font(this.Font, FontStyle.Regular);


            }
            else {
                BackColor = Color.MintCream;
                updateAvailLabel.Visible = true;
                updateLabel.Visible = false;
                dlNow.Visible = true;
                if (keepMCver && updateState == 2)
                {
                    dlNowPict.Visible = false;
                    dlNow.ForeColor = Color.DarkGray;
                    dlNow.Cursor = Cursors.No;
                    dlNowTip.ShowAlways = true;
                 
                    dlNowTip.SetToolTip(this.dlNow, "Je zaškrtnuta volba o neinformování o verzích pro nové MC. / Checkbox of non-informing about updates for newer MC is checked.");
                }
                else
                {
                    dlNowPict.Visible = true;
                    dlNow.ForeColor = SystemColors.HotTrack;
                    dlNow.Cursor = Cursors.Hand;
                    dlNowTip.ShowAlways = true;
                 
                    dlNowTip.SetToolTip(this.dlNow, "Přejde ke stažení. / Will download the update.");
                    
                }
                newsLabel.Visible = true;
                newsLabel.Text = "Novinky / News: " + updateinfo.getNews();

                updateVer.ForeColor = Color.Green;
                updateVer.Font = new Font(this.Font, FontStyle.Bold);
                yourVer.Font = new Font(this.Font, FontStyle.Bold);



            }
        }

        /// <summary>
        /// Only a successful download and parse reaches parseUpdatesandInform. updateVer is reset
        /// to N/A first, so a failed check shows N/A there while the rest of the display keeps the
        /// previous result.
        /// </summary>
        public void getUpdates()
        {
            this.Cursor = Cursors.WaitCursor;
            Tools tools = new Tools();
            yoursVer = tools.getActualVer();
            yourVer.Text = yoursVer;
            UpdateDownloader updateDownloader = new UpdateDownloader();
            string updatefile = updateDownloader.downloadUpdateFile(URLS, "mctweaker.udt");
            updateVer.Text = "N/A";
        
                UpdateInfo updateinfo = tools.parseUpdateFile(updatefile);

                if (updatefile == null)
                {
                    if (manUpdateCall)
                    {
                        MessageBox.Show("Nelze se připojit k update serveru!\n\n Error when connecting to update server.", appName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (updateinfo == null)
                    {
                        if (manUpdateCall)
                        {
                            MessageBox.Show("Chyba parsování update dat (porucha připojení)!\n\n Error when parsing data for update server.", appName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        parseUpdatesandInform(updateinfo);
                    }
                }
            this.Cursor = Cursors.Default;

        }

        private void button1_Click(object sender, EventArgs e)
        {

            
            getUpdates();
        }

        /// <summary>
        /// appName must be set before checkStartup reads the Run key, and defaulBg must be saved
        /// before a check can tint the background. A duplicate clears minimize so that the close
        /// raised by Application.Exit is not turned into a hide.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            appName = Application.ProductName;
            if (willExit)
            {
                minimize = false;
                MessageBox.Show("Aplikace je již spuštěna - oblast vedle hodin.\nTIP: Minecraft Tweaker je instalován přímo do hry Minecraft, kterou spouštějte klasickým postupem! \n\nApplication running (tray).\nNOTE: Run Minecraft game normally.", appName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
                return;

            }
            ShowInTaskbar = false;
            // The designer starts the form transparent; it is hidden before opacity rises, so it
            // never flashes on screen.
            minizeToTray();
            this.Opacity = 100;


            defaulBg = BackColor;

            ToolTip t1 = new ToolTip();
            t1.ShowAlways = true;
            t1.SetToolTip(this.manuallyupdate, "Manuální kontrola aktualizací / Check updates NOW.");


            checkStartup();
            checkKeepMCVer();
            getUpdates();
            

        }
        /// <summary>
        /// Places the form at the bottom-right of the primary working area with a 10-pixel margin
        /// while still transparent. For a 1040-pixel-high area and a 260-pixel-high form, Top =
        /// 1040 - 260 - 10 = 770.
        /// </summary>
        public void goNearTrayandVisible()
        {
            this.Opacity = 0;
            // Restored before Show: under Mono, a Show inside Load while minimized waits forever.
            WindowState = FormWindowState.Normal;
            this.Show();
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            Top = workingArea.Height - Height - 10;
            Left = workingArea.Width - Width - 10;
            this.Opacity = 100;
        }
        /// <summary>
        /// The tray icon, labelled with appName, stays as the way back through a double-click or
        /// the tray menu.
        /// </summary>
        public void minizeToTray()
        {
            WindowState = FormWindowState.Minimized;
            Hide();
            TrayIcon.Visible = true;
            TrayIcon.Text = appName;
        }

        /// <summary>
        /// True only for an absolute http or https URI; a relative path or an ftp link gives false,
        /// and the caller then opens the fixed site.
        /// </summary>
        private static bool isWebLink(string link)
        {
            Uri uri;
            return Uri.TryCreate(link, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// After Yes the form hides and the link goes to Process.Start, with a retry on the fixed
        /// site if that throws. TimedCloser then ends the application after its 3000 ms interval.
        /// </summary>
        private void dlUpdateNowWWarn() {
            switch (updateState)
            {
                case 1: //update is avail!
                    DialogResult dialogResult = MessageBox.Show("Chcete přejít ke stažení aktualizace? \nShall we download the update?", appName, MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        minizeToTray();
                        try
                        {
                            System.Diagnostics.Process.Start(isWebLink(linkToUpdate) ? linkToUpdate : "http://minecrafttweaker.example");
                        }
                        catch
                        {
                            System.Diagnostics.Process.Start("http://minecrafttweaker.example");
                        }
                        TrayIcon.BalloonTipTitle = appName;
                        TrayIcon.BalloonTipText = "Aplikace bude ukončena pro stažení nové verze \nApplication will exit.";
                        TrayIcon.ShowBalloonTip(3);
                        // TimedCloser_Tick clears minimize before closing, and manClose stays
                        // false, so the exit happens without a prompt.
                        TimedCloser.Enabled = true;
                    }
                    break;
                case 2: //update is avail, but for newer MC ver!
                    if (!keepMCver)
                    {
                        dialogResult = MessageBox.Show("Zřejmě se jedná o update pro novou verzi Minecraftu! Pokračovat? \nThis update is intended for new Minecraft version! Continue?", appName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.Yes)
                        {
                            minizeToTray();
                            try
                            {
                                System.Diagnostics.Process.Start(isWebLink(linkToUpdate) ? linkToUpdate : "http://minecrafttweaker.example");
                            }
                            catch
                            {
                                System.Diagnostics.Process.Start("http://minecrafttweaker.example");
                            }
                            TimedCloser.Enabled = true;
                        }
                    }
                    break;
                
            }
        }
        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            goNearTrayandVisible();
        }

        private void manuallyupdate_MouseEnter(object sender, EventArgs e)
        {
            manuallyupdate.Image = Resources.update_act;
        }

        private void manuallyupdate_MouseLeave(object sender, EventArgs e)
        {
            manuallyupdate.Image = Resources.update;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-enables the timer so checks resume even after an update notice stopped them;
        /// manUpdateCall brackets the check so its errors are reported.
        /// </summary>
        private void manuallyupdate_Click(object sender, EventArgs e)
         {
            updateInfoRaised = false;
            updateChecker.Enabled = true;
            manUpdateCall = true;
            getUpdates();
            manUpdateCall = false;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            Process.Start("http://minecrafttweaker.example");
        }

        private void Main_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With minimize set, every close becomes a hide, and the timer stops only if an update was
        /// already shown. Otherwise the close proceeds, and only the tray Exit path asks first; No
        /// cancels it.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (minimize)
            {
                if (updateInfoRaised)
                {
                    updateChecker.Enabled = false;
                }
                else
                {
                    updateChecker.Enabled = true;
                }
                e.Cancel = true;
                minizeToTray();
            }
            else {
                if (manClose)
                {
                    DialogResult dialogResult = MessageBox.Show("Vypnutím přijdete o automatické upozorňování na aktualizace! Pokračovat? \n\nAfter closing you will be not notified about new versions. Continue?", appName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        manClose = false;
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dlNowPict_Click(object sender, EventArgs e)
        {
            
            dlUpdateNowWWarn();
        }

        private void dlNow_Click(object sender, EventArgs e)
        {
            dlUpdateNowWWarn();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        private void TimedCloser_Tick(object sender, EventArgs e)
        {
            minimize = false;
            Close();
        }

        private void trayMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void otevřítOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            goNearTrayandVisible();
        }

        private void konecExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            minimize = false;
            manClose = true;
            Close();
        }

        /// <summary>
        /// The designer starts at 600000 ms (10 minutes); the first tick switches to 10800000 ms (3
        /// hours), and later ticks keep that.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {

            if (updateChecker.Interval == 600000) { updateChecker.Interval = 10800000; }
            getUpdates();
        }

        private void chkStartUp_CheckedChanged(object sender, EventArgs e)
        {
            SetStartup();
        }

        private void keepMC_CheckedChanged(object sender, EventArgs e)
        {
            keepMCVer();
        }

        private void forceRepair_Click(object sender, EventArgs e)
        {
            updateInfoRaised = false;
            updateChecker.Enabled = true;
            manUpdateCall = true;
            getUpdates();
            manUpdateCall = false;


        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        
        
    }

}

namespace Minecraft_Tweaker_Updater
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.updateLabel = new System.Windows.Forms.Label();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.otevřítOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konecExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.keepMC = new System.Windows.Forms.CheckBox();
            this.chkStartUp = new System.Windows.Forms.CheckBox();
            this.dlNowPict = new System.Windows.Forms.PictureBox();
            this.dlNow = new System.Windows.Forms.Label();
            this.yourVer = new System.Windows.Forms.Label();
            this.updateVer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.logo = new System.Windows.Forms.PictureBox();
            this.labelYour = new System.Windows.Forms.Label();
            this.updateAvailLabel = new System.Windows.Forms.Label();
            this.newsLabel = new System.Windows.Forms.Label();
            this.TimedCloser = new System.Windows.Forms.Timer(this.components);
            this.updateChecker = new System.Windows.Forms.Timer(this.components);
            this.manuallyupdate = new System.Windows.Forms.PictureBox();
            this.trayMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlNowPict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manuallyupdate)).BeginInit();
            this.SuspendLayout();
            // 
            // updateLabel
            // 
            this.updateLabel.AutoSize = true;
            this.updateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.updateLabel.Location = new System.Drawing.Point(6, 8);
            this.updateLabel.Name = "updateLabel";
            this.updateLabel.Size = new System.Drawing.Size(319, 64);
            this.updateLabel.TabIndex = 1;
            this.updateLabel.Text = "Vaše verze produktu \r\nMinecraft Tweaker je aktuální.\r\n\r\nYour Minecraft Tweaker version is up to date.";
            this.updateLabel.Click += new System.EventHandler(this.label1_Click);
            // 
            // TrayIcon
            // 
            this.TrayIcon.ContextMenuStrip = this.trayMenu;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "notifyIcon1";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevřítOpenToolStripMenuItem,
            this.konecExitToolStripMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(151, 48);
            this.trayMenu.Opening += new System.ComponentModel.CancelEventHandler(this.trayMenu_Opening);
            // 
            // otevřítOpenToolStripMenuItem
            // 
            this.otevřítOpenToolStripMenuItem.Name = "otevřítOpenToolStripMenuItem";
            this.otevřítOpenToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.otevřítOpenToolStripMenuItem.Text = "Otevřít / Open";
            this.otevřítOpenToolStripMenuItem.Click += new System.EventHandler(this.otevřítOpenToolStripMenuItem_Click);
            // 
            // konecExitToolStripMenuItem
            // 
            this.konecExitToolStripMenuItem.Name = "konecExitToolStripMenuItem";
            this.konecExitToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.konecExitToolStripMenuItem.Text = "Konec / Exit";
            this.konecExitToolStripMenuItem.Click += new System.EventHandler(this.konecExitToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(357, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "minecrafttweaker.example";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.keepMC);
            this.groupBox1.Controls.Add(this.chkStartUp);
            this.groupBox1.Controls.Add(this.dlNowPict);
            this.groupBox1.Controls.Add(this.dlNow);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.yourVer);
            this.groupBox1.Controls.Add(this.updateVer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.logo);
            this.groupBox1.Controls.Add(this.labelYour);
            this.groupBox1.Location = new System.Drawing.Point(9, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 142);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Verze / Version";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // keepMC
            // 
            this.keepMC.Location = new System.Drawing.Point(8, 108);
            this.keepMC.Name = "keepMC";
            this.keepMC.Size = new System.Drawing.Size(348, 33);
            this.keepMC.TabIndex = 14;
            this.keepMC.Text = "Neinformovat o aktualizacích pro novější Minecraft (doporučeno)\r\nDon't inform about updates for newer Minecraft ver. (recommended)";
            this.keepMC.UseVisualStyleBackColor = true;
            this.keepMC.CheckedChanged += new System.EventHandler(this.keepMC_CheckedChanged);
            // 
            // chkStartUp
            // 
            this.chkStartUp.AutoSize = true;
            this.chkStartUp.Location = new System.Drawing.Point(8, 81);
            this.chkStartUp.Name = "chkStartUp";
            this.chkStartUp.Size = new System.Drawing.Size(201, 17);
            this.chkStartUp.TabIndex = 13;
            this.chkStartUp.Text = "Načíst při startu PC / Load at startup\r\n";
            this.chkStartUp.UseVisualStyleBackColor = true;
            this.chkStartUp.CheckedChanged += new System.EventHandler(this.chkStartUp_CheckedChanged);
            // 
            // dlNowPict
            // 
            this.dlNowPict.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dlNowPict.Image = global::Minecraft_Tweaker_Updater.Properties.Resources.Icon_Entry_2215;
            this.dlNowPict.Location = new System.Drawing.Point(326, 34);
            this.dlNowPict.Name = "dlNowPict";
            this.dlNowPict.Size = new System.Drawing.Size(30, 30);
            this.dlNowPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dlNowPict.TabIndex = 11;
            this.dlNowPict.TabStop = false;
            this.dlNowPict.Visible = false;
            this.dlNowPict.Click += new System.EventHandler(this.dlNowPict_Click);
            // 
            // dlNow
            // 
            this.dlNow.AutoSize = true;
            this.dlNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dlNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dlNow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.dlNow.Location = new System.Drawing.Point(187, 46);
            this.dlNow.Name = "dlNow";
            this.dlNow.Size = new System.Drawing.Size(139, 13);
            this.dlNow.TabIndex = 11;
            this.dlNow.Text = "STÁHNI / DOWNLOAD";
            this.dlNow.Visible = false;
            this.dlNow.Click += new System.EventHandler(this.dlNow_Click);
            // 
            // yourVer
            // 
            this.yourVer.AutoSize = true;
            this.yourVer.Location = new System.Drawing.Point(114, 20);
            this.yourVer.Name = "yourVer";
            this.yourVer.Size = new System.Drawing.Size(27, 13);
            this.yourVer.TabIndex = 12;
            this.yourVer.Text = "N/A";
            // 
            // updateVer
            // 
            this.updateVer.AutoSize = true;
            this.updateVer.Location = new System.Drawing.Point(114, 46);
            this.updateVer.Name = "updateVer";
            this.updateVer.Size = new System.Drawing.Size(27, 13);
            this.updateVer.TabIndex = 11;
            this.updateVer.Text = "N/A";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "K dispozici /  Avail.:";
            // 
            // logo
            // 
            this.logo.Image = global::Minecraft_Tweaker_Updater.Properties.Resources.tweaker_logo_updater_small2;
            this.logo.Location = new System.Drawing.Point(354, 47);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(100, 80);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo.TabIndex = 3;
            this.logo.TabStop = false;
            // 
            // labelYour
            // 
            this.labelYour.AutoSize = true;
            this.labelYour.Location = new System.Drawing.Point(9, 20);
            this.labelYour.Name = "labelYour";
            this.labelYour.Size = new System.Drawing.Size(72, 13);
            this.labelYour.TabIndex = 9;
            this.labelYour.Text = "Vaše / Yours:";
            // 
            // updateAvailLabel
            // 
            this.updateAvailLabel.AutoSize = true;
            this.updateAvailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.updateAvailLabel.ForeColor = System.Drawing.Color.DarkGreen;
            this.updateAvailLabel.Location = new System.Drawing.Point(6, 8);
            this.updateAvailLabel.Name = "updateAvailLabel";
            this.updateAvailLabel.Size = new System.Drawing.Size(389, 32);
            this.updateAvailLabel.TabIndex = 10;
            this.updateAvailLabel.Text = "Aktualizace produktu Minecraft Tweaker je k dispozici!\r\nUpdate of Minecraft Tweaker is available for download!";
            this.updateAvailLabel.Visible = false;
            // 
            // newsLabel
            // 
            this.newsLabel.AutoSize = true;
            this.newsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newsLabel.Location = new System.Drawing.Point(6, 53);
            this.newsLabel.Name = "newsLabel";
            this.newsLabel.Size = new System.Drawing.Size(107, 15);
            this.newsLabel.TabIndex = 11;
            this.newsLabel.Text = "Novinky / News:";
            this.newsLabel.Visible = false;
            // 
            // TimedCloser
            // 
            this.TimedCloser.Interval = 3000;
            this.TimedCloser.Tick += new System.EventHandler(this.TimedCloser_Tick);
            // 
            // updateChecker
            // 
            this.updateChecker.Enabled = true;
            this.updateChecker.Interval = 600000;
            this.updateChecker.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // manuallyupdate
            // 
            this.manuallyupdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.manuallyupdate.Image = global::Minecraft_Tweaker_Updater.Properties.Resources.update;
            this.manuallyupdate.Location = new System.Drawing.Point(440, 8);
            this.manuallyupdate.Name = "manuallyupdate";
            this.manuallyupdate.Size = new System.Drawing.Size(30, 30);
            this.manuallyupdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.manuallyupdate.TabIndex = 2;
            this.manuallyupdate.TabStop = false;
            this.manuallyupdate.Click += new System.EventHandler(this.manuallyupdate_Click);
            this.manuallyupdate.MouseEnter += new System.EventHandler(this.manuallyupdate_MouseEnter);
            this.manuallyupdate.MouseLeave += new System.EventHandler(this.manuallyupdate_MouseLeave);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(479, 234);
            this.Controls.Add(this.newsLabel);
            this.Controls.Add(this.updateAvailLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.manuallyupdate);
            this.Controls.Add(this.updateLabel);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "Main";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Minecraft Tweaker Updater";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.trayMenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlNowPict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manuallyupdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label updateLabel;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.PictureBox manuallyupdate;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label yourVer;
        private System.Windows.Forms.Label updateVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelYour;
        private System.Windows.Forms.Label updateAvailLabel;
        private System.Windows.Forms.Label dlNow;
        private System.Windows.Forms.PictureBox dlNowPict;
        private System.Windows.Forms.Label newsLabel;
        private System.Windows.Forms.Timer TimedCloser;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem otevřítOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konecExitToolStripMenuItem;
        private System.Windows.Forms.Timer updateChecker;
        private System.Windows.Forms.CheckBox chkStartUp;
        private System.Windows.Forms.CheckBox keepMC;
    }
}

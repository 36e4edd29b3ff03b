namespace SnapShot
{
	partial class frmMain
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.timerHide = new System.Windows.Forms.Timer(this.components);
			this.mm_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.mm_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsProfileRun = new System.Windows.Forms.ToolStripMenuItem();
			this.noProfilesAvailableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsProfiles = new System.Windows.Forms.ToolStripMenuItem();
			this.tsAccountSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.tsAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsExitSnapShot = new System.Windows.Forms.ToolStripMenuItem();
			this.tsVisitWebsite = new System.Windows.Forms.ToolStripMenuItem();
			this.mm_contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerHide
			// 
			this.timerHide.Enabled = true;
			this.timerHide.Interval = 1;
			this.timerHide.Tick += new System.EventHandler(this.timerHide_Tick);
			// 
			// mm_notifyIcon
			// 
			this.mm_notifyIcon.ContextMenuStrip = this.mm_contextMenuStrip;
			this.mm_notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mm_notifyIcon.Icon")));
			this.mm_notifyIcon.Text = "SnapShot";
			this.mm_notifyIcon.Visible = true;
			// 
			// mm_contextMenuStrip
			// 
			this.mm_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsProfileRun,
				this.toolStripSeparator2,
				this.tsProfiles,
				this.tsAccountSettings,
				this.tsVisitWebsite,
				this.tsAbout,
				this.toolStripSeparator1,
				this.tsExitSnapShot});
			this.mm_contextMenuStrip.Name = "mm_contextMenuStrip";
			this.mm_contextMenuStrip.Size = new System.Drawing.Size(165, 170);
			this.mm_contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.mm_contextMenuStrip_Opening);
			// 
			// tsProfileRun
			// 
			this.tsProfileRun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.noProfilesAvailableToolStripMenuItem});
			this.tsProfileRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsProfileRun.Name = "tsProfileRun";
			this.tsProfileRun.Size = new System.Drawing.Size(164, 22);
			this.tsProfileRun.Text = "Run profile";
			// 
			// noProfilesAvailableToolStripMenuItem
			// 
			this.noProfilesAvailableToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.noProfilesAvailableToolStripMenuItem.Name = "noProfilesAvailableToolStripMenuItem";
			this.noProfilesAvailableToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.noProfilesAvailableToolStripMenuItem.Text = "No profiles available";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
			// 
			// tsProfiles
			// 
			this.tsProfiles.Name = "tsProfiles";
			this.tsProfiles.Size = new System.Drawing.Size(164, 22);
			this.tsProfiles.Text = "Profiles";
			this.tsProfiles.Click += new System.EventHandler(this.tsProfiles_Click);
			// 
			// tsAccountSettings
			// 
			this.tsAccountSettings.Name = "tsAccountSettings";
			this.tsAccountSettings.Size = new System.Drawing.Size(164, 22);
			this.tsAccountSettings.Text = "Account Settings";
			this.tsAccountSettings.Click += new System.EventHandler(this.tsAccountSettings_Click);
			// 
			// tsAbout
			// 
			this.tsAbout.Name = "tsAbout";
			this.tsAbout.Size = new System.Drawing.Size(164, 22);
			this.tsAbout.Text = "About...";
			this.tsAbout.Click += new System.EventHandler(this.tsAbout_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
			// 
			// tsExitSnapShot
			// 
			this.tsExitSnapShot.Name = "tsExitSnapShot";
			this.tsExitSnapShot.Size = new System.Drawing.Size(164, 22);
			this.tsExitSnapShot.Text = "Exit SnapShot";
			this.tsExitSnapShot.Click += new System.EventHandler(this.tsExitSnapShot_Click);
			// 
			// tsVisitWebsite
			// 
			this.tsVisitWebsite.Name = "tsVisitWebsite";
			this.tsVisitWebsite.Size = new System.Drawing.Size(164, 22);
			this.tsVisitWebsite.Text = "Visit Website";
			this.tsVisitWebsite.Click += new System.EventHandler(this.tsVisitWebsite_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 340);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.Opacity = 0D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.mm_contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Timer timerHide;
		private System.Windows.Forms.NotifyIcon mm_notifyIcon;
		private System.Windows.Forms.ContextMenuStrip mm_contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem tsProfiles;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem tsExitSnapShot;
		private System.Windows.Forms.ToolStripMenuItem tsProfileRun;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsAbout;
		private System.Windows.Forms.ToolStripMenuItem noProfilesAvailableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsAccountSettings;
		private System.Windows.Forms.ToolStripMenuItem tsVisitWebsite;
	}
}

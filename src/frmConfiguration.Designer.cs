namespace SnapShot
{
	partial class frmConfiguration
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupFTP;
		private System.Windows.Forms.Label labelPublic;
		private System.Windows.Forms.Label labelServer;
		private System.Windows.Forms.Label labelRemote;
		private System.Windows.Forms.TextBox textServer;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textPublic;
		private System.Windows.Forms.Label labelUsername;
		private System.Windows.Forms.TextBox textPort;
		private System.Windows.Forms.TextBox textRemote;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.CheckBox checkAnonymous;
		private System.Windows.Forms.TextBox textUsername;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkCopylink;
		private System.Windows.Forms.RadioButton radioUpload;
		private System.Windows.Forms.RadioButton radioDoNothing;
		private System.Windows.Forms.GroupBox groupDefSettings;
		private System.Windows.Forms.RadioButton radioControlCenter;
		private System.Windows.Forms.RadioButton radioActiveWindow;
		private System.Windows.Forms.RadioButton radioWholeScreen;
		private System.Windows.Forms.GroupBox groupSettings;
		private System.Windows.Forms.CheckBox checkDisableSplash;
		private System.Windows.Forms.CheckBox checkBalloon;
		private System.Windows.Forms.CheckBox checkHotkey;
		private System.Windows.Forms.TabControl tabControl;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
			this.buttonApply = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupFTP = new System.Windows.Forms.GroupBox();
			this.labelPublic = new System.Windows.Forms.Label();
			this.labelServer = new System.Windows.Forms.Label();
			this.labelRemote = new System.Windows.Forms.Label();
			this.textServer = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textPublic = new System.Windows.Forms.TextBox();
			this.labelUsername = new System.Windows.Forms.Label();
			this.textPort = new System.Windows.Forms.TextBox();
			this.textRemote = new System.Windows.Forms.TextBox();
			this.labelPort = new System.Windows.Forms.Label();
			this.checkAnonymous = new System.Windows.Forms.CheckBox();
			this.textUsername = new System.Windows.Forms.TextBox();
			this.textPassword = new System.Windows.Forms.TextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkCopylink = new System.Windows.Forms.CheckBox();
			this.radioUpload = new System.Windows.Forms.RadioButton();
			this.radioDoNothing = new System.Windows.Forms.RadioButton();
			this.groupDefSettings = new System.Windows.Forms.GroupBox();
			this.radioControlCenter = new System.Windows.Forms.RadioButton();
			this.radioActiveWindow = new System.Windows.Forms.RadioButton();
			this.radioWholeScreen = new System.Windows.Forms.RadioButton();
			this.groupSettings = new System.Windows.Forms.GroupBox();
			this.checkDisableSplash = new System.Windows.Forms.CheckBox();
			this.checkBalloon = new System.Windows.Forms.CheckBox();
			this.checkHotkey = new System.Windows.Forms.CheckBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage2.SuspendLayout();
			this.groupFTP.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupDefSettings.SuspendLayout();
			this.groupSettings.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(408, 409);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(126, 23);
			this.buttonApply.TabIndex = 1;
			this.buttonApply.Text = "&Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.ButtonApplyClick);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(276, 409);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(126, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "&Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupFTP);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(514, 365);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "FTP Configuration";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupFTP
			// 
			this.groupFTP.Controls.Add(this.labelPublic);
			this.groupFTP.Controls.Add(this.labelServer);
			this.groupFTP.Controls.Add(this.labelRemote);
			this.groupFTP.Controls.Add(this.textServer);
			this.groupFTP.Controls.Add(this.labelPassword);
			this.groupFTP.Controls.Add(this.textPublic);
			this.groupFTP.Controls.Add(this.labelUsername);
			this.groupFTP.Controls.Add(this.textPort);
			this.groupFTP.Controls.Add(this.textRemote);
			this.groupFTP.Controls.Add(this.labelPort);
			this.groupFTP.Controls.Add(this.checkAnonymous);
			this.groupFTP.Controls.Add(this.textUsername);
			this.groupFTP.Controls.Add(this.textPassword);
			this.groupFTP.Location = new System.Drawing.Point(9, 9);
			this.groupFTP.Name = "groupFTP";
			this.groupFTP.Size = new System.Drawing.Size(499, 181);
			this.groupFTP.TabIndex = 13;
			this.groupFTP.TabStop = false;
			this.groupFTP.Text = "FTP Server Information";
			// 
			// labelPublic
			// 
			this.labelPublic.AutoSize = true;
			this.labelPublic.Location = new System.Drawing.Point(6, 147);
			this.labelPublic.Name = "labelPublic";
			this.labelPublic.Size = new System.Drawing.Size(112, 13);
			this.labelPublic.TabIndex = 12;
			this.labelPublic.Text = "Public HTTP Location";
			// 
			// labelServer
			// 
			this.labelServer.AutoSize = true;
			this.labelServer.Location = new System.Drawing.Point(6, 20);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(59, 13);
			this.labelServer.TabIndex = 3;
			this.labelServer.Text = "Server / IP";
			// 
			// labelRemote
			// 
			this.labelRemote.AutoSize = true;
			this.labelRemote.Location = new System.Drawing.Point(6, 121);
			this.labelRemote.Name = "labelRemote";
			this.labelRemote.Size = new System.Drawing.Size(112, 13);
			this.labelRemote.TabIndex = 11;
			this.labelRemote.Text = "Remote FTP Directory";
			// 
			// textServer
			// 
			this.textServer.Location = new System.Drawing.Point(127, 17);
			this.textServer.Name = "textServer";
			this.textServer.Size = new System.Drawing.Size(189, 20);
			this.textServer.TabIndex = 0;
			this.textServer.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(6, 95);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(53, 13);
			this.labelPassword.TabIndex = 8;
			this.labelPassword.Text = "Password";
			// 
			// textPublic
			// 
			this.textPublic.Location = new System.Drawing.Point(127, 144);
			this.textPublic.Name = "textPublic";
			this.textPublic.Size = new System.Drawing.Size(347, 20);
			this.textPublic.TabIndex = 10;
			this.textPublic.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// labelUsername
			// 
			this.labelUsername.AutoSize = true;
			this.labelUsername.Location = new System.Drawing.Point(6, 69);
			this.labelUsername.Name = "labelUsername";
			this.labelUsername.Size = new System.Drawing.Size(55, 13);
			this.labelUsername.TabIndex = 7;
			this.labelUsername.Text = "Username";
			// 
			// textPort
			// 
			this.textPort.Location = new System.Drawing.Point(354, 17);
			this.textPort.Name = "textPort";
			this.textPort.Size = new System.Drawing.Size(120, 20);
			this.textPort.TabIndex = 2;
			this.textPort.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// textRemote
			// 
			this.textRemote.Location = new System.Drawing.Point(127, 118);
			this.textRemote.Name = "textRemote";
			this.textRemote.Size = new System.Drawing.Size(347, 20);
			this.textRemote.TabIndex = 9;
			this.textRemote.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new System.Drawing.Point(322, 20);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(26, 13);
			this.labelPort.TabIndex = 1;
			this.labelPort.Text = "Port";
			// 
			// checkAnonymous
			// 
			this.checkAnonymous.AutoSize = true;
			this.checkAnonymous.Location = new System.Drawing.Point(127, 43);
			this.checkAnonymous.Name = "checkAnonymous";
			this.checkAnonymous.Size = new System.Drawing.Size(110, 17);
			this.checkAnonymous.TabIndex = 4;
			this.checkAnonymous.Text = "Anonymous Login";
			this.checkAnonymous.UseVisualStyleBackColor = true;
			this.checkAnonymous.CheckedChanged += new System.EventHandler(this.CheckAnonymousCheckedChanged);
			// 
			// textUsername
			// 
			this.textUsername.Location = new System.Drawing.Point(127, 66);
			this.textUsername.Name = "textUsername";
			this.textUsername.Size = new System.Drawing.Size(189, 20);
			this.textUsername.TabIndex = 5;
			this.textUsername.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// textPassword
			// 
			this.textPassword.Location = new System.Drawing.Point(127, 92);
			this.textPassword.Name = "textPassword";
			this.textPassword.PasswordChar = '●';
			this.textPassword.Size = new System.Drawing.Size(189, 20);
			this.textPassword.TabIndex = 6;
			this.textPassword.TextChanged += new System.EventHandler(this.SetEdited);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupDefSettings);
			this.tabPage1.Controls.Add(this.groupSettings);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(514, 365);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Main Configuration";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.comboBox);
			this.groupBox3.Location = new System.Drawing.Point(7, 300);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(501, 51);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Image Options";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Save image as..";
			// 
			// comboBox
			// 
			this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox.FormattingEnabled = true;
			this.comboBox.Items.AddRange(new object[] {
									"PNG",
									"JPEG",
									"GIF"});
			this.comboBox.Location = new System.Drawing.Point(136, 19);
			this.comboBox.Name = "comboBox";
			this.comboBox.Size = new System.Drawing.Size(359, 21);
			this.comboBox.TabIndex = 3;
			this.comboBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkCopylink);
			this.groupBox1.Controls.Add(this.radioUpload);
			this.groupBox1.Controls.Add(this.radioDoNothing);
			this.groupBox1.Location = new System.Drawing.Point(7, 202);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(501, 91);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "When the image is saved";
			// 
			// checkCopylink
			// 
			this.checkCopylink.AutoSize = true;
			this.checkCopylink.Location = new System.Drawing.Point(10, 65);
			this.checkCopylink.Name = "checkCopylink";
			this.checkCopylink.Size = new System.Drawing.Size(249, 17);
			this.checkCopylink.TabIndex = 7;
			this.checkCopylink.Text = "And copy the public http link on to my clipboard";
			this.checkCopylink.UseVisualStyleBackColor = true;
			this.checkCopylink.CheckedChanged += new System.EventHandler(this.SetEdited);
			// 
			// radioUpload
			// 
			this.radioUpload.AutoSize = true;
			this.radioUpload.Location = new System.Drawing.Point(10, 42);
			this.radioUpload.Name = "radioUpload";
			this.radioUpload.Size = new System.Drawing.Size(159, 17);
			this.radioUpload.TabIndex = 6;
			this.radioUpload.TabStop = true;
			this.radioUpload.Text = "Upload the image using FTP";
			this.radioUpload.UseVisualStyleBackColor = true;
			this.radioUpload.CheckedChanged += new System.EventHandler(this.CheckChangedAfterSave);
			// 
			// radioDoNothing
			// 
			this.radioDoNothing.AutoSize = true;
			this.radioDoNothing.Location = new System.Drawing.Point(10, 19);
			this.radioDoNothing.Name = "radioDoNothing";
			this.radioDoNothing.Size = new System.Drawing.Size(77, 17);
			this.radioDoNothing.TabIndex = 5;
			this.radioDoNothing.TabStop = true;
			this.radioDoNothing.Text = "Do nothing";
			this.radioDoNothing.UseVisualStyleBackColor = true;
			this.radioDoNothing.CheckedChanged += new System.EventHandler(this.CheckChangedAfterSave);
			// 
			// groupDefSettings
			// 
			this.groupDefSettings.Controls.Add(this.radioControlCenter);
			this.groupDefSettings.Controls.Add(this.radioActiveWindow);
			this.groupDefSettings.Controls.Add(this.radioWholeScreen);
			this.groupDefSettings.Location = new System.Drawing.Point(7, 104);
			this.groupDefSettings.Name = "groupDefSettings";
			this.groupDefSettings.Size = new System.Drawing.Size(501, 92);
			this.groupDefSettings.TabIndex = 1;
			this.groupDefSettings.TabStop = false;
			this.groupDefSettings.Text = "When default action is called";
			// 
			// radioControlCenter
			// 
			this.radioControlCenter.AutoSize = true;
			this.radioControlCenter.Location = new System.Drawing.Point(10, 65);
			this.radioControlCenter.Name = "radioControlCenter";
			this.radioControlCenter.Size = new System.Drawing.Size(277, 17);
			this.radioControlCenter.TabIndex = 3;
			this.radioControlCenter.TabStop = true;
			this.radioControlCenter.Text = "Open the control center and let me decide what to do";
			this.radioControlCenter.UseVisualStyleBackColor = true;
			this.radioControlCenter.CheckedChanged += new System.EventHandler(this.CheckChangedDefAction);
			// 
			// radioActiveWindow
			// 
			this.radioActiveWindow.AutoSize = true;
			this.radioActiveWindow.Location = new System.Drawing.Point(10, 42);
			this.radioActiveWindow.Name = "radioActiveWindow";
			this.radioActiveWindow.Size = new System.Drawing.Size(197, 17);
			this.radioActiveWindow.TabIndex = 2;
			this.radioActiveWindow.TabStop = true;
			this.radioActiveWindow.Text = "Take an image of the active window";
			this.radioActiveWindow.UseVisualStyleBackColor = true;
			this.radioActiveWindow.CheckedChanged += new System.EventHandler(this.CheckChangedDefAction);
			// 
			// radioWholeScreen
			// 
			this.radioWholeScreen.AutoSize = true;
			this.radioWholeScreen.Location = new System.Drawing.Point(10, 19);
			this.radioWholeScreen.Name = "radioWholeScreen";
			this.radioWholeScreen.Size = new System.Drawing.Size(192, 17);
			this.radioWholeScreen.TabIndex = 0;
			this.radioWholeScreen.TabStop = true;
			this.radioWholeScreen.Text = "Take an image of the whole screen";
			this.radioWholeScreen.UseVisualStyleBackColor = true;
			this.radioWholeScreen.CheckedChanged += new System.EventHandler(this.CheckChangedDefAction);
			// 
			// groupSettings
			// 
			this.groupSettings.Controls.Add(this.checkDisableSplash);
			this.groupSettings.Controls.Add(this.checkBalloon);
			this.groupSettings.Controls.Add(this.checkHotkey);
			this.groupSettings.Location = new System.Drawing.Point(7, 7);
			this.groupSettings.Name = "groupSettings";
			this.groupSettings.Size = new System.Drawing.Size(501, 91);
			this.groupSettings.TabIndex = 0;
			this.groupSettings.TabStop = false;
			this.groupSettings.Text = "Program Settings";
			// 
			// checkDisableSplash
			// 
			this.checkDisableSplash.AutoSize = true;
			this.checkDisableSplash.Location = new System.Drawing.Point(10, 67);
			this.checkDisableSplash.Name = "checkDisableSplash";
			this.checkDisableSplash.Size = new System.Drawing.Size(194, 17);
			this.checkDisableSplash.TabIndex = 2;
			this.checkDisableSplash.Text = "Disable the splashscreen on startup";
			this.checkDisableSplash.UseVisualStyleBackColor = true;
			this.checkDisableSplash.CheckedChanged += new System.EventHandler(this.SetEdited);
			// 
			// checkBalloon
			// 
			this.checkBalloon.AutoSize = true;
			this.checkBalloon.Location = new System.Drawing.Point(10, 43);
			this.checkBalloon.Name = "checkBalloon";
			this.checkBalloon.Size = new System.Drawing.Size(166, 17);
			this.checkBalloon.TabIndex = 1;
			this.checkBalloon.Text = "Enable balloontip notifications";
			this.checkBalloon.UseVisualStyleBackColor = true;
			this.checkBalloon.CheckedChanged += new System.EventHandler(this.SetEdited);
			// 
			// checkHotkey
			// 
			this.checkHotkey.AutoSize = true;
			this.checkHotkey.Location = new System.Drawing.Point(10, 20);
			this.checkHotkey.Name = "checkHotkey";
			this.checkHotkey.Size = new System.Drawing.Size(410, 17);
			this.checkHotkey.TabIndex = 0;
			this.checkHotkey.Text = "Enable the global hotkey (CTRL + F12) A program restart is required to take effect";
			this.checkHotkey.UseVisualStyleBackColor = true;
			this.checkHotkey.CheckedChanged += new System.EventHandler(this.SetEdited);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(522, 391);
			this.tabControl.TabIndex = 0;
			// 
			// frmConfiguration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 444);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.tabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmConfiguration";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SnapShot - Configuration";
			this.Load += new System.EventHandler(this.frmConfigurationLoad);
			this.tabPage2.ResumeLayout(false);
			this.groupFTP.ResumeLayout(false);
			this.groupFTP.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupDefSettings.ResumeLayout(false);
			this.groupDefSettings.PerformLayout();
			this.groupSettings.ResumeLayout(false);
			this.groupSettings.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

using SnapShot.Classes;
#pragma warning disable 1591

namespace SnapShot.Forms
{
    partial class frmProfile
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfile));
            this.tabControlProfile = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtFilePrefix = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtHotKey = new System.Windows.Forms.TextBox();
            this.checkHotKeyShift = new System.Windows.Forms.CheckBox();
            this.checkHotKeyAlt = new System.Windows.Forms.CheckBox();
            this.checkHotKeyCtrl = new System.Windows.Forms.CheckBox();
            this.checkEnableHotkey = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioHostingGIF = new System.Windows.Forms.RadioButton();
            this.radioHostingPNG = new System.Windows.Forms.RadioButton();
            this.radioHostingJPEG = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkHostingHTTP = new System.Windows.Forms.CheckBox();
            this.checkEnableHosting = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkReverse = new System.Windows.Forms.CheckBox();
            this.checkListBoxesScreens = new System.Windows.Forms.CheckedListBox();
            this.radioWholeScreen = new System.Windows.Forms.RadioButton();
            this.radioActiveWindow = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelPermission = new System.Windows.Forms.Label();
            this.radioSavePNG = new System.Windows.Forms.RadioButton();
            this.radioSaveGIF = new System.Windows.Forms.RadioButton();
            this.radioSaveJPG = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtSaveFileLocation = new System.Windows.Forms.TextBox();
            this.checkSaveFile = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkFTPCopyClipboard = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioFTPFormatPNG = new System.Windows.Forms.RadioButton();
            this.radioFTPFormatGIF = new System.Windows.Forms.RadioButton();
            this.radioFTPFormatJPG = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFTPHTTPLocation = new System.Windows.Forms.TextBox();
            this.txtFTPDirectory = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkAnonymous = new System.Windows.Forms.CheckBox();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFTPUsername = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFTPPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFTPServer = new System.Windows.Forms.TextBox();
            this.checkEnableFTPUpload = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioCustomFormatPNG = new System.Windows.Forms.RadioButton();
            this.radioCustomFormatGIF = new System.Windows.Forms.RadioButton();
            this.radioCustomFormatJPG = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCHBrowse = new System.Windows.Forms.Button();
            this.txtCustomHandlingLocation = new System.Windows.Forms.TextBox();
            this.checkEnableCustomHandling = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDiscard = new System.Windows.Forms.Button();
            this.ss_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ss_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControlProfile.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlProfile
            // 
            this.tabControlProfile.Controls.Add(this.tabPage1);
            this.tabControlProfile.Controls.Add(this.tabPage6);
            this.tabControlProfile.Controls.Add(this.tabPage5);
            this.tabControlProfile.Controls.Add(this.tabPage2);
            this.tabControlProfile.Controls.Add(this.tabPage3);
            this.tabControlProfile.Controls.Add(this.tabPage4);
            this.tabControlProfile.Location = new System.Drawing.Point(12, 12);
            this.tabControlProfile.Name = "tabControlProfile";
            this.tabControlProfile.SelectedIndex = 0;
            this.tabControlProfile.Size = new System.Drawing.Size(506, 283);
            this.tabControlProfile.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(498, 257);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Accessibility";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtFilePrefix);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Location = new System.Drawing.Point(6, 167);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(475, 49);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "File Naming";
            // 
            // txtFilePrefix
            // 
            this.txtFilePrefix.Location = new System.Drawing.Point(69, 17);
            this.txtFilePrefix.Name = "txtFilePrefix";
            this.txtFilePrefix.Size = new System.Drawing.Size(185, 20);
            this.txtFilePrefix.TabIndex = 1;
            this.txtFilePrefix.TextChanged += new System.EventHandler(this.txtFilePrefix_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "File prefix:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtHotKey);
            this.groupBox2.Controls.Add(this.checkHotKeyShift);
            this.groupBox2.Controls.Add(this.checkHotKeyAlt);
            this.groupBox2.Controls.Add(this.checkHotKeyCtrl);
            this.groupBox2.Controls.Add(this.checkEnableHotkey);
            this.groupBox2.Location = new System.Drawing.Point(6, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(475, 72);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Key Access";
            // 
            // txtHotKey
            // 
            this.txtHotKey.Location = new System.Drawing.Point(196, 41);
            this.txtHotKey.Name = "txtHotKey";
            this.txtHotKey.Size = new System.Drawing.Size(100, 20);
            this.txtHotKey.TabIndex = 4;
            this.txtHotKey.TextChanged += new System.EventHandler(this.txtHotKey_TextChanged);
            this.txtHotKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotKey_KeyDown);
            // 
            // checkHotKeyShift
            // 
            this.checkHotKeyShift.AutoSize = true;
            this.checkHotKeyShift.Location = new System.Drawing.Point(121, 43);
            this.checkHotKeyShift.Name = "checkHotKeyShift";
            this.checkHotKeyShift.Size = new System.Drawing.Size(69, 17);
            this.checkHotKeyShift.TabIndex = 3;
            this.checkHotKeyShift.Text = "SHIFT + ";
            this.checkHotKeyShift.UseVisualStyleBackColor = true;
            this.checkHotKeyShift.CheckedChanged += new System.EventHandler(this.checkHotKeyShift_CheckedChanged);
            // 
            // checkHotKeyAlt
            // 
            this.checkHotKeyAlt.AutoSize = true;
            this.checkHotKeyAlt.Location = new System.Drawing.Point(69, 43);
            this.checkHotKeyAlt.Name = "checkHotKeyAlt";
            this.checkHotKeyAlt.Size = new System.Drawing.Size(46, 17);
            this.checkHotKeyAlt.TabIndex = 2;
            this.checkHotKeyAlt.Text = "ALT";
            this.checkHotKeyAlt.UseVisualStyleBackColor = true;
            this.checkHotKeyAlt.CheckedChanged += new System.EventHandler(this.checkHotKeyAlt_CheckedChanged);
            // 
            // checkHotKeyCtrl
            // 
            this.checkHotKeyCtrl.AutoSize = true;
            this.checkHotKeyCtrl.Location = new System.Drawing.Point(8, 43);
            this.checkHotKeyCtrl.Name = "checkHotKeyCtrl";
            this.checkHotKeyCtrl.Size = new System.Drawing.Size(54, 17);
            this.checkHotKeyCtrl.TabIndex = 1;
            this.checkHotKeyCtrl.Text = "CTRL";
            this.checkHotKeyCtrl.UseVisualStyleBackColor = true;
            this.checkHotKeyCtrl.CheckedChanged += new System.EventHandler(this.checkHotKeyCtrl_CheckedChanged);
            // 
            // checkEnableHotkey
            // 
            this.checkEnableHotkey.AutoSize = true;
            this.checkEnableHotkey.Location = new System.Drawing.Point(8, 19);
            this.checkEnableHotkey.Name = "checkEnableHotkey";
            this.checkEnableHotkey.Size = new System.Drawing.Size(186, 17);
            this.checkEnableHotkey.TabIndex = 0;
            this.checkEnableHotkey.Text = "Enable a hotkey to run this profile.";
            this.checkEnableHotkey.UseVisualStyleBackColor = true;
            this.checkEnableHotkey.CheckedChanged += new System.EventHandler(this.checkEnableHotkey_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtProfileName);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 77);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Labels";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Profile description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(199, 46);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(270, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Profile name:";
            // 
            // txtProfileName
            // 
            this.txtProfileName.Location = new System.Drawing.Point(199, 19);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(270, 20);
            this.txtProfileName.TabIndex = 0;
            this.txtProfileName.TextChanged += new System.EventHandler(this.txtProfileName_TextChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(498, 257);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Remote Storage";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioHostingGIF);
            this.groupBox12.Controls.Add(this.radioHostingPNG);
            this.groupBox12.Controls.Add(this.radioHostingJPEG);
            this.groupBox12.Controls.Add(this.label15);
            this.groupBox12.Location = new System.Drawing.Point(3, 201);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(481, 50);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Image Format";
            // 
            // radioHostingGIF
            // 
            this.radioHostingGIF.AutoSize = true;
            this.radioHostingGIF.Location = new System.Drawing.Point(170, 18);
            this.radioHostingGIF.Name = "radioHostingGIF";
            this.radioHostingGIF.Size = new System.Drawing.Size(42, 17);
            this.radioHostingGIF.TabIndex = 3;
            this.radioHostingGIF.TabStop = true;
            this.radioHostingGIF.Text = "GIF";
            this.radioHostingGIF.UseVisualStyleBackColor = true;
            this.radioHostingGIF.CheckedChanged += new System.EventHandler(this.radioHostingGIF_CheckedChanged);
            // 
            // radioHostingPNG
            // 
            this.radioHostingPNG.AutoSize = true;
            this.radioHostingPNG.Location = new System.Drawing.Point(116, 18);
            this.radioHostingPNG.Name = "radioHostingPNG";
            this.radioHostingPNG.Size = new System.Drawing.Size(48, 17);
            this.radioHostingPNG.TabIndex = 2;
            this.radioHostingPNG.TabStop = true;
            this.radioHostingPNG.Text = "PNG";
            this.radioHostingPNG.UseVisualStyleBackColor = true;
            this.radioHostingPNG.CheckedChanged += new System.EventHandler(this.radioHostingPNG_CheckedChanged);
            // 
            // radioHostingJPEG
            // 
            this.radioHostingJPEG.AutoSize = true;
            this.radioHostingJPEG.Location = new System.Drawing.Point(58, 18);
            this.radioHostingJPEG.Name = "radioHostingJPEG";
            this.radioHostingJPEG.Size = new System.Drawing.Size(52, 17);
            this.radioHostingJPEG.TabIndex = 1;
            this.radioHostingJPEG.TabStop = true;
            this.radioHostingJPEG.Text = "JPEG";
            this.radioHostingJPEG.UseVisualStyleBackColor = true;
            this.radioHostingJPEG.CheckedChanged += new System.EventHandler(this.radioHostingJPEG_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Format:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkHostingHTTP);
            this.groupBox11.Controls.Add(this.checkEnableHosting);
            this.groupBox11.Controls.Add(this.linkLabel1);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(481, 192);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Remote Storage";
            // 
            // checkHostingHTTP
            // 
            this.checkHostingHTTP.AutoSize = true;
            this.checkHostingHTTP.Location = new System.Drawing.Point(10, 141);
            this.checkHostingHTTP.Name = "checkHostingHTTP";
            this.checkHostingHTTP.Size = new System.Drawing.Size(284, 17);
            this.checkHostingHTTP.TabIndex = 3;
            this.checkHostingHTTP.Text = "Place the HTTP link to the screenshot on my clipboard";
            this.checkHostingHTTP.UseVisualStyleBackColor = true;
            this.checkHostingHTTP.CheckedChanged += new System.EventHandler(this.checkHostingHTTP_CheckedChanged);
            // 
            // checkEnableHosting
            // 
            this.checkEnableHosting.AutoSize = true;
            this.checkEnableHosting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEnableHosting.Location = new System.Drawing.Point(10, 118);
            this.checkEnableHosting.Name = "checkEnableHosting";
            this.checkEnableHosting.Size = new System.Drawing.Size(192, 17);
            this.checkEnableHosting.TabIndex = 2;
            this.checkEnableHosting.Text = "Enable hosting for this profile";
            this.checkEnableHosting.UseVisualStyleBackColor = true;
            this.checkEnableHosting.CheckedChanged += new System.EventHandler(this.checkEnableHosting_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(7, 93);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(185, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://snapshot.example/packages/";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(468, 73);
            this.label14.TabIndex = 0;
            this.label14.Text = resources.GetString("label14.Text");
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox8);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(498, 257);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Screen Settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkReverse);
            this.groupBox8.Controls.Add(this.checkListBoxesScreens);
            this.groupBox8.Controls.Add(this.radioWholeScreen);
            this.groupBox8.Controls.Add(this.radioActiveWindow);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(481, 251);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Screen Configuration";
            // 
            // checkReverse
            // 
            this.checkReverse.AutoSize = true;
            this.checkReverse.Location = new System.Drawing.Point(26, 226);
            this.checkReverse.Name = "checkReverse";
            this.checkReverse.Size = new System.Drawing.Size(295, 17);
            this.checkReverse.TabIndex = 3;
            this.checkReverse.Text = "Switch around the order of my screens on the screenshot";
            this.checkReverse.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.checkReverse.UseVisualStyleBackColor = true;
            this.checkReverse.Visible = false;
            // 
            // checkListBoxesScreens
            // 
            this.checkListBoxesScreens.FormattingEnabled = true;
            this.checkListBoxesScreens.Location = new System.Drawing.Point(26, 65);
            this.checkListBoxesScreens.Name = "checkListBoxesScreens";
            this.checkListBoxesScreens.Size = new System.Drawing.Size(449, 154);
            this.checkListBoxesScreens.TabIndex = 2;
            this.checkListBoxesScreens.SelectedIndexChanged += new System.EventHandler(this.checkListBoxesScreens_SelectedIndexChanged);
            // 
            // radioWholeScreen
            // 
            this.radioWholeScreen.AutoSize = true;
            this.radioWholeScreen.Location = new System.Drawing.Point(6, 42);
            this.radioWholeScreen.Name = "radioWholeScreen";
            this.radioWholeScreen.Size = new System.Drawing.Size(226, 17);
            this.radioWholeScreen.TabIndex = 1;
            this.radioWholeScreen.TabStop = true;
            this.radioWholeScreen.Text = "Grab a picture from the following screen(s):";
            this.radioWholeScreen.UseVisualStyleBackColor = true;
            this.radioWholeScreen.CheckedChanged += new System.EventHandler(this.radioWholeScreen_CheckedChanged);
            // 
            // radioActiveWindow
            // 
            this.radioActiveWindow.AutoSize = true;
            this.radioActiveWindow.Location = new System.Drawing.Point(6, 19);
            this.radioActiveWindow.Name = "radioActiveWindow";
            this.radioActiveWindow.Size = new System.Drawing.Size(193, 17);
            this.radioActiveWindow.TabIndex = 0;
            this.radioActiveWindow.TabStop = true;
            this.radioActiveWindow.Text = "Grab a picture of the active window";
            this.radioActiveWindow.UseVisualStyleBackColor = true;
            this.radioActiveWindow.CheckedChanged += new System.EventHandler(this.radioActiveWindow_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(498, 257);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "File Management";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelPermission);
            this.groupBox3.Controls.Add(this.radioSavePNG);
            this.groupBox3.Controls.Add(this.radioSaveGIF);
            this.groupBox3.Controls.Add(this.radioSaveJPG);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.btnBrowse);
            this.groupBox3.Controls.Add(this.txtSaveFileLocation);
            this.groupBox3.Controls.Add(this.checkSaveFile);
            this.groupBox3.Location = new System.Drawing.Point(7, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(474, 190);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Saving to disk";
            // 
            // labelPermission
            // 
            this.labelPermission.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPermission.ForeColor = System.Drawing.Color.Red;
            this.labelPermission.Location = new System.Drawing.Point(10, 70);
            this.labelPermission.Name = "labelPermission";
            this.labelPermission.Size = new System.Drawing.Size(458, 46);
            this.labelPermission.TabIndex = 7;
            this.labelPermission.Text = "Warning: SnapShot does not have enough permission to write to this directory. It is best to choose something in your home directory, or SnapShot needs to be started with administrator permissions.";
            this.labelPermission.Visible = false;
            // 
            // radioSavePNG
            // 
            this.radioSavePNG.AutoSize = true;
            this.radioSavePNG.Location = new System.Drawing.Point(67, 164);
            this.radioSavePNG.Name = "radioSavePNG";
            this.radioSavePNG.Size = new System.Drawing.Size(48, 17);
            this.radioSavePNG.TabIndex = 6;
            this.radioSavePNG.TabStop = true;
            this.radioSavePNG.Text = "PNG";
            this.radioSavePNG.UseVisualStyleBackColor = true;
            this.radioSavePNG.CheckedChanged += new System.EventHandler(this.radioSavePNG_CheckedChanged);
            // 
            // radioSaveGIF
            // 
            this.radioSaveGIF.AutoSize = true;
            this.radioSaveGIF.Location = new System.Drawing.Point(67, 141);
            this.radioSaveGIF.Name = "radioSaveGIF";
            this.radioSaveGIF.Size = new System.Drawing.Size(42, 17);
            this.radioSaveGIF.TabIndex = 5;
            this.radioSaveGIF.TabStop = true;
            this.radioSaveGIF.Text = "GIF";
            this.radioSaveGIF.UseVisualStyleBackColor = true;
            this.radioSaveGIF.CheckedChanged += new System.EventHandler(this.radioSaveGIF_CheckedChanged);
            // 
            // radioSaveJPG
            // 
            this.radioSaveJPG.AutoSize = true;
            this.radioSaveJPG.Location = new System.Drawing.Point(67, 118);
            this.radioSaveJPG.Name = "radioSaveJPG";
            this.radioSaveJPG.Size = new System.Drawing.Size(52, 17);
            this.radioSaveJPG.TabIndex = 4;
            this.radioSaveJPG.TabStop = true;
            this.radioSaveJPG.Text = "JPEG";
            this.radioSaveJPG.UseVisualStyleBackColor = true;
            this.radioSaveJPG.CheckedChanged += new System.EventHandler(this.radioSaveJPG_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Format:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(393, 41);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSaveFileLocation
            // 
            this.txtSaveFileLocation.Location = new System.Drawing.Point(16, 43);
            this.txtSaveFileLocation.Name = "txtSaveFileLocation";
            this.txtSaveFileLocation.Size = new System.Drawing.Size(371, 20);
            this.txtSaveFileLocation.TabIndex = 1;
            this.txtSaveFileLocation.TextChanged += new System.EventHandler(this.txtSaveFileLocation_TextChanged);
            this.txtSaveFileLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaveFileLocation_KeyDown);
            // 
            // checkSaveFile
            // 
            this.checkSaveFile.AutoSize = true;
            this.checkSaveFile.Location = new System.Drawing.Point(7, 20);
            this.checkSaveFile.Name = "checkSaveFile";
            this.checkSaveFile.Size = new System.Drawing.Size(346, 17);
            this.checkSaveFile.TabIndex = 0;
            this.checkSaveFile.Text = "When taking a screenshot, save the file to a preconfigured location.";
            this.checkSaveFile.UseVisualStyleBackColor = true;
            this.checkSaveFile.CheckedChanged += new System.EventHandler(this.checkSaveFile_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(498, 257);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "FTP Upload";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkFTPCopyClipboard);
            this.groupBox10.Location = new System.Drawing.Point(4, 139);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(480, 48);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Clipboard options";
            // 
            // checkFTPCopyClipboard
            // 
            this.checkFTPCopyClipboard.AutoSize = true;
            this.checkFTPCopyClipboard.Location = new System.Drawing.Point(6, 19);
            this.checkFTPCopyClipboard.Name = "checkFTPCopyClipboard";
            this.checkFTPCopyClipboard.Size = new System.Drawing.Size(230, 17);
            this.checkFTPCopyClipboard.TabIndex = 0;
            this.checkFTPCopyClipboard.Text = "Copy the HTTP link to the system clipboard";
            this.checkFTPCopyClipboard.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioFTPFormatPNG);
            this.groupBox5.Controls.Add(this.radioFTPFormatGIF);
            this.groupBox5.Controls.Add(this.radioFTPFormatJPG);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(4, 193);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(480, 45);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Format";
            // 
            // radioFTPFormatPNG
            // 
            this.radioFTPFormatPNG.AutoSize = true;
            this.radioFTPFormatPNG.Location = new System.Drawing.Point(193, 18);
            this.radioFTPFormatPNG.Name = "radioFTPFormatPNG";
            this.radioFTPFormatPNG.Size = new System.Drawing.Size(48, 17);
            this.radioFTPFormatPNG.TabIndex = 3;
            this.radioFTPFormatPNG.TabStop = true;
            this.radioFTPFormatPNG.Text = "PNG";
            this.radioFTPFormatPNG.UseVisualStyleBackColor = true;
            this.radioFTPFormatPNG.CheckedChanged += new System.EventHandler(this.radioFTPFormatPNG_CheckedChanged);
            // 
            // radioFTPFormatGIF
            // 
            this.radioFTPFormatGIF.AutoSize = true;
            this.radioFTPFormatGIF.Location = new System.Drawing.Point(145, 18);
            this.radioFTPFormatGIF.Name = "radioFTPFormatGIF";
            this.radioFTPFormatGIF.Size = new System.Drawing.Size(42, 17);
            this.radioFTPFormatGIF.TabIndex = 2;
            this.radioFTPFormatGIF.TabStop = true;
            this.radioFTPFormatGIF.Text = "GIF";
            this.radioFTPFormatGIF.UseVisualStyleBackColor = true;
            this.radioFTPFormatGIF.CheckedChanged += new System.EventHandler(this.radioFTPFormatGIF_CheckedChanged);
            // 
            // radioFTPFormatJPG
            // 
            this.radioFTPFormatJPG.AutoSize = true;
            this.radioFTPFormatJPG.Location = new System.Drawing.Point(85, 18);
            this.radioFTPFormatJPG.Name = "radioFTPFormatJPG";
            this.radioFTPFormatJPG.Size = new System.Drawing.Size(52, 17);
            this.radioFTPFormatJPG.TabIndex = 1;
            this.radioFTPFormatJPG.TabStop = true;
            this.radioFTPFormatJPG.Text = "JPEG";
            this.radioFTPFormatJPG.UseVisualStyleBackColor = true;
            this.radioFTPFormatJPG.CheckedChanged += new System.EventHandler(this.radioFTPFormatJPG_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Image format:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtFTPHTTPLocation);
            this.groupBox4.Controls.Add(this.txtFTPDirectory);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.checkAnonymous);
            this.groupBox4.Controls.Add(this.txtFTPPassword);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txtFTPUsername);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtFTPPort);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtFTPServer);
            this.groupBox4.Controls.Add(this.checkEnableFTPUpload);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(481, 129);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "FTP Details";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(204, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "HTTP location:";
            // 
            // txtFTPHTTPLocation
            // 
            this.txtFTPHTTPLocation.Location = new System.Drawing.Point(289, 96);
            this.txtFTPHTTPLocation.Name = "txtFTPHTTPLocation";
            this.txtFTPHTTPLocation.Size = new System.Drawing.Size(143, 20);
            this.txtFTPHTTPLocation.TabIndex = 12;
            this.txtFTPHTTPLocation.TextChanged += new System.EventHandler(this.txtFTPHTTPLocation_TextChanged);
            // 
            // txtFTPDirectory
            // 
            this.txtFTPDirectory.Location = new System.Drawing.Point(64, 96);
            this.txtFTPDirectory.Name = "txtFTPDirectory";
            this.txtFTPDirectory.Size = new System.Drawing.Size(134, 20);
            this.txtFTPDirectory.TabIndex = 11;
            this.txtFTPDirectory.TextChanged += new System.EventHandler(this.txtFTPDirectory_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Directory:";
            // 
            // checkAnonymous
            // 
            this.checkAnonymous.AutoSize = true;
            this.checkAnonymous.Location = new System.Drawing.Point(358, 72);
            this.checkAnonymous.Name = "checkAnonymous";
            this.checkAnonymous.Size = new System.Drawing.Size(81, 17);
            this.checkAnonymous.TabIndex = 9;
            this.checkAnonymous.Text = "Anonymous";
            this.checkAnonymous.UseVisualStyleBackColor = true;
            this.checkAnonymous.CheckedChanged += new System.EventHandler(this.checkAnonymous_CheckedChanged);
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.Location = new System.Drawing.Point(249, 70);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.PasswordChar = '*';
            this.txtFTPPassword.Size = new System.Drawing.Size(100, 20);
            this.txtFTPPassword.TabIndex = 8;
            this.txtFTPPassword.TextChanged += new System.EventHandler(this.txtFTPPassword_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(187, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Password:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Username:";
            // 
            // txtFTPUsername
            // 
            this.txtFTPUsername.Location = new System.Drawing.Point(70, 70);
            this.txtFTPUsername.Name = "txtFTPUsername";
            this.txtFTPUsername.Size = new System.Drawing.Size(111, 20);
            this.txtFTPUsername.TabIndex = 5;
            this.txtFTPUsername.TextChanged += new System.EventHandler(this.txtFTPUsername_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Port:";
            // 
            // txtFTPPort
            // 
            this.txtFTPPort.Location = new System.Drawing.Point(360, 43);
            this.txtFTPPort.Name = "txtFTPPort";
            this.txtFTPPort.Size = new System.Drawing.Size(72, 20);
            this.txtFTPPort.TabIndex = 3;
            this.txtFTPPort.TextChanged += new System.EventHandler(this.txtFTPPort_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP/Hostname:";
            // 
            // txtFTPServer
            // 
            this.txtFTPServer.Location = new System.Drawing.Point(135, 43);
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.Size = new System.Drawing.Size(184, 20);
            this.txtFTPServer.TabIndex = 1;
            this.txtFTPServer.TextChanged += new System.EventHandler(this.txtFTPServer_TextChanged);
            // 
            // checkEnableFTPUpload
            // 
            this.checkEnableFTPUpload.AutoSize = true;
            this.checkEnableFTPUpload.Location = new System.Drawing.Point(7, 20);
            this.checkEnableFTPUpload.Name = "checkEnableFTPUpload";
            this.checkEnableFTPUpload.Size = new System.Drawing.Size(149, 17);
            this.checkEnableFTPUpload.TabIndex = 0;
            this.checkEnableFTPUpload.Text = "Upload this picture to FTP";
            this.checkEnableFTPUpload.UseVisualStyleBackColor = true;
            this.checkEnableFTPUpload.CheckedChanged += new System.EventHandler(this.checkEnableFTPUpload_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(498, 257);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Custom Handing";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioCustomFormatPNG);
            this.groupBox7.Controls.Add(this.radioCustomFormatGIF);
            this.groupBox7.Controls.Add(this.radioCustomFormatJPG);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Location = new System.Drawing.Point(4, 130);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(480, 48);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Format";
            // 
            // radioCustomFormatPNG
            // 
            this.radioCustomFormatPNG.AutoSize = true;
            this.radioCustomFormatPNG.Location = new System.Drawing.Point(190, 18);
            this.radioCustomFormatPNG.Name = "radioCustomFormatPNG";
            this.radioCustomFormatPNG.Size = new System.Drawing.Size(48, 17);
            this.radioCustomFormatPNG.TabIndex = 3;
            this.radioCustomFormatPNG.TabStop = true;
            this.radioCustomFormatPNG.Text = "PNG";
            this.radioCustomFormatPNG.UseVisualStyleBackColor = true;
            this.radioCustomFormatPNG.CheckedChanged += new System.EventHandler(this.radioCustomFormatPNG_CheckedChanged);
            // 
            // radioCustomFormatGIF
            // 
            this.radioCustomFormatGIF.AutoSize = true;
            this.radioCustomFormatGIF.Location = new System.Drawing.Point(142, 18);
            this.radioCustomFormatGIF.Name = "radioCustomFormatGIF";
            this.radioCustomFormatGIF.Size = new System.Drawing.Size(42, 17);
            this.radioCustomFormatGIF.TabIndex = 2;
            this.radioCustomFormatGIF.TabStop = true;
            this.radioCustomFormatGIF.Text = "GIF";
            this.radioCustomFormatGIF.UseVisualStyleBackColor = true;
            this.radioCustomFormatGIF.CheckedChanged += new System.EventHandler(this.radioCustomFormatGIF_CheckedChanged);
            // 
            // radioCustomFormatJPG
            // 
            this.radioCustomFormatJPG.AutoSize = true;
            this.radioCustomFormatJPG.Location = new System.Drawing.Point(84, 18);
            this.radioCustomFormatJPG.Name = "radioCustomFormatJPG";
            this.radioCustomFormatJPG.Size = new System.Drawing.Size(52, 17);
            this.radioCustomFormatJPG.TabIndex = 1;
            this.radioCustomFormatJPG.TabStop = true;
            this.radioCustomFormatJPG.Text = "JPEG";
            this.radioCustomFormatJPG.UseVisualStyleBackColor = true;
            this.radioCustomFormatJPG.CheckedChanged += new System.EventHandler(this.radioCustomFormatJPG_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Image format:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCHBrowse);
            this.groupBox6.Controls.Add(this.txtCustomHandlingLocation);
            this.groupBox6.Controls.Add(this.checkEnableCustomHandling);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(481, 120);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Custom Handling";
            // 
            // btnCHBrowse
            // 
            this.btnCHBrowse.Location = new System.Drawing.Point(400, 86);
            this.btnCHBrowse.Name = "btnCHBrowse";
            this.btnCHBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnCHBrowse.TabIndex = 3;
            this.btnCHBrowse.Text = "&Browse";
            this.btnCHBrowse.UseVisualStyleBackColor = true;
            this.btnCHBrowse.Click += new System.EventHandler(this.btnCHBrowse_Click);
            // 
            // txtCustomHandlingLocation
            // 
            this.txtCustomHandlingLocation.Location = new System.Drawing.Point(9, 88);
            this.txtCustomHandlingLocation.Name = "txtCustomHandlingLocation";
            this.txtCustomHandlingLocation.Size = new System.Drawing.Size(385, 20);
            this.txtCustomHandlingLocation.TabIndex = 2;
            this.txtCustomHandlingLocation.TextChanged += new System.EventHandler(this.txtCustomHandlingLocation_TextChanged);
            // 
            // checkEnableCustomHandling
            // 
            this.checkEnableCustomHandling.AutoSize = true;
            this.checkEnableCustomHandling.Location = new System.Drawing.Point(9, 64);
            this.checkEnableCustomHandling.Name = "checkEnableCustomHandling";
            this.checkEnableCustomHandling.Size = new System.Drawing.Size(59, 17);
            this.checkEnableCustomHandling.TabIndex = 1;
            this.checkEnableCustomHandling.Text = "Enable";
            this.checkEnableCustomHandling.UseVisualStyleBackColor = true;
            this.checkEnableCustomHandling.CheckedChanged += new System.EventHandler(this.checkEnableCustomHandling_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(461, 45);
            this.label10.TabIndex = 0;
            this.label10.Text = resources.GetString("label10.Text");
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(428, 301);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Location = new System.Drawing.Point(347, 301);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(75, 23);
            this.btnDiscard.TabIndex = 2;
            this.btnDiscard.Text = "&Discard";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // ss_folderBrowserDialog
            // 
            this.ss_folderBrowserDialog.Description = "Select a folder to save the image";
            this.ss_folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // ss_openFileDialog
            // 
            this.ss_openFileDialog.Filter = "All Files|*.*";
            this.ss_openFileDialog.Title = "Select a file to be executed";
            // 
            // frmProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 336);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControlProfile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmProfile";
            this.Text = "SnapShot - %s";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProfile_FormClosed);
            this.tabControlProfile.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControlProfile;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDiscard;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtProfileName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkEnableHotkey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHotKey;
        private System.Windows.Forms.CheckBox checkHotKeyShift;
        private System.Windows.Forms.CheckBox checkHotKeyAlt;
        private System.Windows.Forms.CheckBox checkHotKeyCtrl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioSavePNG;
        private System.Windows.Forms.RadioButton radioSaveGIF;
        private System.Windows.Forms.RadioButton radioSaveJPG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtSaveFileLocation;
        private System.Windows.Forms.CheckBox checkSaveFile;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFTPUsername;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFTPPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFTPServer;
        private System.Windows.Forms.CheckBox checkEnableFTPUpload;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioFTPFormatPNG;
        private System.Windows.Forms.RadioButton radioFTPFormatGIF;
        private System.Windows.Forms.RadioButton radioFTPFormatJPG;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFTPHTTPLocation;
        private System.Windows.Forms.TextBox txtFTPDirectory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkAnonymous;
        private System.Windows.Forms.TextBox txtFTPPassword;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkEnableCustomHandling;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioCustomFormatPNG;
        private System.Windows.Forms.RadioButton radioCustomFormatGIF;
        private System.Windows.Forms.RadioButton radioCustomFormatJPG;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnCHBrowse;
        private System.Windows.Forms.TextBox txtCustomHandlingLocation;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckedListBox checkListBoxesScreens;
        private System.Windows.Forms.RadioButton radioWholeScreen;
        private System.Windows.Forms.RadioButton radioActiveWindow;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtFilePrefix;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkFTPCopyClipboard;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.FolderBrowserDialog ss_folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog ss_openFileDialog;
        private System.Windows.Forms.Label labelPermission;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkHostingHTTP;
        private System.Windows.Forms.CheckBox checkEnableHosting;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioHostingGIF;
        private System.Windows.Forms.RadioButton radioHostingPNG;
        private System.Windows.Forms.RadioButton radioHostingJPEG;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkReverse;
    }
}

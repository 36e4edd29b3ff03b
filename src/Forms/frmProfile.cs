/*
 * Edits one capture profile in a tabbed dialog. When editing, it reads each setting from
 * stcProfiles into the controls, and on Save it writes them all back under the profile name. The
 * constructor first loads the profile and clears the change flag, then sets edit mode. Only then
 * does it start a background thread that lists the attached screens, so each screen item can be
 * pre-checked from the stored indices. Nearly every control's change handler raises a shared flag,
 * which the Discard button checks before asking for confirmation. Settings are kept as strings:
 * flags as "True"/"False", image formats as "GIF", "JPEG" or "PNG" with PNG as the fallback, and
 * screens as a comma-separated list of zero-based indices.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SnapShot.Classes;

namespace SnapShot.Forms
{
    public partial class frmProfile : Form
    {
        /// <summary>
        ///  This will be used to detect any changes made in the options
        /// </summary>
        private bool changesMade = false;

        /// <summary>
        ///  The indices of the screens that should be checked
        ///  when an existing profile is edited.
        /// </summary>
        private string[] toBeChecked;

        /// <summary>
        ///  A global variable used for the hotkey
        /// </summary>
        private int hotKey = 0;

        /// <summary>
        /// True only for an existing profile. addScreenListItem reads it, possibly from the
        /// screen-listing thread, to decide whether to consult toBeChecked. It stays false for a
        /// new profile, and in that case toBeChecked is never assigned or read.
        /// </summary>
        private bool isEdit;

        /// <summary>
        ///  A reference to the main form.
        /// </summary>
        private readonly frmMain dlgMain;

        // DISCARD
        #region Discard

            private void btnDiscard_Click(object sender, EventArgs e)
            {
                // Discard never writes anything. It only decides whether closing needs the user's
                // confirmation first.
                try
                {
                    // Let's check whether any changes have been made.
                    if (changesMade)
                    {
                        // Choosing Cancel leaves the dialog open with every edit intact. Only OK
                        // closes it, and the unsaved values are dropped.
                        if (MessageBox.Show("Are you sure you want to close this dialog and lose all changes that are made?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        // No changes made yet, so close this form
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are passed to stcError.Catch rather than rethrown, so a failure
                    // here leaves the dialog open.
                    stcError.Catch(ex);
                }
            }

        #endregion

        // SCREEN CONFIGURATION
        #region Screen Configuration
            
            private void populateScreenList()
            {
                try
                {
                    // The counter starts the visible labels at 1, while list items are zero-based.
                    // With two 1920x1080 monitors, the labels are "Screen 1 (1920x1080)" and
                    // "Screen 2 (1920x1080)" at indices 0 and 1.
                    int i = 0;
                    string screen;

                    // This loop runs on the thread started by startPopulationScreenList, so each
                    // item goes through stcInvoke first. When that call returns the string "fail",
                    // the item is added directly from this thread instead.
                    foreach (Screen scr in Screen.AllScreens)
                    {
                        i++;
                        screen = string.Format("Screen {0} ({1}x{2})", i, scr.Bounds.Width, scr.Bounds.Height);

                        // Use invokes to add an item to the list if necessary
                        if ((string)stcInvoke.Invoke(this, "addScreenListItem", screen) == "fail")
                            this.addScreenListItem(screen);
                    }
                }
                catch (Exception e)
                {
                    stcError.Catch(e);
                }
            }

            /// <summary>
            /// Public, and reached by name through stcInvoke with the literal "addScreenListItem".
            /// Renaming this method without changing that string breaks the marshalled path.
            /// </summary>
            public void addScreenListItem(string Item)
            {
                try
                {
                    // Unchecked by default. This covers a new profile, a profile saved with
                    // ActiveWindow (toBeChecked is then empty), and any screen whose index is not
                    // stored.
                    bool check = false;

                    if (isEdit)
                    {
                        // Example: stored "0,2" with three screens. The first item sees count 0
                        // and matches "0", so it is checked. The second sees count 1, matches
                        // nothing and stays unchecked. The third sees count 2, matches "2" and is
                        // checked.
                        foreach (string loop in toBeChecked)
                        {
                            // An empty entry stops the scan unchecked. Splitting an empty stored
                            // Screens value gives a single "" entry, so no screen is checked.
                            // Entries after an empty one are never examined.
                            if (loop == "")
                            {
                                check = false;
                                break;
                            }
                            else if (Convert.ToInt32(loop) == checkListBoxesScreens.Items.Count)
                            {
                                check = true;
                                break;
                            }
                        }
                    }

                    // Items.Count is read before this Add, so it equals the zero-based index the
                    // new item receives, which is the number stored by saveSettingsAndClose. A
                    // non-numeric entry makes Convert.ToInt32 throw, and the item is then not
                    // added.
                    checkListBoxesScreens.Items.Add(Item,check);

                    // If there are more than 1 screens, then make the switch visible
                    // so that the user can switch the screens if needed.
                    if (checkListBoxesScreens.Items.Count > 1)
                        checkReverse.Visible = true;
                }
                catch (Exception e)
                {
                    stcError.Catch(e);
                }
            }

        #endregion

        //  C  O  N  S  T  R  U  C  T  I  O  N
        #region Constructor

            public frmProfile(bool Edit, string Profile,frmMain dlgMain)
            {
                try
                {
                    // The controls must exist before loadSettings fills them.
                    InitializeComponent();
                    this.dlgMain = dlgMain;

                    // Check whether we need to EDIT or CREATE a profile
                    if (Edit)
                    {
                        this.Text = "SnapShot - Editing: " + Profile;
                        // The profile name is the key every setting is stored under, so it is
                        // locked while editing. Save then writes back to the same profile that was
                        // loaded.
                        this.txtProfileName.Enabled = false;
                        this.loadSettings(Profile);
                        // Loading fired the change handlers; only the user's edits count.
                        this.changesMade = false;
                        // This must be set before startPopulationScreenList runs. Otherwise
                        // addScreenListItem would skip toBeChecked and add every screen unchecked.
                        this.isEdit = true;
                    }
                    else
                    {
                        this.Text = "Snapshot - Create a new profile";
                    }
                    // Runs in both modes, after any loading, so the screen list is built last.
                    this.startPopulationScreenList();
                }
                catch (Exception e)
                {
                    stcError.Catch(e);
                }
            }
            
        #endregion

        //  S  A  V  E  /  L  O  A  D      S  E  T  T  I  N  G  S
        #region Save/Load settings
        
            private void saveSettingsAndClose(string Profile)
            {
                // Exceptions are caught below. Any keys written before a failure stay written, and
                // Close is skipped, so the dialog remains open.
                try
                {
                    // Do it the long way, copying a lot of code.
                    stcProfiles.putProfileInfo(Profile, "Description", txtDescription.Text);
                    // Every setting is written as its own key/value pair under Profile. Text boxes
                    // are stored verbatim, including empty strings.
                    stcProfiles.putProfileInfo(Profile, "FilePrefix", txtFilePrefix.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPDirectory", txtFTPDirectory.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPHost", txtFTPServer.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPHTTPLocation", txtFTPHTTPLocation.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPPassword", txtFTPPassword.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPPort", txtFTPPort.Text);
                    stcProfiles.putProfileInfo(Profile, "FTPUsername", txtFTPUsername.Text);
                    stcProfiles.putProfileInfo(Profile, "HotKeyString", txtHotKey.Text);
                    stcProfiles.putProfileInfo(Profile, "SaveLocation", txtSaveFileLocation.Text);
                    stcProfiles.putProfileInfo(Profile, "CustomLocation", txtCustomHandlingLocation.Text);
                    // The key itself is written as HotKey only when a key was pressed in txtHotKey
                    // during this session. hotKey starts at 0 and loadSettings does not read it,
                    // so an edit that leaves the key alone keeps the stored HotKey value.
                    stcProfiles.putProfileInfo(Profile, "UseHotKey", checkEnableHotkey.Checked ? "True" : "False");
                    stcProfiles.putProfileInfo(Profile, "HotKeyAlt", checkHotKeyAlt.Checked ? "True" : "False");
                    stcProfiles.putProfileInfo(Profile, "HotKeyShift", checkHotKeyShift.Checked ? "True" : "False");
                    stcProfiles.putProfileInfo(Profile, "HotKeyCtrl", checkHotKeyCtrl.Checked ? "True" : "False");
                                        
                    // Save whether the active window or whole screens are captured
                    if (radioActiveWindow.Checked)
                        stcProfiles.putProfileInfo(Profile, "CaptureMethod", "ActiveWindow");
                    else
                        stcProfiles.putProfileInfo(Profile, "CaptureMethod", "WholeScreen");

                    // Copy all the screens that are checked to an array and save it as a string
                    string[] selectableScreens = new string[checkListBoxesScreens.CheckedIndices.Count];

                    // CheckedIndices lists indices in item order. Checking the first and third
                    // screens gives "0,2", or "2,0" when checkReverse is set. Screens are saved
                    // whatever the capture method, but loadSettings reads them back only for
                    // WholeScreen.
                    for (int i = 0; i < checkListBoxesScreens.CheckedIndices.Count; i++)
                    {
                        selectableScreens[i] = checkListBoxesScreens.CheckedIndices[i].ToString();
                    }

                    // Only do this if it is checked by the user, else it gets superfluous.
                    if (checkReverse.Checked)
                        Array.Reverse(selectableScreens);

                    // Everything is OK, save it :)
                    stcProfiles.putProfileInfo(Profile, "Screens", String.Join(",", selectableScreens));

                    // FILE MANAGEMENT SETTINGS
                    stcProfiles.putProfileInfo(Profile, "SaveFile", checkSaveFile.Checked ? "True" : "False");
                    // Stored separately so loadSettings can restore the checkbox. On reload, the
                    // possibly reversed order does not affect which items get checked, only which
                    // ones are listed.
                    stcProfiles.putProfileInfo(Profile, "SwitchScreens", checkReverse.Checked ? "True" : "False");

                    // Select a format, and save the format in the same way as the program is internally using.
                    if (radioSaveGIF.Checked)
                        stcProfiles.putProfileInfo(Profile, "SaveFormat", "GIF");
                    else if (radioSaveJPG.Checked)
                        stcProfiles.putProfileInfo(Profile, "SaveFormat", "JPEG");
                    else
                        stcProfiles.putProfileInfo(Profile, "SaveFormat", "PNG");

                    // FTP UPLOAD SETTINGS
                    stcProfiles.putProfileInfo(Profile, "UseFTP", checkEnableFTPUpload.Checked ? "True" : "False");
                    // Each flag is written as "True" or "False", matching the == "True" test in
                    // loadSettings.
                    stcProfiles.putProfileInfo(Profile, "FTPAnonymous", checkAnonymous.Checked ? "True" : "False");
                    stcProfiles.putProfileInfo(Profile, "FTPHTTPCopy", checkFTPCopyClipboard.Checked ? "True" : "False");

                    // Again, the same formatting as above.
                    if (radioFTPFormatGIF.Checked)
                        stcProfiles.putProfileInfo(Profile, "FTPFormat", "GIF");
                    else if (radioFTPFormatJPG.Checked)
                        stcProfiles.putProfileInfo(Profile, "FTPFormat", "JPEG");
                    else
                        stcProfiles.putProfileInfo(Profile, "FTPFormat", "PNG");
                    
                    // CUSTOM HANDLING SETTINGS
                    stcProfiles.putProfileInfo(Profile, "UseCustom", checkEnableCustomHandling.Checked ? "True" : "False");

                    // As in the other format groups, PNG is written whenever neither GIF nor JPEG
                    // is selected, including when no radio button is checked.
                    if (radioCustomFormatGIF.Checked)
                        stcProfiles.putProfileInfo(Profile, "CustomFormat", "GIF");
                    else if (radioCustomFormatJPG.Checked)
                        stcProfiles.putProfileInfo(Profile, "CustomFormat", "JPEG");
                    else
                        stcProfiles.putProfileInfo(Profile, "CustomFormat", "PNG");

                    // HOSTING SETTINGS
                    stcProfiles.putProfileInfo(Profile, "UseSnapShot", checkEnableHosting.Checked ? "True" : "False");
                    // The hosting keys use the "SnapShot" prefix, which loadSettings reads back
                    // with the same names.
                    stcProfiles.putProfileInfo(Profile, "SnapShotHTTPCopy", checkHostingHTTP.Checked ? "True" : "False");

                    // Writes the same three format strings as the other groups, so one reader can
                    // parse every format key.
                    if (radioHostingGIF.Checked)
                        stcProfiles.putProfileInfo(Profile, "SnapShotFormat", "GIF");
                    else if (radioHostingJPEG.Checked)
                        stcProfiles.putProfileInfo(Profile, "SnapShotFormat", "JPEG");
                    else
                        stcProfiles.putProfileInfo(Profile, "SnapShotFormat", "PNG");
                    // END OF HOSTING SETTINGS


                    if (hotKey != 0 )
                        stcProfiles.putProfileInfo(Profile, "HotKey", "" + hotKey);

                    // And... that's it!
                    this.Close();
                }
                catch (Exception e)
                {
                    // Reached if any write fails. Earlier keys are kept and the form stays open
                    // for another attempt.
                    stcError.Catch(e);
                }
            }

            /// <summary>
            /// Fills the controls from the stored strings. Every assignment fires the matching
            /// change handler, which is why the constructor clears changesMade afterwards.
            /// </summary>
            private void loadSettings(string Profile)
            {
                try
                {
                    // Load all the settings and add them to the text boxes, checkboxes, radiobuttons.
                    this.txtProfileName.Text = Profile;
                    // Filling the controls fires their change handlers; the constructor clears
                    // changesMade afterwards, so Discard asks only after the user's edits.
                    this.txtDescription.Text = stcProfiles.getProfileInfo(Profile, "Description");

                    // Only the exact string "True" checks a box. A missing key or any other value
                    // leaves it unchecked.
                    this.checkEnableHotkey.Checked = (stcProfiles.getProfileInfo(Profile, "UseHotKey") == "True");
                    this.checkHotKeyAlt.Checked = (stcProfiles.getProfileInfo(Profile, "HotKeyAlt") == "True");
                    this.checkHotKeyCtrl.Checked = (stcProfiles.getProfileInfo(Profile, "HotKeyCtrl") == "True");
                    this.checkHotKeyShift.Checked = (stcProfiles.getProfileInfo(Profile, "HotKeyShift") == "True");
                    // Only the display text is restored here. The numeric key value stays 0 until
                    // the user presses a key.
                    this.txtHotKey.Text = stcProfiles.getProfileInfo(Profile, "HotKeyString");
                    this.txtFilePrefix.Text = stcProfiles.getProfileInfo(Profile, "FilePrefix");

                    // This local shadows the field. It stays an empty array for ActiveWindow, so
                    // addScreenListItem then finds no index to check.
                    string[] toBeChecked = new string[0];

                    // Load whether the active window or whole screens are captured
                    if (stcProfiles.getProfileInfo(Profile, "CaptureMethod") == "ActiveWindow")
                        radioActiveWindow.Checked = true;
                    else
                    {
                        radioWholeScreen.Checked = true;

                        // Temporarily save the screens to an array.
                        toBeChecked = stcProfiles.getProfileInfo(Profile, "Screens").Split(',');
                    }

                    // Handed to the field before the screen thread starts, because
                    // addScreenListItem reads it from there.
                    this.toBeChecked = toBeChecked;

                    // Setting this is harmless while checkReverse is still hidden.
                    // addScreenListItem makes it visible once a second screen is listed.
                    checkReverse.Checked = (stcProfiles.getProfileInfo(Profile, "SwitchScreens") == "True");

                    this.checkSaveFile.Checked = (stcProfiles.getProfileInfo(Profile, "SaveFile") == "True");
                    // Unknown or missing values fall back to PNG, mirroring how
                    // saveSettingsAndClose writes PNG by default.
                    switch (stcProfiles.getProfileInfo(Profile, "SaveFormat"))
                    {
                        case "JPEG":
                            this.radioSaveJPG.Checked = true;
                            break;
                        case "GIF":
                            this.radioSaveGIF.Checked = true;
                            break;
                        default:
                            this.radioSavePNG.Checked = true;
                            break;
                    }
                    
                    // Assigning the text fires txtSaveFileLocation_TextChanged. The
                    // write-permission warning therefore reflects the loaded path immediately.
                    this.txtSaveFileLocation.Text = stcProfiles.getProfileInfo(Profile, "SaveLocation");

                    // The FTP flags use the same exact-"True" rule as the hotkey flags above.
                    this.checkEnableFTPUpload.Checked = (stcProfiles.getProfileInfo(Profile, "UseFTP") == "True");
                    this.checkAnonymous.Checked = (stcProfiles.getProfileInfo(Profile, "FTPAnonymous") == "True");
                    this.checkFTPCopyClipboard.Checked = (stcProfiles.getProfileInfo(Profile, "FTPHTTPCopy") == "True");
                    this.txtFTPDirectory.Text = stcProfiles.getProfileInfo(Profile, "FTPDirectory");
                    this.txtFTPHTTPLocation.Text = stcProfiles.getProfileInfo(Profile, "FTPHTTPLocation");
                    // The password is read back in whatever form stcProfiles returns, and the text
                    // box masks it with '*'.
                    this.txtFTPPassword.Text = stcProfiles.getProfileInfo(Profile, "FTPPassword");
                    this.txtFTPPort.Text = stcProfiles.getProfileInfo(Profile, "FTPPort");
                    this.txtFTPServer.Text = stcProfiles.getProfileInfo(Profile, "FTPHost");
                    this.txtFTPUsername.Text = stcProfiles.getProfileInfo(Profile, "FTPUsername");

                    // Same three-way mapping as SaveFormat, with PNG as the default.
                    switch (stcProfiles.getProfileInfo(Profile, "FTPFormat"))
                    {
                        case "JPEG":
                            this.radioFTPFormatJPG.Checked = true;
                            break;
                        case "GIF":
                            this.radioFTPFormatGIF.Checked = true;
                            break;
                        default:
                            this.radioFTPFormatPNG.Checked = true;
                            break;
                    }

                    // The custom handling path is restored as text only. Nothing here checks that
                    // the file exists.
                    this.checkEnableCustomHandling.Checked = (stcProfiles.getProfileInfo(Profile, "UseCustom") == "True");
                    this.txtCustomHandlingLocation.Text = stcProfiles.getProfileInfo(Profile, "CustomLocation");
                    // Same three-way mapping as SaveFormat, with PNG as the default.
                    switch (stcProfiles.getProfileInfo(Profile, "CustomFormat"))
                    {
                        case "JPEG":
                            this.radioCustomFormatJPG.Checked = true;
                            break;
                        case "GIF":
                            this.radioCustomFormatGIF.Checked = true;
                            break;
                        default:
                            this.radioCustomFormatPNG.Checked = true;
                            break;
                    }
                    
                    // Hosting flags and format are restored last, with the same rules as the other
                    // groups.
                    this.checkEnableHosting.Checked = (stcProfiles.getProfileInfo(Profile, "UseSnapShot") == "True");
                    this.checkHostingHTTP.Checked = (stcProfiles.getProfileInfo(Profile, "SnapShotHTTPCopy") == "True");
                    // Same three-way mapping as SaveFormat, with PNG as the default.
                    switch (stcProfiles.getProfileInfo(Profile, "SnapShotFormat"))
                    {
                        case "JPEG":
                            this.radioHostingJPEG.Checked = true;
                            break;
                        case "GIF":
                            this.radioHostingGIF.Checked = true;
                            break;
                        default:
                            this.radioHostingPNG.Checked = true;
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A failure stops loading partway. Controls already filled keep their values,
                    // and the rest keep their designer defaults.
                    stcError.Catch(e);
                }
            }
            
        #endregion

        // GENERAL CHANGE DETECTOR
        #region General Change Detector

            private void ChangesMade()
            {
                // Set by every change handler; the constructor resets it after loading a profile.
                this.changesMade = true;
            }
            
        #endregion

        // ACCESSIBILITY
        #region Accessibility
        
        private void txtProfileName_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        /// <summary>
        /// Besides marking a change, this enables or disables the modifier boxes and key field
        /// together. Unticking it keeps their values, which are still saved.
        /// </summary>
        private void checkEnableHotkey_CheckedChanged(object sender, EventArgs e)
        {
            ChangesMade();
            checkHotKeyAlt.Enabled = checkEnableHotkey.Checked;
            checkHotKeyCtrl.Enabled = checkEnableHotkey.Checked;
            checkHotKeyShift.Enabled = checkEnableHotkey.Checked;
            txtHotKey.Enabled = checkEnableHotkey.Checked;
        }

        private void checkHotKeyCtrl_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void checkHotKeyAlt_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void checkHotKeyShift_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtHotKey_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFilePrefix_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        #endregion

        // SCREEN
        #region Screen

        private void radioActiveWindow_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioWholeScreen_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void checkListBoxesScreens_SelectedIndexChanged(object sender, EventArgs e)
        { ChangesMade(); }

        #endregion

        // FILE MANAGEMENT
        #region File Management

        private void checkSaveFile_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        /// <summary>
        /// Runs on every text change, whether typed, browsed or loaded. The red warning is shown
        /// whenever stcTools.CanWrite returns false for the current path.
        /// </summary>
        private void txtSaveFileLocation_TextChanged(object sender, EventArgs e)
        { labelPermission.Visible = !stcTools.CanWrite(txtSaveFileLocation.Text); ChangesMade(); }

        private void radioSaveJPG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioSaveGIF_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioSavePNG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        #endregion

        // FTP UPLOAD
        #region FTP Upload

        private void checkEnableFTPUpload_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPServer_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPPort_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPUsername_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPPassword_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void checkAnonymous_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPDirectory_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtFTPHTTPLocation_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioFTPFormatJPG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioFTPFormatGIF_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioFTPFormatPNG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        #endregion

        // CUSTOM HANDLING
        #region Custom Handling

        private void checkEnableCustomHandling_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void txtCustomHandlingLocation_TextChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioCustomFormatJPG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioCustomFormatGIF_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        private void radioCustomFormatPNG_CheckedChanged(object sender, EventArgs e)
        { ChangesMade(); }

        #endregion

        /// <summary>
        /// The screen list is filled off the UI thread, which is why populateScreenList routes each
        /// item through stcInvoke.
        /// </summary>
        private void startPopulationScreenList()
        { 
            try
            {
                // Exceptions inside populateScreenList are caught on that thread. This catch
                // covers only creating and starting it.
                Thread populate = new Thread(populateScreenList);
                populate.Start();
            }
            catch (Exception e)
            {
                stcError.Catch(e);
            }
        }

        /// <summary>
        /// The current name box text is the key for every stored setting.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        { this.saveSettingsAndClose(txtProfileName.Text); }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current path. The text box changes only on OK, and that
            // change fires TextChanged, the permission check and the change flag.
            ss_folderBrowserDialog.SelectedPath = txtSaveFileLocation.Text;
            if (ss_folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtSaveFileLocation.Text = ss_folderBrowserDialog.SelectedPath;
        }

        private void btnCHBrowse_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current path. The text box is replaced only when a file is
            // confirmed with OK.
            ss_openFileDialog.FileName = txtCustomHandlingLocation.Text;
            if (ss_openFileDialog.ShowDialog() == DialogResult.OK)
                txtCustomHandlingLocation.Text = ss_openFileDialog.FileName;
        }

        /// <summary>
        ///  Used for adding a hotkey to a profile. This will take the keycode of the pressed button
        ///  and convert it to it's representive KeyEvent.
        /// </summary>
        private void txtHotKey_KeyDown(object sender, KeyEventArgs e)
		{ 
            // Pressing F5 shows "F5" and stores 116, the numeric value of Keys.F5. Modifiers are
            // chosen with the checkboxes. Pressing Ctrl alone records ControlKey.
            txtHotKey.Text = e.KeyCode.ToString();
            hotKey = e.KeyValue;
            // Stops the pressed character from being typed, so the box holds only the key name set
            // above.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Blocks typed input, so the save location normally comes from the Browse dialog or the
        /// loaded profile.
        /// </summary>
        private void txtSaveFileLocation_KeyDown(object sender, KeyEventArgs e)
        { e.SuppressKeyPress = true; }

        private void frmProfile_FormClosed(object sender, FormClosedEventArgs e)
        { }

        /// <summary>
        /// Starts a process for the same address the link label displays.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://snapshot.example/packages/")); }

        /// <summary>
        /// The hosting handlers only mark a change. Nothing is enabled or disabled here.
        /// </summary>
        private void checkEnableHosting_CheckedChanged(object sender, EventArgs e)
        { this.ChangesMade(); }

        private void checkHostingHTTP_CheckedChanged(object sender, EventArgs e)
        { this.ChangesMade(); }

        private void radioHostingJPEG_CheckedChanged(object sender, EventArgs e)
        { this.ChangesMade(); }

        private void radioHostingPNG_CheckedChanged(object sender, EventArgs e)
        { this.ChangesMade(); }

        private void radioHostingGIF_CheckedChanged(object sender, EventArgs e)
        { this.ChangesMade(); }
    }
}

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

/// <summary>
/// Owns a hidden native window that receives WM_HOTKEY and resolves each hotkey id to a profile
/// name stored in the registry.
/// </summary>
public sealed class KeyboardHook : IDisposable
{
    /// <summary>
    /// This field is static, so it holds the form passed to the most recent constructor, whichever
    /// instance that was.
    /// </summary>
    public static SnapShot.frmMain dlgMain;

    // Registers a hot key with Windows.
    [DllImport("user32.dll")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);
    // Unregisters the hot key with Windows.
    [DllImport("user32.dll")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    // Represents the window that is used internally to get the messages.
    private Window _window;
    /// <summary>
    /// Last id handed out. Ids start at 1 and only ever increase within an instance.
    /// </summary>
    private int _currentId;

    public KeyboardHook(SnapShot.frmMain callback)
    {

        // Create a new Window to receive hotkey (WinProc) messages.
        _window = new Window(callback);

        // Listen for the KeyPressed event on it.
        try
        {
            // Re-raises the inner window's event with this hook as the sender.
            _window.KeyPressed += (sender, args) =>
            {
                 if (KeyPressed != null)
                { 
                    KeyPressed(this, args);
                }
           
            };
            //used to send runProfile back to MainForm
            dlgMain = callback;
        }
        catch (Exception eException)
        {
            SnapShot.Classes.stcError.Catch(eException);
        }
    }

    /// <summary>
    /// Registers a hot key in the system.
    /// </summary>
    /// <param name="modifier">The modifiers that are associated with the hot key.</param>
    /// <param name="key">The key itself that is associated with the hot key.</param>
    /// <param name="Profile">The profile that is bound to the key combination</param>
    public void RegisterHotKey(ModifierKeys modifier, Keys key, String Profile)
    {
        // Increment the counter.
        try
        {
            // The id is used up before registration, so a failed registration leaves a gap.
            // Dispose still walks every id from _currentId down to 1.
            _currentId = _currentId + 1;
            // Register the hot key.
            if (!RegisterHotKey(_window.Handle, _currentId, (uint)modifier, (uint)key))
                throw new InvalidOperationException("Couldn't register the hotkey.");

            // Stores the id and its profile under \Runtime\KeyID so WndProc can find the profile
            // from the message alone.
            SnapShot.Classes.stcRegistry.WriteString("\\Runtime\\KeyID", _currentId.ToString(), Profile);
        }
        catch (Exception eException)
        {
            SnapShot.Classes.stcError.Catch(eException);
        }
    }

    /// <summary>
    /// A hot key has been pressed.
    /// </summary>
    public event EventHandler<KeyPressedEventArgs> KeyPressed;

    #region IDisposable Members

    public void Dispose()
    {
        // unregister all the registered hot keys.
        for (int i = _currentId; i > 0; i--)
        {
            UnregisterHotKey(_window.Handle, i);
        }
        
        // dispose the inner native window.
        _window.Dispose();
    }

    #endregion

    /// <summary>
    /// Represents the window that is used internally to get the messages.
    /// </summary>
    private class Window : NativeWindow, IDisposable
    {
        /// <summary>
        /// Message number Windows sends when a registered hotkey is pressed.
        /// </summary>
        private static int WM_HOTKEY = 0x0312;
        private SnapShot.frmMain dlgMain;

        public Window(SnapShot.frmMain dlgMain)
        {
            // create the handle for the window.
            try
            {
                this.dlgMain = dlgMain;
                // Mono's X11 driver throws on a null caption.
                this.CreateHandle(new CreateParams() { Caption = "" });
            }
            catch (Exception eException)
            {
                SnapShot.Classes.stcError.Catch(eException);
            }
        }

        /// <summary>
        /// Overridden to get the notifications.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // check if we got a hot key pressed.
            try
            {
                // Default processing runs first for every message, hotkey or not.
                base.WndProc(ref m);

                if (m.Msg == WM_HOTKEY)
                {
                    // LParam carries the modifier flags in its low word and the key in its high word.
                    if (KeyPressed != null)
                        KeyPressed(this, new KeyPressedEventArgs((ModifierKeys)((int)m.LParam & 0xFFFF), (Keys)(((int)m.LParam >> 16) & 0xFFFF)));

                    // For WM_HOTKEY, WParam carries the id that was given to RegisterHotKey.
                    String ProfileID = SnapShot.Classes.stcRegistry.GetString("\\Runtime\\KeyID", m.WParam.ToString());

                    // A stored value of "-" counts as no binding and is reported through the error
                    // box.
                    if (ProfileID == "-") { throw new Exception("No profile bound to this keybind"); }
                    dlgMain.runProfile(ProfileID);
                }
            }
            catch (Exception eException)
            {
                SnapShot.Classes.stcError.Catch(eException);
            }
        }
        
        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        #region IDisposable Members

        public void Dispose()
        {
            this.DestroyHandle();
        }

        #endregion
    }
}

/// <summary>
/// Immutable pair of modifier flags and key.
/// </summary>
public class KeyPressedEventArgs : EventArgs
{
    private ModifierKeys _modifier;
    private Keys _key;

    internal KeyPressedEventArgs(ModifierKeys modifier, Keys key)
    {
        _modifier = modifier;
        _key = key;
    }

    public ModifierKeys Modifier
    {
        get { return _modifier; }
    }

    public Keys Key
    {
        get { return _key; }
    }
}

/// <summary>
/// Values are the fsModifiers flags of RegisterHotKey and combine with |, e.g. Control | Alt = 3.
/// </summary>
[Flags]
public enum ModifierKeys : uint
{
    Alt = 1,
    Control = 2,
    Shift = 4,
    Win = 8
}

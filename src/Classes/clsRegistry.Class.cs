namespace SnapShot.Classes {

    using Microsoft.Win32;

    /// <summary>
    /// This class takes care of all the registry options
    /// </summary>
    internal class stcRegistry
    {
        /// <summary>
        /// Every path below is appended to this key under HKEY_CURRENT_USER.
        /// </summary>
        private static string SubTree = @"Software\SnapShot\";

        /// <summary>
        /// Stores Value as a string under the key, creating any missing keys on the way. Returns
        /// false after reporting an error.
        /// </summary>
        public static bool WriteString(string Path, string Key, string Value )
        {
            //Write the string in registry
            try
            {
                //Get the main path.
                RegistryKey myKey = Registry.CurrentUser;
                myKey = myKey.CreateSubKey(SubTree + Path);

                //Write the key with the appropriate value
                myKey.SetValue(Key, Value);

                //Close and go!
                myKey.Close();
                return true;
            }
            catch(System.Exception e)
            {
                stcError.Catch(e);
                return false;
            }
        }

        public static string GetString(string Path, string Key)
        {
            //Read the key in the registry
            try
            {
                //Get the main path.
                RegistryKey myKey = Registry.CurrentUser;
                // CreateSubKey is used even for reading, so looking up a value also creates its
                // key if it is absent.
                myKey = myKey.CreateSubKey(SubTree + Path);
                
                if(myKey != null)
                {
                    // Every key is closed after use: Mono keeps an open key's handler, which
                    // goes stale once the key is deleted and breaks a later key of that name.
                    object value = myKey.GetValue(Key);
                    myKey.Close();
                    // If the value does not exist, ToString throws here. The catch below turns
                    // that into an empty string, so callers always get a string.
                    string s = value.ToString();

                    if (s == null)
                    {
                        //Don't return null, because we don't want to crash application.
                        return "";
                    }
                    else
                    {
                        return s;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns an array with all keys of the directory given
        /// </summary>
        public static string[] getKeysInSubdir(string Directory)
        {
            // On any error, this empty array is returned rather than null.
            string[] returnReg = new string[0];

            try
            {
                //Get the main path
                RegistryKey myKey = Registry.CurrentUser;
                myKey = myKey.CreateSubKey(SubTree + Directory);

                returnReg = myKey.GetSubKeyNames();
                myKey.Close();
            }
            catch (System.Exception e)
            {
                stcError.Catch(e);
            }

            return returnReg;
        }

        /// <summary>
        /// Delete key, with it's subquerries
        /// </summary>
        /// <param name="p"></param>
        public static void DeleteKey(string p)
        {
            try
            {
                //Get the main path
                RegistryKey myReg = Registry.CurrentUser;
                // The key is opened only to test that it exists. It is closed before the tree is
                // deleted.
                RegistryKey myKey = myReg.OpenSubKey(SubTree + p);

                //If it exists, then we delete it.
                if (myKey != null)
                {
                    myKey.Close();
                    myReg.DeleteSubKeyTree(SubTree + p);
                }
            }
            catch (System.Exception e)
            {
                stcError.Catch(e);
            }
        }

        #region accountFunctions

        /// <summary>
        /// Function to copy a certain profile
        /// </summary>
        /// <param name="keyNameToCopy"></param>
        /// <param name="newKeyName"></param>
        /// <returns></returns>
        public static bool copyProfile(string keyNameToCopy, string newKeyName)
        {
            // This method has no catch. The source profile must exist, and any registry failure
            // reaches the caller.
            RegistryKey myReg = Registry.CurrentUser;
            myReg = myReg.CreateSubKey(SubTree + @"\Profiles");

            RegistryKey sourceKey;
            RegistryKey destinationKey;

            //create the new key in the SubKey map
            destinationKey = myReg.CreateSubKey(newKeyName);
            // The destination is created, or reused if present. Values it already holds are
            // overwritten or kept alongside the copied ones.
            sourceKey = myReg.OpenSubKey(keyNameToCopy);

            //recursively copy all keys from the original key path
            RecurseCopyKey(sourceKey, destinationKey);
            sourceKey.Close();
            destinationKey.Close();
            myReg.Close();

            return true;
        }

        /// <summary>
        /// Copies every value, then every subkey depth-first. Each opened subkey is closed once its
        /// subtree is done.
        /// </summary>
        private static void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            //copy the keys into the new node
            string[] valueNames = sourceKey.GetValueNames();
            foreach (string valueName in valueNames)
            {
                object value = sourceKey.GetValue(valueName);
                // The stored kind is carried over, so a DWORD stays a DWORD instead of becoming a
                // string.
                RegistryValueKind valueKind = sourceKey.GetValueKind(valueName);
                destinationKey.SetValue(valueName, value, valueKind);
            }

            //copy all the sub nodes recursively
            string[] sourceSubKeyNames = sourceKey.GetSubKeyNames();
            foreach (string sourceSubKeyName in sourceSubKeyNames)
            {
                RegistryKey sourceSubKey = sourceKey.OpenSubKey(sourceSubKeyName);
                RegistryKey destSubKey = destinationKey.CreateSubKey(sourceSubKeyName);
                RecurseCopyKey(sourceSubKey, destSubKey);
                sourceSubKey.Close();
                destSubKey.Close();
            }
        }

        #endregion
    }
}

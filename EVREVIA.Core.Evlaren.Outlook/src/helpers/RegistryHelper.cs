/*
 * Reads, writes, deletes and migrates string settings, stored as values under per-user subkeys of
 * the application's user-data registry key. A section name is used unchanged as the subkey path.
 * SaveSetting creates the section on demand, GetSetting falls back to a default, and DeleteSetting
 * clears one value or all of them. validateData seeds a missing section from the newest sibling
 * version key that holds it. Exceptions raised inside the try blocks of SaveSetting, DeleteSetting
 * and validateData are caught and discarded, so their callers get no error signal.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace helpers
{
    public class RegistryHelper
    {
        private static string FormRegKey(string sSect)
        {
            return sSect;
        }

        public static void SaveSetting(string Section, string Key, string Setting)
        {
            string sKey = FormRegKey(Section);

            // Application.UserAppDataRegistry is the current user's key for this product's
            // company, name and version, so a new version starts with no sections.
            RegistryKey rWrite = Application.UserAppDataRegistry.CreateSubKey(sKey);
            if (rWrite == null) return;
            try
            {
                rWrite.SetValue(Key, Setting);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closed in finally so the handle is released even when SetValue throws.
                rWrite.Close();
            }

        }

        public static string GetSetting(string Section, string Key, string Default)
        {
            // A null default becomes an empty string, so a missing section never yields null.
            if (Default == null) Default = "";

            string sKey = FormRegKey(Section);
            var key = Application.UserAppDataRegistry.OpenSubKey(sKey);

            if (key != null)
            {
                // When the section exists but the value does not, GetValue returns the default.
                var value = key.GetValue(Key, Default);
                key.Close();

                // A value of another registry type, such as a DWORD, gives null rather than the
                // default.
                if (value != null && value is string) return (string)value;
                return null;
            }
            return Default;
        }

        public static void DeleteSetting(string Section, string Key = null)
        {
            try
            {
                // Opened writable because DeleteValue needs write access; only values are removed,
                // and the section key itself stays.
                RegistryKey key = Application.UserAppDataRegistry.OpenSubKey(Section, true);
                if (key != null)
                {
                    var items = key.GetValueNames();
                    foreach (var item in items)
                    {
                        // A null Key clears every value; otherwise the name must match with
                        // ordinal, case-sensitive equality.
                        if (Key == null || Key == item)
                        {
                            if (key.GetValue(item) != null)
                            {
                                key.DeleteValue(item);
                            }
                        }
                    }
                    key.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// When the section is missing for this version, copies its values from the newest sibling
        /// version key under the same parent that holds it; keys are compared as versions.
        /// </summary>
        public static void validateData(string Section)
        {
            try
            {

                string sKey = FormRegKey(Section);
                // Opened only to test whether the section exists; an existing section is left
                // untouched.
                var key = Application.UserAppDataRegistry.OpenSubKey(sKey);

                if (key == null)
                {
                    var parent = GetParent(Application.UserAppDataRegistry);

                    // Names that are not versions map to null, which the default comparer orders
                    // lowest, so they come after every parsed version; for example 1.10 precedes
                    // 1.9, and both precede a non-version name.
                    foreach (var item in parent.GetSubKeyNames().ToArray().OrderByDescending(c => Version.TryParse(c, out Version v) ? v : null))
                    {
                        var versionKey = parent.OpenSubKey(item);
                        // The current version key is among the siblings but lacks the section, so
                        // it is passed over.
                        var parentKey = versionKey.OpenSubKey(sKey);
                        versionKey.Close();

                        if (parentKey != null)
                        {

                            RegistryKey newKey = Application.UserAppDataRegistry.CreateSubKey(sKey);
                            foreach (var valueItem in parentKey.GetValueNames())
                            {
                                // Values are copied with their data; subkeys below the section are
                                // not copied.
                                newKey.SetValue(valueItem, parentKey.GetValue(valueItem));
                            }
                            newKey.Close();
                            parentKey.Close();
                            // Only the newest sibling that holds the section is copied.
                            break;
                        }
                    }
                    parent.Close();
                }
                key?.Close();
            }
            catch (Exception)
            {

            }

        }

        private static RegistryKey GetParent(RegistryKey value)
        {
            // For a key name of HKEY_CURRENT_USER\Software\A\B\1.0, the substring runs from after
            // the first backslash through the last one, giving Software\A\B\, which is then opened
            // read-only under HKEY_CURRENT_USER.
            int start = value.Name.IndexOf('\\');
            int end = value.Name.LastIndexOf('\\');
            string parentPath = value.Name.Substring(start + 1, end - start);
            var key = Registry.CurrentUser.OpenSubKey(parentPath);
            if (key != null)
            {
                return key;
            }
            return null;
        }
    }
}

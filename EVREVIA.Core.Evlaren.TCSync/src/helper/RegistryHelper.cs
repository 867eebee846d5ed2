/*
 * Reads and writes string settings under the per-user registry key that Windows Forms gives the
 * application, one key per product version. Before every read, GetSetting runs validateData. When
 * the current version lacks the section, validateData copies its values from the newest sibling
 * version key that has it. Reads fall back to the caller's default when the section is missing.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace EVREVIA.Core.Evlaren.TCSync.helper
{
    public class RegistryHelper
    {
        /// <summary>
        /// Returns the section name unchanged; all three key lookups go through it.
        /// </summary>
        private static String FormRegKey(String sSect)
        {
            return sSect;
        }

        #region Interfaces publicas: SET & GET

        public static void SaveSetting(String Section, String Key, String Setting)
        {
            String sSect = FormRegKey(Section);

            // Opens the section for writing and creates it when it is absent.
            RegistryKey appKey = System.Windows.Forms.Application.UserAppDataRegistry.CreateSubKey(sSect);
            if (appKey == null)
            {
                return;
            }

            try
            {
                appKey.SetValue(Key, Setting);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closed in finally, so the handle is released even when SetValue fails and its
                // error is dropped.
                appKey.Close();
            }
        }

        public static String GetSetting(String Section, String Key, String Default)
        {
            validateData(Section);
            
            if (Default == null)
            {
                // A null default becomes empty, so a missing value in an existing section reads as
                // an empty string.
                Default = "";
            }

            String sSect = FormRegKey(Section);

            RegistryKey appKey = System.Windows.Forms.Application.UserAppDataRegistry.OpenSubKey(sSect);
            
            if (appKey != null)
            {
                Object oSetting = appKey.GetValue(Key, Default);

                appKey.Close();
                if (oSetting != null)
                {
                    // A value of a non-string kind, such as a DWORD, reads as null rather than as
                    // the default.
                    if (!(oSetting is String))
                    {
                        return null;
                    }
                    return (String)oSetting;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return (Default);
            }
        }

        /// <summary>
        /// When this version has no section, copies its values from the newest sibling version key
        /// that holds it; keys are compared as versions, newest first.
        /// </summary>
        private static void validateData(String Section) {
            try
            {
                String sSect = FormRegKey(Section);
                RegistryKey appKeyCurrent = System.Windows.Forms.Application.UserAppDataRegistry.OpenSubKey(sSect);

                if (appKeyCurrent == null)
                {
                    RegistryKey appParent = GetParent(System.Windows.Forms.Application.UserAppDataRegistry);
                    // Sorting is by version, newest first, so "10.0" comes before "9.0"; other names go last.
                    String[] keys = appParent.GetSubKeyNames().ToArray().OrderByDescending(x => System.Version.TryParse(x, out System.Version v) ? v : null).ToArray();

                    foreach (String key in keys)
                    {
                        RegistryKey appVersionParent = appParent.OpenSubKey(key);
                        // The current version's own key is also in the list, but it has no section
                        // yet, so the loop passes over it.
                        RegistryKey appVersionKey = appVersionParent.OpenSubKey(sSect);
                        // Closing the version key leaves the section key opened from it usable
                        // below.
                        appVersionParent.Close();

                        if (appVersionKey != null)
                        {
                            RegistryKey appKey = System.Windows.Forms.Application.UserAppDataRegistry.CreateSubKey(sSect);
                            foreach (String keyName in appVersionKey.GetValueNames())
                            {
                                appKey.SetValue(keyName, appVersionKey.GetValue(keyName));
                            }

                            appKey.Close();
                            appVersionKey.Close();
                            // The first match is the newest version, because of the sort above.
                            break;
                        }
                    }

                    appParent.Close();
                }
                appKeyCurrent?.Close();
            } catch (Exception)
            {
                    
            }            
        }

        private static RegistryKey GetParent(RegistryKey value)
        {

            int index = value.Name.IndexOf("\\");
            int index2 = value.Name.LastIndexOf("\\");

            // For the name HKEY_CURRENT_USER\Software\Co\App\1.0, index is 17 and index2 is 33,
            // which gives Software\Co\App\ with its trailing backslash.
            String parent = value.Name.Substring(index + 1, index2 - index);
            RegistryKey parentKey = Registry.CurrentUser.OpenSubKey(parent);
            
            if (parentKey != null) {
                return parentKey;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}

/*
 * Writes a plain-text log into a fixed folder, one file per run. WriteLog reads a per-user
 * registry setting on each call and, when it is "1", runs StartLogger, which names the file
 * through SetFileName and writes a header only to a new file. Lines are appended only while the
 * static path names an existing file, and file errors are caught and dropped.
 */
using System;
using System.IO;
using EVREVIA.Core.Evlaren.TCSync.Const;
using EVREVIA.Core.Evlaren.TCSync.helper;

namespace EVREVIA.Core.Evlaren.Outlook.utils
{
    class Logger
    {
        static string localPath = @"C:\EVREVIA\TucoOutlook\log";        
        /// <summary>
        /// Current log file: null before the first start and empty after StopLogger, so FileExists
        /// stays false until the next start.
        /// </summary>
        static string path;

        public static void StartLogger() {                         

            SetFileName();

            try
            {
                Directory.CreateDirectory(localPath);

                if (!File.Exists(path))
                {
                    // Create a file to write to.
                    using (StreamWriter sw = File.CreateText(path))
                    {
                        sw.WriteLine("**** LOG PLUGIN OUTLOOK ****");
                        sw.WriteLine(string.Format("Date:{0} - {1}", DateTime.Now.ToShortDateString(),
                            DateTime.Now.ToShortTimeString()));
                        sw.WriteLine("****************************");
                        sw.WriteLine(Environment.NewLine);
                    }
                }
            }
            catch (Exception)
            {
                //do nothing
            }            
        }

        public static void StopLogger() {
            path = "";
        }
        
        public static void WriteLog(string origin, string message)
        {
            // Calling StartLogger on every write costs little once the file exists, since the name
            // is kept and no second header is added.
            if (RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.SAVE_LOGS, "0") == "1")
            {
                StartLogger();
            }

            // With the setting off, lines still go to a file started earlier, until StopLogger
            // clears the path.
            if (!FileExists())
            {
                return;
            }

            try
            {
                message = String.Format("{0} - {1} --> {2}", DateTime.Now.ToLongTimeString(), origin, message);

                using (StreamWriter w = File.AppendText(path))
                {
                    w.WriteLine(message);
                }
            }
            catch (Exception)
            {
                return;
            }            
        }

        public static void WriteLog(object origin, string message)
        {
            try
            {
                WriteLog(origin.GetType().Name, message);
            }
            catch (Exception)
            {
                //do nothing
            }            
        }

        public static void SetFileName() {
            if (File.Exists(path))
            {
                return;
            }
            // The name holds day, month, four-digit year, then the hour on the 12-hour clock,
            // minute and second.
            string fileName = string.Format(@"\LogPlugin_{0}.txt", DateTime.Now.ToString("ddMMyyyy_hhmmss"));
            path = String.Format("{0}{1}", localPath, fileName);
        }

        public static bool FileExists() {            
            if (!File.Exists(path) || String.IsNullOrEmpty(path)) {
                return false;
            }
            return true;
        }
    }
}

/*
 * Appends timestamped lines to a text file in a fixed local folder while the registry SAVE_LOGS
 * setting is "1". Each WriteLog re-reads that setting and calls StartLogger. StartLogger keeps the
 * current path while its file exists, otherwise it picks a new timestamped name and creates the
 * file with a header. File errors are swallowed, so a failed write is silently lost.
 */
using EVREVIA.Core.Evlaren.Outlook.settings;
using EVREVIA.Core.Evlaren.TCSync.helper;
using System;
using System.IO;

namespace EVREVIA.Core.Evlaren.Outlook.utils
{
    class Logger
    {
        /// <summary>
        /// Null until SetFileName first runs. StopLogger sets it to "".
        /// </summary>
        private static string path;
        private static string localPath = "C:\\EVREVIA\\TucoOutlook\\log";

        public static void StartLogger()
        {


            SetFileName();

            try
            {
                /* Create our own folder specifically for take log files */
                Directory.CreateDirectory(localPath);

                if (!File.Exists(path))
                {
                    using (StreamWriter logFile = File.CreateText(path))
                    {
                        logFile.WriteLine("**** LOG PLUGIN OUTLOOK ****");
                        logFile.WriteLine($"Date:{DateTime.Now.ToShortDateString()} - {DateTime.Now.ToShortTimeString()}");
                        logFile.WriteLine("****************************");
                        logFile.WriteLine(System.Environment.NewLine);
                    }

                }
            }
            catch (Exception)
            {
            }
        }


        public static void StopLogger()
        {
            // A blank path makes FileExists false. The next WriteLog made while the setting is "1"
            // still picks a fresh file, because SetFileName treats the missing file as absent.
            path = "";
        }

        public static void WriteLog(string origin, string message)
        {
            // When the setting is not "1", lines are still appended as long as the file at the
            // current path exists.
            if (RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.SAVE_LOGS, "0") == "1")
            {
                StartLogger();
            }

            if (!FileExists())
                return;

            try
            {
                message = string.Format("{0} - {1} --> {2}", DateTime.Now.ToLongTimeString(), origin, message);

                using (StreamWriter logFile = File.AppendText(path))
                {
                    logFile.WriteLine(message);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void WriteLog(object origin, string message)
        {
            try
            {
                // The runtime type name becomes the origin. A null origin throws here and the line
                // is dropped.
                WriteLog(origin.GetType().Name, message);
            }
            catch (Exception)
            {
            }
        }

        public static void SetFileName()
        {
            if (File.Exists(path))
                return;
            else
            {
                // The name uses day, month, year, then the hour on a 12-hour clock, minutes and
                // seconds. Morning and afternoon runs at the same clock time therefore get the
                // same name. The leading backslash joins it to localPath.
                string fileName = String.Format(@"\LogPlugin_{0}.txt", DateTime.Now.ToString("ddMMyyyy_hhmmss"));
                path = string.Format("{0}{1}", localPath, fileName);
            }

        }

        public static bool FileExists()
        {
            if(File.Exists(path) && !string.IsNullOrEmpty(path))
            {
                return true;
            }
            return false;
        }

    }
}

/*
 * Writes text and alarm lines to hourly log files and converts strings to bool and int. Plain text
 * goes to a Log folder and alarms to a BSAlm folder; each file is named from the current date and
 * hour, so all writes within one hour land in the same file. A failed text write is turned into a
 * FAULT alarm, and a failed alarm write raises at most one further alarm.
 */
using System;
using System.IO;

namespace ElroRex
{
    public class GlobalFunctions
    {
        /// <summary>
        /// Both fields capture the working directory once, when the object is built, so a later
        /// change of working directory does not move the logs.
        /// </summary>
        public string AppDirectory = Directory.GetCurrentDirectory();
        public string RootDirectoryforData = System.IO.Directory.GetCurrentDirectory();

        /// <summary>
        /// Logga text i fil
        /// </summary>
        public void ClearAndLogTofile(string TextToAdd)
        {
            // The hour is not zero-padded, so nine o'clock gives "9" in the name, not "09".
            string path = Path.Combine(RootDirectoryforData, "Log", DateTime.Now.Date.ToString("yyyy - MM - dd - ") + DateTime.Now.Hour.ToString() + ".log");

            // Directory creation sits outside the try, so an exception from it reaches the caller
            // instead of becoming an alarm.
            if (!System.IO.Directory.Exists(Path.Combine(RootDirectoryforData, "Log"))) System.IO.Directory.CreateDirectory(Path.Combine(RootDirectoryforData, "Log"));

            try
            {
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.AppendAllText(path, TextToAdd);
                }
                else
                {
                    System.IO.File.WriteAllText(path, TextToAdd);
                }
            }
            catch (Exception ex)
            {
                LogAlarms(DateTime.Now.ToString(), " ClearAndLogTofile 2 : " + ex.Message, "FAULT", "Active", "5010");
            }
        }

        /// <summary>
        /// Writes under the caller's root, but a failure alarm still goes under
        /// RootDirectoryforData.
        /// </summary>
        public void ClearAndLogTofile(string TextToAdd, string RootDirectory)
        {
            string path = Path.Combine(RootDirectory, "Log", DateTime.Now.Date.ToString("yyyy - MM - dd - ") + DateTime.Now.Hour.ToString() + ".log");

            if (!System.IO.Directory.Exists(Path.Combine(RootDirectory, "Log"))) System.IO.Directory.CreateDirectory(Path.Combine(RootDirectory, "Log"));

            try
            {
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.AppendAllText(path, TextToAdd);
                }
                else
                {
                    System.IO.File.WriteAllText(path, TextToAdd);
                }
            }
            catch (Exception ex)
            {
                LogAlarms(DateTime.Now.ToString(), " ClearAndLogTofile 2 : " + ex.Message, "FAULT", "Active", "5010");
            }
        }


        /// <summary>
        /// Logg alarm in log file
        /// </summary>
        public void LogAlarms(string Timestamp, string Message, string Priority, string Status, string AlarmCode)
        {
            // Each entry reads "timestamp message / priority / status / code" and ends with a
            // newline; AlarmsLogTofile adds one more, so entries are separated by a blank line.
            AlarmsLogTofile(Timestamp + " " + Message + " / " + Priority + " / " + Status + " / " + AlarmCode + Environment.NewLine);
        }

        public void AlarmsLogTofile(string TextToAdd)
        {
            string path = Path.Combine(RootDirectoryforData, "BSAlm", DateTime.Now.Date.ToString("yyyy - MM - dd - ") + DateTime.Now.Hour.ToString() + ".log");

            if (!System.IO.Directory.Exists(Path.Combine(RootDirectoryforData, "BSAlm"))) System.IO.Directory.CreateDirectory(Path.Combine(RootDirectoryforData, "BSAlm"));

            try
            {

                if (System.IO.File.Exists(path)) System.IO.File.AppendAllText(path, TextToAdd + Environment.NewLine);
                else System.IO.File.WriteAllText(path, TextToAdd + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // The alarm for a failed write is tried once; if it fails too, it is dropped.
                if (!TextToAdd.Contains(" AlarmsLogTofile : "))
                    LogAlarms(DateTime.Now.ToString(), " AlarmsLogTofile : " + ex.Message, "FAULT", "Active", "5012");
            }
        }
        public static bool ConvertToBool(String val)
        {
            // Only the exact string "0" gives false; "false", an empty string and null all give
            // true.
            if (val == "0")
                return false;
            else
                return true;
        }
        public static int ConvertToInt(String val)
        {
            // int.Parse throws on null, non-numeric text or values outside the int range.
            return int.Parse(val);
        }
    }
}

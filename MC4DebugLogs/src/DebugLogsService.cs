/*
 * Buffers debug text for several named log files in memory and writes it to disk, both on demand
 * and from a background loop that runs about once a second. DebugLogsService is a singleton that
 * owns a list of DebugLogItem buffers: nine fixed logs registered by the constructor, plus custom
 * logs added by file name. Each log follows a Start, Log, End sequence. Start overwrites the file
 * with a header and marks the item started, Log calls append lines to its StringBuilder, and End
 * appends a footer, writes the buffer at once and clears the started flag. Initialize must run
 * before any Start, because it sets DebugLogFilesPath, which every Start combines with the file
 * name, and it launches the flush loop. One lock object guards the buffers, the item list and the
 * file writes done under it, and both callers and the loop share it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Raize.CodeSiteLogging;

namespace MC4DebugLogs
{

    /// <summary>
    /// Generic class that is used to generate a debug log
    /// </summary>
    public class DebugLogItem
    {
        /// <summary>
        /// File name only, without a folder. Start methods give it a .txt extension, and custom
        /// logs are found by an exact, case-sensitive match on this value.
        /// </summary>
        public String FileName;
        /// <summary>
        /// Full path, built by a Start method from DebugLogFilesPath and FileName. Until then it is
        /// null, so the flush loop reports the item and skips it, and WriteToDiskNow leaves its
        /// text buffered.
        /// </summary>
        public String FilePath;
        /// <summary>
        /// Text not yet on disk. Every flush appends it to FilePath and then clears it, so the
        /// buffer holds only what was logged since the last write.
        /// </summary>
        public StringBuilder DataLog;

        /// <summary>
        /// Counts lines appended since the item was created or last rewritten. Start and ordinary
        /// flushes never reset it, so once it passes 100000 the flush loop overwrites the file
        /// instead of appending and sets it back to 0.
        /// </summary>
        public int LinesLogged = 0;
        /// <summary>
        /// When true, the Start, Log and End methods that check it return without touching the
        /// buffer. The flush loop ignores it, so text already buffered for a started item is still
        /// written.
        /// </summary>
        public bool Suppress;
        /// <summary>
        /// Set by Start and cleared by End. The background loop flushes only items with this set,
        /// so text buffered while it is false waits for End, CommitAllLogs or WriteToDiskNow.
        /// </summary>
        public bool Started;

        /// <summary>
        /// A new item has an empty buffer, no FilePath, and is neither suppressed nor started. It
        /// stays that way until a Start method fills in the path.
        /// </summary>
        public DebugLogItem(String AFileName)
        {
            FileName = AFileName;
            DataLog = new StringBuilder();
            Suppress = false;
            Started = false;
        }

        /// <summary>
        /// Appends the text plus a newline and returns the running count. Called with no argument,
        /// it writes a blank line that still counts. Callers on shared items do this inside
        /// logsmanagerlock.
        /// </summary>
        public int AppendLine(String ALine="")
        {
            this.DataLog.AppendLine(ALine);
            this.LinesLogged++;
            return this.LinesLogged;
        }
    }

    /// <summary>
    /// Singleton manager class for the logging function
    /// </summary>
    public class DebugLogsService
    {
        /// <summary>
        /// Backing field for Default, filled in on first access.
        /// </summary>
        private static DebugLogsService _Singleton;
        /// <summary>
        /// Creating the instance does not start writing. Initialize still has to be called on it
        /// once before any Start method.
        /// </summary>
        public static DebugLogsService Default
        {
            get
            {
                if (_Singleton == null)
                    _Singleton = new DebugLogsService();
                return _Singleton;
            }
        }


        /// <summary>
        /// Master switch, checked first by every public logging method, by each pass of the flush
        /// loop and by WriteToDiskNow. While false, new text is dropped, but text already buffered
        /// stays in memory and is written once it is set back to true.
        /// </summary>
        public bool Enabled { get; set; } = true;


        /// <summary>
        /// Registry walked by the flush loop and by CommitAllLogs. LogStart_CustomData can add to
        /// it at run time, so it is only read or changed under logsmanagerlock or through a
        /// snapshot.
        /// </summary>
        private List<DebugLogItem> LogItems = new List<DebugLogItem>();

        //--------- debug log manager
        DebugLogItem LogItem_UnitsData = new DebugLogItem("UnitsData.txt");
        /// <summary>
        /// Fixed logs, each with a default file name. A Start call given a non-empty name replaces
        /// FileName for that item from then on, so later Start calls without a name keep using the
        /// replaced name.
        /// </summary>
        DebugLogItem LogItem_UnitsInit = new DebugLogItem("UnitsInitialization.txt");
        DebugLogItem LogItem_UnitsConvert = new DebugLogItem("UnitsConversion.txt");

        DebugLogItem LogItem_UnpackFields = new DebugLogItem("UnpackFieldsData.txt");
        DebugLogItem LogItem_PackFields = new DebugLogItem("PackFieldsData.txt");

        DebugLogItem LogItem_FieldsChange = new DebugLogItem("DataFieldsCompare.txt");
        DebugLogItem LogItem_RegistersChange = new DebugLogItem("RegistersCompare.txt");

        DebugLogItem LogItem_MenuUpdates = new DebugLogItem("MenuUpdates.txt");
        DebugLogItem LogItem_CommLog = new DebugLogItem("CommDataLog.txt");



        /// <summary>
        /// One lock shared by all items, the item list and the background loop. Because file writes
        /// also happen under it, a caller that logs during a flush waits for that item's write to
        /// finish.
        /// </summary>
        private readonly object logsmanagerlock = new Object();

        /// <summary>
        /// Makes initialization happen once. A second Initialize call, with either overload,
        /// returns at once and ignores any new path.
        /// </summary>
        private bool _Initialized = false;

        /// <summary>
        /// Registers all nine fixed items up front, so the flush loop and CommitAllLogs see them
        /// even before their Start methods run.
        /// </summary>
        public DebugLogsService()
        {
            LogItems.Add(LogItem_UnitsInit);
            LogItems.Add(LogItem_UnitsConvert);
            LogItems.Add(LogItem_UnitsData);

            LogItems.Add(LogItem_UnpackFields);
            LogItems.Add(LogItem_PackFields);

            LogItems.Add(LogItem_FieldsChange);
            LogItems.Add(LogItem_RegistersChange);

            LogItems.Add(LogItem_MenuUpdates);

            LogItems.Add(LogItem_CommLog);
        }

        /// <summary>
        /// Uses the Debug folder beside the entry assembly, creates it if absent, stores it as the
        /// base path and starts the flush loop. It does nothing if either overload has already run.
        /// </summary>
        public void Initialize() 
        {
            if (_Initialized) 
                return;

            string debugpath = GetDebugPath();
            if (!Directory.Exists(debugpath))
                Directory.CreateDirectory(debugpath);

            DebugLogFilesPath = debugpath;
            StartFileWriteCycle();

            _Initialized = true;
        }

        /// <summary>
        /// Same steps as the other overload, but with a folder chosen by the caller. Whichever
        /// overload runs first decides the folder for the process.
        /// </summary>
        public void Initialize(String ALogFilesPath)
        {
            if (_Initialized)
                return;

            if (!Directory.Exists(ALogFilesPath))
                Directory.CreateDirectory(ALogFilesPath);

            DebugLogFilesPath = ALogFilesPath;
            StartFileWriteCycle();

            _Initialized = true;
        }

        /// <summary>
        /// Base folder for every log file. It is read only when a Start method builds FilePath, so
        /// changing it later affects only logs started afterwards.
        /// </summary>
        public String DebugLogFilesPath { get; set; }




        /// <summary>
        /// Finds or registers a custom log by its normalized name, then starts a fresh session for
        /// it. For example, "Trace" and "Trace.log" both become "Trace.txt" and share one item,
        /// while "trace.txt" would be a separate item.
        /// </summary>
        public void LogStart_CustomData(String AFileName)
        {
            if (!Enabled)
                return;

            lock (logsmanagerlock)
            {
                // An empty name falls back to a shared default file.
                if (AFileName == "")
                    AFileName = "CustomData.txt";

                // ChangeExtension replaces any existing extension and adds one when there is none,
                // so "a.log" and "a" both become "a.txt".
                AFileName = Path.ChangeExtension(AFileName, "txt");

                DebugLogItem logitem = LogItems.Where(x => x.FileName == AFileName).FirstOrDefault();

                if (logitem == null)
                {
                    logitem = new DebugLogItem(AFileName);
                    LogItems.Add(logitem);
                }

                // A suppressed item is still registered above, so later calls find it and stop at
                // this same check.
                if (logitem.Suppress)
                    return;

                // A new buffer drops any text left from an earlier session of this log, whether or
                // not it was written.
                logitem.DataLog = new StringBuilder();
                logitem.FilePath = Path.Combine(DebugLogFilesPath, logitem.FileName);
                logitem.AppendLine($"Log date: {DateTime.Now}");
                logitem.AppendLine("");

                // WriteAllText creates or truncates the file, so each session starts a fresh file
                // that holds only the header. The buffer is cleared right after so the header is
                // not appended a second time.
                File.WriteAllText(logitem.FilePath, logitem.DataLog.ToString());
                logitem.DataLog.Clear();
                // From here on the background loop picks up this item's buffered lines each
                // second.
                logitem.Started = true;
            }
        }


        /// <summary>
        /// Adds a line only to a custom log that was already registered by LogStart_CustomData. A
        /// name that was never started is dropped, so no item can exist here without a file path.
        /// </summary>
        public void Log_CustomData(String AFileName, String AMsg)
        {
            if (!Enabled)
                return;

            lock (logsmanagerlock)
            {
                if (AFileName == "")
                    AFileName = "CustomData.txt";

                AFileName = Path.ChangeExtension(AFileName, "txt");

                DebugLogItem logitem = LogItems.Where(x => x.FileName == AFileName).FirstOrDefault();

                if (logitem == null)
                    return; // we don't have to create one here

                if (logitem.Suppress)
                    return;

                // DataLog is a public field, so it may have been set to null from outside; a fresh
                // buffer keeps the append from throwing.
                if (logitem.DataLog == null)
                    logitem.DataLog = new StringBuilder();

                logitem.AppendLine(AMsg);
            }
        }


        /// <summary>
        /// Writes the footer and all pending text at once, then stops background flushing for this
        /// log. This method does not check Suppress, so a suppressed log still gets its footer if
        /// it was registered.
        /// </summary>
        public void LogEnd_CustomData(String AFileName)
        {
            if (!Enabled)
                return;

            lock (logsmanagerlock)
            {
                if (AFileName == "")
                    AFileName = "CustomData.txt";

                AFileName = Path.ChangeExtension(AFileName, "txt");

                DebugLogItem logitem = LogItems.Where(x => x.FileName == AFileName).FirstOrDefault();

                if (logitem == null)
                    return;

                if (logitem.DataLog == null)
                    logitem.DataLog = new StringBuilder();

                logitem.AppendLine("");
                logitem.AppendLine($"End Log date: {DateTime.Now}");
                // Appends to the existing file rather than overwriting it, so the header from
                // Start and anything flushed earlier are kept.
                WriteToDiskNow(logitem);

                // Lines logged after this are still buffered, but only CommitAllLogs writes them.
                // A later Start discards them.
                logitem.Started = false;
            }
        }




        /// <summary>
        /// Every fixed-log Start method below repeats these steps for its own item: check Enabled
        /// and Suppress, reset the buffer, optionally rename, normalize to .txt, build the path,
        /// write the header over the file, clear the buffer and set Started.
        /// </summary>
        public void LogStart_UnitsData(String AFileName="")
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsData.Suppress)
                return;

            LogItem_UnitsData.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                // An empty argument keeps the current name, which is either the default or the
                // last name passed in.
                if (AFileName != "")
                    LogItem_UnitsData.FileName = AFileName;

                LogItem_UnitsData.FileName = Path.ChangeExtension(LogItem_UnitsData.FileName, "txt");
                LogItem_UnitsData.FilePath = Path.Combine(DebugLogFilesPath, LogItem_UnitsData.FileName);
                LogItem_UnitsData.AppendLine($"Log date: {DateTime.Now}");
                LogItem_UnitsData.AppendLine("");

                File.WriteAllText(LogItem_UnitsData.FilePath, LogItem_UnitsData.DataLog.ToString());
                LogItem_UnitsData.DataLog.Clear();
                LogItem_UnitsData.Started = true;
            }
        }


        /// <summary>
        /// Prefixes four spaces per level before buffering. For example, ALevel 2 and "x" give "
        /// x" (eight spaces), while 0 or a negative level leaves the text unchanged.
        /// </summary>
        public void Log_UnitsData(int ALevel, String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsData.Suppress)
                return;

            if (LogItem_UnitsData.DataLog == null)
                LogItem_UnitsData.DataLog = new StringBuilder();

            // The indentation is built before taking the lock because it works only on the local
            // string.
            for (int i = 0; i < ALevel; i++)
            {
                AMsg = "    " + AMsg;
            }

            lock (logsmanagerlock)
            {
                LogItem_UnitsData.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then turns off background flushing for
        /// this log.
        /// </summary>
        public void LogEnd_UnitsData()
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsData.Suppress)
                return;

            if (LogItem_UnitsData.DataLog == null)
                LogItem_UnitsData.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_UnitsData.AppendLine("");
                LogItem_UnitsData.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_UnitsData);
                LogItem_UnitsData.Started = false;
            }
        }




        /// <summary>
        /// Starts a fresh UnitsInit session, following the same steps as the other fixed-log Start
        /// methods.
        /// </summary>
        public void LogStart_UnitsInit(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsInit.Suppress)
                return;

            LogItem_UnitsInit.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_UnitsInit.FileName = AFileName;

                LogItem_UnitsInit.FileName = Path.ChangeExtension(LogItem_UnitsInit.FileName, "txt");
                LogItem_UnitsInit.FilePath = Path.Combine(DebugLogFilesPath, LogItem_UnitsInit.FileName);
                LogItem_UnitsInit.AppendLine($"Log date: {DateTime.Now}");
                LogItem_UnitsInit.AppendLine("");

                File.WriteAllText(LogItem_UnitsInit.FilePath, LogItem_UnitsInit.DataLog.ToString());
                LogItem_UnitsInit.DataLog.Clear();
                LogItem_UnitsInit.Started = true;
            }
        }

        /// <summary>
        /// Turns suppression on or off. While it is on, this log's Start, Log and End calls return
        /// early, but the loop still writes any text already buffered if the log is started.
        /// </summary>
        public void LogSuppress_UnitsInit(bool ASuppress)
        {
            LogItem_UnitsInit.Suppress = ASuppress;
        }

        /// <summary>
        /// Buffers an indented line, four spaces per level, as Log_UnitsData does.
        /// </summary>
        public void Log_UnitsInit(int ALevel, String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsInit.Suppress)
                return;

            if (LogItem_UnitsInit.DataLog == null)
                LogItem_UnitsInit.DataLog = new StringBuilder();

            for (int i = 0; i < ALevel; i++)
            {
                AMsg = "    " + AMsg;
            }

            lock (logsmanagerlock)
            {
                LogItem_UnitsInit.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_UnitsInit()
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsInit.Suppress)
                return;

            if (LogItem_UnitsInit.DataLog == null)
                LogItem_UnitsInit.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_UnitsInit.AppendLine("");
                LogItem_UnitsInit.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_UnitsInit);
                LogItem_UnitsInit.Started = false;
            }
        }





        /// <summary>
        /// Starts a fresh UnitsConvert session, following the same steps as the other fixed-log
        /// Start methods.
        /// </summary>
        public void LogStart_UnitsConvert(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsConvert.Suppress)
                return;

            LogItem_UnitsConvert.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_UnitsConvert.FileName = AFileName;

                LogItem_UnitsConvert.FileName = Path.ChangeExtension(LogItem_UnitsConvert.FileName, "txt");
                LogItem_UnitsConvert.FilePath = Path.Combine(DebugLogFilesPath, LogItem_UnitsConvert.FileName);
                LogItem_UnitsConvert.AppendLine($"Log date: {DateTime.Now}");
                LogItem_UnitsConvert.AppendLine("");

                File.WriteAllText(LogItem_UnitsConvert.FilePath, LogItem_UnitsConvert.DataLog.ToString());
                LogItem_UnitsConvert.DataLog.Clear();
                LogItem_UnitsConvert.Started = true;
            }
        }

        /// <summary>
        /// Turns suppression of this log on or off. While it is on, the log's Start, Log and End
        /// calls return early.
        /// </summary>
        public void LogSuppress_UnitsConvert(bool ASuppress)
        {
            LogItem_UnitsConvert.Suppress = ASuppress;
        }

        /// <summary>
        /// Buffers an indented line, four spaces per level.
        /// </summary>
        public void Log_UnitsConvert(int ALevel, String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsConvert.Suppress)
                return;

            if (LogItem_UnitsConvert.DataLog == null)
                LogItem_UnitsConvert.DataLog = new StringBuilder();

            for (int i = 0; i < ALevel; i++)
            {
                AMsg = "    " + AMsg;
            }

            lock (logsmanagerlock)
            {
                LogItem_UnitsConvert.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_UnitsConvert()
        {
            if (!Enabled)
                return;

            if (LogItem_UnitsConvert.Suppress)
                return;

            if (LogItem_UnitsConvert.DataLog == null)
                LogItem_UnitsConvert.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_UnitsConvert.AppendLine("");
                LogItem_UnitsConvert.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_UnitsConvert);
                LogItem_UnitsConvert.Started = false;
            }
        }








        /// <summary>
        /// Starts an unpack-fields session. Besides the date, its header includes a column legend
        /// line.
        /// </summary>
        public void LogStart_UnpackFieldsData(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_UnpackFields.Suppress)
                return;

            LogItem_UnpackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_UnpackFields.FileName = AFileName;

                LogItem_UnpackFields.FileName = Path.ChangeExtension(LogItem_UnpackFields.FileName, "txt");
                LogItem_UnpackFields.FilePath = Path.Combine(DebugLogFilesPath, LogItem_UnpackFields.FileName);
                LogItem_UnpackFields.AppendLine($"Log date: {DateTime.Now}");
                LogItem_UnpackFields.AppendLine("");
                // The legend only describes a layout. Log_UnpackFieldsData writes each message
                // exactly as given, so callers must format their lines to match it.
                LogItem_UnpackFields.AppendLine("PropertyType DataObject.PropertyName <= [DataValue] FieldDataType FieldName RegMnemonic | RegEncoding RegEncodingParam");
                LogItem_UnpackFields.AppendLine("");

                File.WriteAllText(LogItem_UnpackFields.FilePath, LogItem_UnpackFields.DataLog.ToString());
                LogItem_UnpackFields.DataLog.Clear();
                LogItem_UnpackFields.Started = true;
            }
        }

        /// <summary>
        /// Appends the message as is, without indentation.
        /// </summary>
        public void Log_UnpackFieldsData(String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_UnpackFields.Suppress)
                return;

            if (LogItem_UnpackFields.DataLog == null)
                LogItem_UnpackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_UnpackFields.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_UnpackFieldsData()
        {
            if (!Enabled)
                return;

            if (LogItem_UnpackFields.Suppress)
                return;

            if (LogItem_UnpackFields.DataLog == null)
                LogItem_UnpackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_UnpackFields.AppendLine("");
                LogItem_UnpackFields.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_UnpackFields);
                LogItem_UnpackFields.Started = false;
            }
        }


        /// <summary>
        /// Starts a pack-fields session, with a legend in its header like the unpack log.
        /// </summary>
        public void LogStart_PackFieldsData(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_PackFields.Suppress)
                return;

            LogItem_PackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_PackFields.FileName = AFileName;

                LogItem_PackFields.FileName = Path.ChangeExtension(LogItem_PackFields.FileName, "txt");
                LogItem_PackFields.FilePath = Path.Combine(DebugLogFilesPath, LogItem_PackFields.FileName);
                LogItem_PackFields.AppendLine($"Log date: {DateTime.Now}");
                LogItem_PackFields.AppendLine("");
                // This legend reverses the arrow of the unpack legend, describing the flow from
                // the property value into the field.
                LogItem_PackFields.AppendLine("PropertyType DataObject.PropertyName [DataValue] => FieldDataType FieldName RegMnemonic | RegEncoding RegEncodingParam");
                LogItem_PackFields.AppendLine("");

                File.WriteAllText(LogItem_PackFields.FilePath, LogItem_PackFields.DataLog.ToString());
                LogItem_PackFields.DataLog.Clear();
                LogItem_PackFields.Started = true;
            }
        }

        /// <summary>
        /// Appends the message as is, without indentation.
        /// </summary>
        public void Log_PackFieldsData(String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_PackFields.Suppress)
                return;

            if (LogItem_PackFields.DataLog == null)
                LogItem_PackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_PackFields.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_PackFieldsData()
        {
            if (!Enabled)
                return;

            if (LogItem_PackFields.Suppress)
                return;

            if (LogItem_PackFields.DataLog == null)
                LogItem_PackFields.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_PackFields.AppendLine("");
                LogItem_PackFields.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_PackFields);
                LogItem_PackFields.Started = false;
            }
        }




        /// <summary>
        /// Starts a field-change session. Its header legend describes the original-to-new value
        /// layout of each line.
        /// </summary>
        public void LogStart_FieldChangeReport(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_FieldsChange.Suppress)
                return;

            LogItem_FieldsChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_FieldsChange.FileName = AFileName;

                LogItem_FieldsChange.FileName = Path.ChangeExtension(LogItem_FieldsChange.FileName, "txt");
                LogItem_FieldsChange.FilePath = Path.Combine(DebugLogFilesPath, LogItem_FieldsChange.FileName);
                LogItem_FieldsChange.AppendLine($"Log date: {DateTime.Now}");
                LogItem_FieldsChange.AppendLine("");
                LogItem_FieldsChange.AppendLine("DataType DataObject.FieldName (FieldIndex) | OriginalValue -> NewValue | RegMnemonic RegEncoding(RegEncodingParam)");
                LogItem_FieldsChange.AppendLine("");

                File.WriteAllText(LogItem_FieldsChange.FilePath, LogItem_FieldsChange.DataLog.ToString());
                LogItem_FieldsChange.DataLog.Clear();
                LogItem_FieldsChange.Started = true;
            }
        }

        /// <summary>
        /// Appends the message as is, without indentation.
        /// </summary>
        public void Log_FieldChangeReport(String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_FieldsChange.Suppress)
                return;

            if (LogItem_FieldsChange.DataLog == null)
                LogItem_FieldsChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_FieldsChange.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_FieldChangeReport()
        {
            if (!Enabled)
                return;

            if (LogItem_FieldsChange.Suppress)
                return;

            if (LogItem_FieldsChange.DataLog == null)
                LogItem_FieldsChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_FieldsChange.AppendLine("");
                LogItem_FieldsChange.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_FieldsChange);
                LogItem_FieldsChange.Started = false;
            }
        }






        /// <summary>
        /// Starts a register-change session. Its header legend lists register category, values,
        /// index and address.
        /// </summary>
        public void LogStart_RegisterChangeReport(String AFileName = "")
        {
            if (!Enabled)
                return;

            if (LogItem_RegistersChange.Suppress)
                return;

            LogItem_RegistersChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_RegistersChange.FileName = AFileName;

                LogItem_RegistersChange.FileName = Path.ChangeExtension(LogItem_RegistersChange.FileName, "txt");
                LogItem_RegistersChange.FilePath = Path.Combine(DebugLogFilesPath, LogItem_RegistersChange.FileName);
                LogItem_RegistersChange.AppendLine($"Log date: {DateTime.Now}");
                LogItem_RegistersChange.AppendLine("");
                LogItem_RegistersChange.AppendLine("RegisterCategory[RelativeIndex] | OriginalValue -> NewValue | RegisterIndex (IntIndex), ModbusAddress");
                LogItem_RegistersChange.AppendLine("");

                File.WriteAllText(LogItem_RegistersChange.FilePath, LogItem_RegistersChange.DataLog.ToString());
                LogItem_RegistersChange.DataLog.Clear();
                LogItem_RegistersChange.Started = true;
            }
        }

        /// <summary>
        /// Appends the message as is, without indentation.
        /// </summary>
        public void Log_RegisterChangeReport(String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_RegistersChange.Suppress)
                return;

            if (LogItem_RegistersChange.DataLog == null)
                LogItem_RegistersChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_RegistersChange.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_RegisterChangeReport()
        {
            if (!Enabled)
                return;

            if (LogItem_RegistersChange.Suppress)
                return;

            if (LogItem_RegistersChange.DataLog == null)
                LogItem_RegistersChange.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_RegistersChange.AppendLine("");
                LogItem_RegistersChange.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_RegistersChange);
                LogItem_RegistersChange.Started = false;
            }
        }






        /// <summary>
        /// This Start method checks only Enabled, so it starts the session even when Suppress is
        /// set. The Log and End methods for this item do check Suppress.
        /// </summary>
        public void LogStart_MenuUpdates(String AFileName = "")
        {
            if (!Enabled)
                return;

            LogItem_MenuUpdates.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_MenuUpdates.FileName = AFileName;

                LogItem_MenuUpdates.FileName = Path.ChangeExtension(LogItem_MenuUpdates.FileName, "txt");
                LogItem_MenuUpdates.FilePath = Path.Combine(DebugLogFilesPath, LogItem_MenuUpdates.FileName);
                LogItem_MenuUpdates.AppendLine($"Log date: {DateTime.Now}");
                LogItem_MenuUpdates.AppendLine("");

                File.WriteAllText(LogItem_MenuUpdates.FilePath, LogItem_MenuUpdates.DataLog.ToString());
                LogItem_MenuUpdates.DataLog.Clear();
                LogItem_MenuUpdates.Started = true;
            }
        }


        /// <summary>
        /// Buffers an indented line, four spaces per level.
        /// </summary>
        public void Log_MenuUpdates(int ALevel, String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_MenuUpdates.Suppress)
                return;

            if (LogItem_MenuUpdates.DataLog == null)
                LogItem_MenuUpdates.DataLog = new StringBuilder();

            for (int i = 0; i < ALevel; i++)
            {
                AMsg = "    " + AMsg;
            }

            lock (logsmanagerlock)
            {
                LogItem_MenuUpdates.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_MenuUpdates()
        {
            if (!Enabled)
                return;

            if (LogItem_MenuUpdates.Suppress)
                return;

            if (LogItem_MenuUpdates.DataLog == null)
                LogItem_MenuUpdates.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_MenuUpdates.AppendLine("");
                LogItem_MenuUpdates.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_MenuUpdates);
                LogItem_MenuUpdates.Started = false;
            }
        }



        /// <summary>
        /// Unlike the other Start methods, this one keeps any existing buffer unless AIsOverwrite
        /// is true. The kept text lands in the new file ahead of the header. For example, three
        /// pending lines with AIsOverwrite false give a file holding those three lines, then the
        /// executable path, the date and a blank line.
        /// </summary>
        public void LogStart_CommData(String AFileName = "", bool AIsOverwrite = false)
        {
            if (!Enabled)
                return;

            if (LogItem_CommLog.Suppress)
                return;

            if (AIsOverwrite || (LogItem_CommLog.DataLog == null))
                LogItem_CommLog.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                if (AFileName != "")
                    LogItem_CommLog.FileName = AFileName;

                LogItem_CommLog.FileName = Path.ChangeExtension(LogItem_CommLog.FileName, "txt");
                LogItem_CommLog.FilePath = Path.Combine(DebugLogFilesPath, LogItem_CommLog.FileName);               
                // The header begins with the full path of the running executable's main module.
                LogItem_CommLog.AppendLine(Process.GetCurrentProcess().MainModule.FileName);
                LogItem_CommLog.AppendLine($"Log date: {DateTime.Now}");
                LogItem_CommLog.AppendLine("");

                File.WriteAllText(LogItem_CommLog.FilePath, LogItem_CommLog.DataLog.ToString());
                LogItem_CommLog.DataLog.Clear();
                LogItem_CommLog.Started = true;
            }
        }

        /// <summary>
        /// Appends the whole batch under a single hold of the lock, so another caller's lines
        /// cannot land in the middle of it. An empty list adds nothing.
        /// </summary>
        public void Log_CommData(List<string> ALines)
        {
            if (!Enabled)
                return;

            if (LogItem_CommLog.Suppress)
                return;

            if (LogItem_CommLog.DataLog == null)
                LogItem_CommLog.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                foreach (string line in ALines)
                    LogItem_CommLog.AppendLine(line);
            }
        }

        /// <summary>
        /// Adds a single free-text line to the comm log, between the batches.
        /// </summary>
        public void Log_CommDataNote(String AMsg)
        {
            if (!Enabled)
                return;

            if (LogItem_CommLog.Suppress)
                return;

            if (LogItem_CommLog.DataLog == null)
                LogItem_CommLog.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_CommLog.AppendLine(AMsg);
            }
        }

        /// <summary>
        /// Writes the footer and pending text immediately, then clears Started.
        /// </summary>
        public void LogEnd_CommData()
        {
            if (!Enabled)
                return;

            if (LogItem_CommLog.Suppress)
                return;

            if (LogItem_CommLog.DataLog == null)
                LogItem_CommLog.DataLog = new StringBuilder();

            lock (logsmanagerlock)
            {
                LogItem_CommLog.AppendLine("");
                LogItem_CommLog.AppendLine($"End Log date: {DateTime.Now}");
                WriteToDiskNow(LogItem_CommLog);
                LogItem_CommLog.Started = false;
            }
        }






        /// <summary>
        /// Returns a folder named Debug inside the directory of the entry assembly. Initialize
        /// creates that folder if it does not exist.
        /// </summary>
        public static String GetDebugPath()
        {
            string asmpath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            string debugpath = Path.Combine(asmpath, "Debug");
            return debugpath;
        }






        /// <summary>
        /// Replaced each time StartFileWriteCycle runs. The flush loop checks the token only after
        /// each pass and its delay.
        /// </summary>
        protected CancellationTokenSource filewritecanceltokensrc = new CancellationTokenSource();

        /// <summary>
        /// Cancels any earlier loop before creating a new source, so an older loop exits after its
        /// current pass and delay. The task is not awaited, and the loop catches its own per-pass
        /// exceptions.
        /// </summary>
        private void StartFileWriteCycle()
        {
            filewritecanceltokensrc?.Cancel();
            filewritecanceltokensrc = new CancellationTokenSource();
            Task.Run(() => WriteToLogFilesTask(filewritecanceltokensrc.Token));
        }

        /// <summary>
        /// Only requests cancellation. The loop completes its current pass and its one-second delay
        /// before it exits.
        /// </summary>
        private void StopFileWriteCycle()
        {
            filewritecanceltokensrc.Cancel();
        }

        /// <summary>
        /// Copies the list under the lock, so a custom log registered during a pass does not
        /// disturb the loop. The items themselves are shared and are locked again one at a time.
        /// </summary>
        private List<DebugLogItem> SnapshotLogItems()
        {
            lock (logsmanagerlock)
            {
                return LogItems.ToList();
            }
        }

        /// <summary>
        /// Once a second, for each started item with pending text and a valid path, writes the
        /// buffer to disk and clears it. The cancellation check comes after the delay, so the loop
        /// always runs at least one pass and stops within about a second of a request.
        /// </summary>
        private async Task WriteToLogFilesTask(CancellationToken canceltoken)
        {
            // Trace messages from the loop go to CodeSite, not to the log files it manages.
            CodeSite.Send("Entering WriteToLogFilesTask");

            do
            {
                try
                {
                    // Sends a timestamp each pass, showing that the loop is still running.
                    CodeSite.Write("LogFilesTask", DateTime.Now.ToString());

                    // flush the string builders while we have the data
                    foreach (DebugLogItem item in SnapshotLogItems())
                    {
                        // The lock is taken per item rather than for the whole pass, so callers
                        // can log between one item's write and the next.
                        lock(logsmanagerlock)
                        {
                            // When disabled, the loop skips writing but keeps buffers intact, so
                            // their text is written once Enabled is true again.
                            if (!Enabled)
                            {
                                continue;
                            }

                            // double check the item data
                            if (item == null)
                            {
                                CodeSite.Send(CodeSiteMsgType.Error, "WriteToLogFilesTask - item null");
                                continue;
                            }

                            // Items between End and the next Start are skipped, so lines buffered
                            // then wait for CommitAllLogs or the next Start.
                            if (!item.Started)
                            {
                                continue;
                            }

                            if (item.DataLog == null)
                            {
                                CodeSite.Send(CodeSiteMsgType.Error, "WriteToLogFilesTask - item.DataLog null [" + item.FileName + "]");
                                continue;
                            }

                            // Nothing pending, so the file is not touched at all.
                            if (item.DataLog.Length == 0)
                            {
                                continue;
                            }

                            if (item.FilePath == null)
                            {
                                CodeSite.Send(CodeSiteMsgType.Error, "WriteToLogFilesTask - item.FilePath null [" + item.FileName + "]");
                                continue;
                            }
                            // FilePath is a public field, so it can also be blank; with no path to
                            // write to, the item is reported and its text stays buffered.
                            if (item.FilePath == "")
                            {
                                CodeSite.Send(CodeSiteMsgType.Error, "WriteToLogFilesTask - item.FilePath blank [" + item.FileName + "]");
                                continue;
                            }

                            // if the length is too big, write the file instead of appending
                            if (item.LinesLogged > 100000)
                            {
                                File.WriteAllText(item.FilePath, item.DataLog.ToString());
                                item.LinesLogged = 0;
                            }
                            else
                                File.AppendAllText(item.FilePath, item.DataLog.ToString());

                            // Cleared only after a successful write. If the write throws, the text
                            // stays buffered and is retried on the next pass.
                            item.DataLog.Clear();
                        }
                    }

                }
                catch (Exception ex)
                {
                    // An exception ends the rest of this pass. Items not yet visited keep their
                    // buffers until the next second.
                    CodeSite.SendException("WriteToLogFilesTask", ex);
                }

                // Sets the flush interval. No token is passed, so cancellation cannot cut the
                // delay short.
                await Task.Delay(1000);

            } while (!canceltoken.IsCancellationRequested);

            // Logged once the loop has seen the cancellation request and left.
            CodeSite.Send("Leaving WriteToLogFilesTask");
        }





        /// <summary>
        /// This forces all buffer data to be written to the log files
        /// </summary>
        /// <returns></returns>
        public async Task CommitAllLogs()
        {
            // When disabled, nothing is written and buffers keep their text.
            if (!Enabled)
                return;

            CodeSite.EnterMethod("DebugLogServices.CommitAllLogs");

            try
            {
                // Writes every item with pending text and a path, whether it is started or not.
                // Items never started have no FilePath and are skipped without a message.
                foreach (DebugLogItem item in SnapshotLogItems())
                {
                    lock (logsmanagerlock)
                    {
                        WriteToDiskNow(item);
                    }
                }

                // The writes above are synchronous and already finished. This only delays
                // completion of the returned task by 250 ms.
                await Task.Delay(250);
            }
            catch (Exception ex)
            {
                // An exception stops the remaining writes and is only traced, not rethrown to the
                // caller.
                CodeSite.SendException("CommitAllLogs", ex);
            }
            finally
            {
                CodeSite.ExitMethod("DebugLogServices.CommitAllLogs");
            }
        }

        /// <summary>
        /// Appends pending text to the item's file and clears it, without changing LinesLogged or
        /// Started. Every caller in this class calls it while holding logsmanagerlock.
        /// </summary>
        private void WriteToDiskNow(DebugLogItem ALogItem)
        {
            if (!Enabled)
                return;

            // With no pending text or no path, it returns silently and any text stays buffered.
            if (ALogItem.DataLog != null && ALogItem.DataLog.Length > 0 && !string.IsNullOrEmpty(ALogItem.FilePath))
            {
                File.AppendAllText(ALogItem.FilePath, ALogItem.DataLog.ToString());
                ALogItem.DataLog.Clear();
            }
        }
    }
}

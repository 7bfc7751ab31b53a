/*
 * Writes timestamped lines of benchmark progress and error details to one shared log file. A
 * static instance holds a single StreamWriter that SetLogFilePath opens eagerly or TryToWriteLine
 * opens lazily, and that CloseLogFile or ResetInstance closes. If the chosen path can't be opened,
 * opening retries once under a timestamped name. Failures are collected as text in LoggingError
 * rather than thrown. The public instance methods are marked Synchronized so that calls from
 * several threads don't interleave on the writer.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;

namespace Minotec.BenchmarkUtility
{
    public class BenchmarkLogSimple
    {
        /// <summary>
        /// ResetInstance replaces this object, so a reference fetched earlier through Instance
        /// keeps pointing at the old, closed one.
        /// </summary>
        static BenchmarkLogSimple instance = new BenchmarkLogSimple();

        /// <summary>
        /// Null means no file is open, and the next TryToWriteLine call will try to open one.
        /// </summary>
        StreamWriter logWriter = null;
        bool useDebugWrite = false;

        string logFilePath = null;
        /// <summary>
        /// Starts empty so that AddLoggingError can check and append to it without a null test.
        /// </summary>
        string loggingError = "";

        /// <summary>
        ///     Get Benchmark log write error
        /// </summary>
        public string LoggingError => loggingError;

        [MethodImpl(MethodImplOptions.Synchronized)]  // Make private constructor threadsafe
        BenchmarkLogSimple(){}

        public static BenchmarkLogSimple Instance => instance;

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public bool SetLogFilePath( string logFilePath )
        {
            // Closing first releases the old file before the path changes. The result reports
            // whether the new path opened, and the path may end up replaced by a timestamped
            // variant.
            CloseLogFile();
            this.logFilePath = logFilePath;
            return TryToOpenLogFile();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public string GetLogFilePath()
        {
            return logFilePath;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public void SetUseDebugWrite(bool useDebugWrite)
        {
            this.useDebugWrite = useDebugWrite;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public void CloseLogFile()
        {
            try
            {
                if(logWriter != null)
                {
                    logWriter.Close();
                }

            }
            catch(Exception)
            {
                // ignore
            }

            // This is cleared even when Close threw, so the next write opens a fresh writer
            // instead of reusing a broken one.
            logWriter = null;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public bool TryToWriteBenchmarkRunEvent(BenchmarkRunEventArgs args)
        {
            try
            {
                // Only main-test starts, set boundaries and errors are flushed at once. Other
                // events stay buffered until a later flush or close.
                return TryToWriteLine(args.LogMessage,
                    args.EventType == BenchmarkRunEventArgs.Type.BeginMainTest ||
                    args.EventType == BenchmarkRunEventArgs.Type.BeginSet ||
                    args.EventType == BenchmarkRunEventArgs.Type.EndSet ||
                    args.EventType == BenchmarkRunEventArgs.Type.Error);
            }
            catch(Exception e)
            {
                AddLoggingError(e, "Error writing to log file: {0}", logFilePath);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public bool TryToWriteLine(string message, bool flush = false)
        {
            if(logWriter == null)
            {
                // A failed earlier open, or a close, is retried here on every write, so logging
                // recovers once the file becomes available.
                TryToOpenLogFile();
            }

            if(logWriter == null)
            {
                // No file to write to
                return false;
            }

            try
            {
                logWriter.WriteLine(GetTimestamp() + " " + message);

                if(flush)
                {
                    logWriter.Flush();
                }

                return true;
            }
            catch(Exception e)
            {
                AddLoggingError(e, "Error writing to log file: {0}", logFilePath);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public bool TryToWriteErrorToLog(IError error)
        {
            try
            {
                bool allOk = true;

                // Every field is written even after an earlier line fails, and allOk only records
                // that some line failed. The first and last lines flush so that the whole block
                // reaches the file.
                allOk = !TryToWriteLine("Error object type: " + error.GetType(), true) ? false : allOk;
                allOk = !TryToWriteLine("Sender object: " + error.Sender, false) ? false : allOk;
                allOk = !TryToWriteLine("Error topic: " + error.Topic, false) ? false : allOk;
                allOk = !TryToWriteLine("Error localization key: " + error.LocalizationKey, false) ? false : allOk;
                allOk = !TryToWriteLine("Short message: " + error.ShortHelpfulMessage, false) ? false : allOk;
                allOk = !TryToWriteLine("LongDetailedError: " + error.LongDetailedError, false) ? false : allOk;
                allOk = !TryToWriteLine("SupportUrl: " + error.SupportUri, true) ? false : allOk;

                return allOk;
            }
            catch(Exception e)
            {
                AddLoggingError(e, "Error writing error to log file: {0}", logFilePath);
                return false;
            }
        }

        void OpenLogFile()
        {
            if(logFilePath == null)
            {
                // With no path set, the default benchmark log location is used, and its base
                // directory is created first.
                PathUtil.EnsureBaseLogPathExists();
                logFilePath = PathUtil.GetSimpleBenchmarkLogPath();
            }

            // Trim the log file first if it is the default benchmark log.
            if (File.Exists(logFilePath) && logFilePath == PathUtil.GetSimpleBenchmarkLogPath())
            {
                PathUtil.ManageLogFileSizeByRemovingFirstLines(logFilePath);
            }

            var logFile = new FileInfo( logFilePath );

            const FileOptions fileOptions =
                FileOptions.WriteThrough | FileOptions.SequentialScan;
            // Append keeps earlier runs. ReadWrite sharing lets other handles open the file while
            // this writer holds it, and WriteThrough asks the OS not to defer writes in its cache.
            var fs = new FileStream(logFile.FullName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite, 4096, fileOptions);
            logWriter = new StreamWriter( fs );
        }

        bool TryToOpenLogFile()
        {
            try
            {
                OpenLogFile();
                return true;
            }
            catch(Exception e)
            {
                AddLoggingError(e, "Error opening: {0}", logFilePath);

                try
                {
                    // The retry happens once, and logFilePath keeps the timestamped name even if
                    // the retry also fails.
                    logFilePath = PathUtil.GenerateTimestampedFileName(logFilePath);
                    OpenLogFile();
                    return true;
                }
                catch(Exception ie)
                {
                    AddLoggingError(ie, "Error opening: {0}", logFilePath);
                    return false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]  // Threadsafe call of non threadsafe functions
        public static void ResetInstance()
        {
            instance.CloseLogFile();
            instance = new BenchmarkLogSimple();
        }

        public void AddLoggingError(Exception e, string format, params object[] args)
        {
            var message = string.Format(format, args);
            message += "\nException: " + e.Message + "\n";

            // Messages are appended only while the total is under 256 characters, so the last one
            // can push it past 256 and any later errors are dropped.
            if (loggingError.Length < 256)
                loggingError += message;
        }

        string GetTimestamp()
        {
            // Uses local time with milliseconds, which are separated from the seconds by a colon
            // rather than a dot.
            string timeString = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss:fff");

            return timeString;
        }
    }
}

/*
 * Writes timestamped entries to one text file per day under a Logs folder beside the application,
 * named from a form name. Init must run first: it creates the folder, deletes old .txt files,
 * opens an appending writer that flushes on each write, and routes unhandled exceptions to
 * LogError. Every write goes through Log under one shared lock. Until Init opens the writer, or
 * after Close, log calls write nothing because the writer is null. StartTimer returns a disposable
 * that logs a start entry and, when disposed, the elapsed milliseconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BrideBex.Services
{
    public static class LoggerService
    {
        private static readonly object _lock = new object();
        private static StreamWriter _writer;
        private static string _currentLogFilePath;
        private static string _logDirectory;
        private static string _formName;

        /// <summary>
        /// Uygulama başlangıcında çağrılarak logger'ı hazırlar.
        /// </summary>
        /// <param name="formName">Formun adı (örnek: "FormMain")</param>
        public static void Init(string formName)
        {
            lock (_lock)
            {
                _formName = formName;
                _logDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs\\E-Dönüşüm");
                if (!Directory.Exists(_logDirectory))
                    Directory.CreateDirectory(_logDirectory);

                // 7 günden eski log dosyalarını sil
                DeleteOldLogs();

                // Günlük log dosyası adı formuna göre
                string today = DateTime.Now.ToString("dd.MM.yyyy");
                // The date is read once here, so a process that runs past midnight keeps appending
                // to its first day's file.
                _currentLogFilePath = Path.Combine(_logDirectory, $"{_formName} {today}.txt");

                try
                {
                    // Append mode keeps earlier entries from the same day. If opening fails, the
                    // exception is swallowed and _writer keeps its prior value (null on a first
                    // Init), so later logging writes nothing.
                    _writer = new StreamWriter(_currentLogFilePath, true) { AutoFlush = true };
                }
                catch (Exception) { }

                // Global hata yakalama
                AppDomain.CurrentDomain.UnhandledException += (s, e) => LogError(e.ExceptionObject as Exception);
                // These handlers are attached on every call to Init.
                Application.ThreadException += (s, e) => LogError(e.Exception);
            }
        }

        /// <summary>
        /// Logger'ı kapatır.
        /// </summary>
        public static void Close()
        {
            lock (_lock)
            {
                // After this, Log finds a null writer and drops messages until Init opens a new
                // one.
                _writer?.Dispose();
                _writer = null;
            }
        }

        public static void LogInfo(string message) => Log($"[INFO] {message}");
        public static void LogSuccess(string message) => Log($"[SUCCESS] {message}");
        public static void LogWarning(string message) => Log($"[WARNING] {message}");

        public static void LogError(Exception ex)
        {
            // Returns early when ExceptionObject is not an Exception, since the cast then yields
            // null.
            if (ex == null) return;
            string msg = $"[ERROR] {ex.GetType()}: {ex.Message}\r\nSource: {ex.Source}\r\nStackTrace: {ex.StackTrace}";
            if (ex.InnerException != null)
                msg += $"\r\nInnerException: {ex.InnerException.GetType()}: {ex.InnerException.Message}";
            Log(msg);
        }

        private static void Log(string message)
        {
            lock (_lock)
            {
                try
                {
                    // Each entry ends with a 50-dash separator line. Write errors are swallowed so
                    // that logging never throws into the caller.
                    _writer?.WriteLine($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {message}\r\n{new string('-', 50)}");
                }
                catch { }
            }
        }

        /// <summary>
        /// Süre ölçümü yapan using bloğu döndürür.
        /// </summary>
        /// <param name="operationName">Ölçülecek işlemin adı</param>
        public static TimerLogger StartTimer(string operationName)
        {
            return new TimerLogger(operationName);
        }

        /// <summary>
        /// Intended for a using block: construction logs the start, and Dispose logs the duration.
        /// </summary>
        public class TimerLogger : IDisposable
        {
            private readonly string _operationName;
            private readonly Stopwatch _stopwatch;

            internal TimerLogger(string operationName)
            {
                _operationName = operationName;
                _stopwatch = Stopwatch.StartNew();
                LoggerService.LogInfo($"Başladı: {_operationName}");
            }

            public void Dispose()
            {
                _stopwatch.Stop();
                LoggerService.LogInfo($"Bitti: {_operationName} - Süre: {_stopwatch.ElapsedMilliseconds} ms");
            }
        }

        private static void DeleteOldLogs()
        {
            try
            {
                var files = Directory.GetFiles(_logDirectory, "*.txt");
                foreach (var file in files)
                {
                    var creationTime = File.GetCreationTime(file);
                    // Age is measured from creation time, not last write, and must be strictly
                    // over seven days. A file 7.5 days old is deleted; one 6.9 days old is kept.
                    // The search matches every .txt file in the folder, whatever form name it
                    // carries.
                    if ((DateTime.Now - creationTime).TotalDays > 7)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go to the console, because on a first Init the log writer has not been
                // opened when this runs.
                Console.WriteLine($"Log temizlenirken hata oluştu: {ex.Message}");
            }
        }
    }
}

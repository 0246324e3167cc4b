/*
 * Drives one command-line run: parse the arguments, resolve the config file path, add a probing
 * path to that XML file and save it in place. Run(string[]) catches any exception, sets ExitCode
 * to 1 and writes each message to the event log. The path may be a fixed keyword, resolved from an
 * install directory in the registry, or may hold %VAR% references, which are expanded. An existing
 * file is loaded, can be copied to a numbered backup, then overwritten. A missing file is replaced
 * by a newly built document, and no backup is made.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace ProbingPath
{
    internal class ProbingPathApplication
    {
        public const int SuccessExitCode = 0;
        public const int FailureExitCode = 1;

        private readonly ProbingPathOptions _options = new ProbingPathOptions();
        private EventLogManager _eventLogManager = new EventLogManager();
        public int ExitCode { get; set; }

        public int Run(string[] args)
        {
            ExitCode = SuccessExitCode;
            try
            {
                _options.Parse(args);
                Run();
            }
            catch (Exception xcp)
            {
                ExitCode = FailureExitCode;
                ReportException(xcp);
            }
            return ExitCode;
        }

        private void Run()
        {
            // Showing help does not end the run, so the file is still processed afterwards.
            if (_options.Help)
            {
                _options.ShowHelp();
            }

            ProcessAppConfigPath();
            XDocument appConfig;
            if (File.Exists(_options.AppConfigPath))
            {
                // With XmlResolver null, a DOCTYPE is read, but no external DTD or entity is
                // fetched.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
                using (var reader = XmlReader.Create(_options.AppConfigPath, settings))
                {
                    appConfig = XDocument.Load(reader);
                }
            }
            else
            {
                appConfig = new XDocument();
                // There is no original to copy, and File.Copy would throw on a missing source
                // file.
                _options.Backup = false;
            }
            var editor = new ProbingPathEditor(appConfig);
            editor.AddProbingPath(_options.ProbingPath);
            // The backup is taken after the in-memory edit but before Save, so the copy still
            // holds the file's old contents.
            if (_options.Backup)
            {
                CreateBackupFile(_options.AppConfigPath);
            }
            // With no path argument, File.Exists returned false above and this Save throws, which
            // Run(string[]) turns into exit code 1.
            appConfig.Save(_options.AppConfigPath);
        }

        private void ProcessAppConfigPath()
        {
            var path = _options.AppConfigPath;
            if (!string.IsNullOrEmpty(path))
            {
                // The match ignores case, so "$ArcMap" is also accepted.
                if (String.Compare(path, "$arcmap", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    path = GetArcMapAppConfigPath();
                }
                else if (path.Contains("%"))
                {
                    // For example "%TEMP%\app.config" becomes the expanded temp folder path;
                    // unknown variables are left as written.
                    path = Environment.ExpandEnvironmentVariables(path);
                }
                _options.AppConfigPath = path;
            }
        }

        private static string GetArcMapAppConfigPath()
        {
            // An empty result, when the key or value is missing, leads to a Save failure later in
            // Run().
            var path = string.Empty;
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ESRI\Desktop10.1"))
            {
                if (key != null)
                {
                    var installPath = (string)key.GetValue("InstallDir");
                    if (!string.IsNullOrEmpty(installPath))
                    {
                        path = Path.Combine(installPath, @"Bin\ArcMap.exe.config");
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// Reports the exception, innermost first.
        /// </summary>
        /// <param name="xcp">The XCP.</param>
        private void ReportException(Exception xcp)
        {

            // The null check ends the recursion, so messages are written from the innermost
            // exception outward; only the messages are logged.
            if (xcp != null)
            {
                ReportException(xcp.InnerException);
                _eventLogManager.WriteError(xcp.Message);
            }
        }
        private static void CreateBackupFile(string path)
        {
            // For "app.config", the names tried are "app.config.bak00", then "app.config.bak01",
            // and so on, because ChangeExtension swaps ".config" for ".config.bakNN". The copy
            // goes to the first name that does not exist.
            int count = 0;
            while (true)
            {
                var ext = Path.GetExtension(path);
                var backupExt = string.Format(ProbingPathOptions.BackupSuffixFormat, count);
                var backupPath = Path.ChangeExtension(path, ext + backupExt);
                count++;
                if (!File.Exists(backupPath))
                {
                    // File.Copy does not overwrite, and the existence check just above picks an
                    // unused name.
                    File.Copy(path, backupPath);
                    break;
                }
            }
        }
    }
}

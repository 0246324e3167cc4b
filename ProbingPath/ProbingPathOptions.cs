/*
 * Holds the command-line settings and fills them from the arguments through an OptionSet. The help
 * and pause flags set Help and Pause, -b takes true or false for Backup, and -a takes the path to
 * add. The first leftover argument becomes AppConfigPath. Backup starts true, so it is off only
 * when given as false. ShowHelp prints a header, a usage line and the option descriptions that the
 * same OptionSet generates.
 */
using System;
using System.Collections.Generic;
using Mono.Options;

namespace ProbingPath
{
    internal class ProbingPathOptions
    {
        public bool Help { get; set; }
        public bool Pause { get; set; }
        public string AppConfigPath { get; set; }
        public string ProbingPath { get; set; }
        public bool Backup { get; set; }
        /// <summary>
        /// With count 3 this gives ".bak03"; counts above 99 just get more digits, such as
        /// ".bak100".
        /// </summary>
        public const string BackupSuffixFormat = ".bak{0:d2}";
        private readonly Mono.Options.OptionSet _options;

        public ProbingPathOptions()
        {
            // Set before the OptionSet is built and parsed, so an explicit -b value overrides it.
            Backup = true;
            // Boolean.Parse accepts "true" or "false" in any case; any other value makes it throw,
            // so parsing fails.
            _options = new OptionSet
			{
				{ "h|?|help", "Usage information", v => Help = v != null },
				{ "pause", "Wait for user input on exit", v => Pause = v != null },
				{ "b|backup=", "Backup original file", v => Backup= Boolean.Parse(v) },
				{ "a|add=", "Add Probing Path", v => ProbingPath = v }
			};
        }

        public ProbingPathOptions(string[] args)
            : this()
        {
            Parse(args);
        }

        public void Parse(string[] args)
        {
            List<string> unparsedArgs = _options.Parse(args);
            // Arguments not taken as options stay in the list; the first is the config file path,
            // and any later ones are ignored.
            AppConfigPath = unparsedArgs.SafeGet(0);
        }

        private static void ShowHeader()
        {
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the program's own path; only its file name is shown.
            string name = System.IO.Path.GetFileName(args[0]);
            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Console.WriteLine("Brivotec (R) {0}.  Version {1}", name, ver);
            Console.WriteLine("Copyright (C) Brivotec 2004-2010. All rights reserved.");
            Console.WriteLine();
        }
        /// <summary>
        /// Shows the help, one sentence per line ending with a blank line.
        /// </summary>
        public void ShowHelp()
        {
            ShowHeader();
            string[] args = Environment.GetCommandLineArgs();
            string name = System.IO.Path.GetFileName(args[0]);
            Console.WriteLine("Usage: {0} [options] <app-config-path>", name);
            Console.WriteLine();
            Console.WriteLine("Options:");
            _options.WriteOptionDescriptions(Console.Out);
            Console.WriteLine();
            Console.WriteLine("This software includes copyrighted code:");
            Console.WriteLine("Copyright (C) 2008 Novell (http://www.novell.com)");
            Console.WriteLine();
        }
    }
}

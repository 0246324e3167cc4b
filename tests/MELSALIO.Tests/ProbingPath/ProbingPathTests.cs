/*
 * Runs ProbingPathApplication against a throwaway app.config and reads the result back as XML.
 * xUnit makes a new instance per test, so each test gets its own temp folder. The constructor
 * creates that folder and writes a config that already has configSections and startup; Dispose
 * deletes it. The tests cover adding probing folders, where runtime is placed, the numbered .bakNN
 * backups and the -b switch.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ProbingPath;
using Xunit;

namespace MELSALIO.Tests.ProbingPath
{
    public class ProbingPathTests : IDisposable
    {
        /// <summary>
        /// The probing element lives in this XML namespace, so a lookup by the bare name "probing"
        /// would find nothing.
        /// </summary>
        private static readonly XNamespace Asm = "urn:schemas-microsoft-com:asm.v1";
        /// <summary>
        /// The GUID in the folder name keeps test instances running at the same time from sharing
        /// files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "probing-" + Guid.NewGuid().ToString("N"));
        private readonly string _config;

        public ProbingPathTests()
        {
            Directory.CreateDirectory(_dir);
            _config = Path.Combine(_dir, "app.config");
            File.WriteAllText(_config,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections><section name=\"s\" type=\"t\"/></configSections>" +
                "<startup><supportedRuntime version=\"v4.0\"/></startup></configuration>");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private static int Run(params string[] args)
        {
            return new ProbingPathApplication().Run(args);
        }

        private string PrivatePath()
        {
            // Single both finds the element and fails if more than one probing element was
            // written.
            return XDocument.Load(_config).Descendants(Asm + "probing").Single().Attribute("privatePath").Value;
        }

        [Fact]
        public void Run_AddsTheFolderAndBacksUpTheOriginal()
        {
            var original = File.ReadAllText(_config);

            // Exit code 0 means success, and the first run saves the untouched text as .bak00.
            Assert.Equal(0, Run("-a", "Orbit", _config));

            Assert.Equal("Orbit", PrivatePath());
            Assert.Equal(original, File.ReadAllText(_config + ".bak00"));
        }

        [Fact]
        public void Run_BuildsRuntimeAfterStartupInsideTheExistingConfig()
        {
            Run("-a", "Orbit", _config);

            var children = XDocument.Load(_config).Root.Elements().Select(e => e.Name.LocalName).ToArray();
            // runtime is appended after startup, and the two existing children keep their place
            // and order.
            Assert.Equal(new[] { "configSections", "startup", "runtime" }, children);
            var runtime = XDocument.Load(_config).Root.Element("runtime");
            Assert.Equal("1", runtime.Element("legacyUnhandledExceptionPolicy").Attribute("enabled").Value);
        }

        [Fact]
        public void Run_KeepsListedFoldersAndNumbersEachBackup()
        {
            Run("-a", "Orbit", _config);
            Run("-a", "Other", _config);
            // "orbit" after "Orbit" adds nothing, so folders match regardless of case. Each of the
            // three runs still writes its own backup, numbered 00, 01 and 02.
            Run("-a", "orbit", _config);

            Assert.Equal("Orbit;Other", PrivatePath());
            Assert.True(File.Exists(_config + ".bak00"));
            Assert.True(File.Exists(_config + ".bak01"));
            Assert.True(File.Exists(_config + ".bak02"));
        }

        [Fact]
        public void Run_WithBackupFalse_WritesNoBackup()
        {
            Assert.Equal(0, Run("-b", "false", "-a", "Orbit", _config));

            Assert.Equal("Orbit", PrivatePath());
            Assert.False(File.Exists(_config + ".bak00"));
        }

        [Fact]
        public void Run_WithBadBackupValue_FailsWithExitCodeOne()
        {
            var original = File.ReadAllText(_config);

            // An unparseable -b value returns exit code 1 and leaves the config as it was.
            Assert.Equal(1, Run("-b", "maybe", "-a", "Orbit", _config));

            Assert.Equal(original, File.ReadAllText(_config));
        }
    }
}

/*
 * Tests how Config combines the orbit.config file with built-in defaults, and how a given contract
 * is used in place of the file. Each instance saves the current XDG_CONFIG_HOME and points it at a
 * new temporary folder. Dispose restores the variable and deletes the folder, so no test sees
 * another test's file.
 */
using System;
using System.IO;
using System.Net;
using MELSALIO.Orbit.Services.Configuration;
using MELSALIO.Orbit.TaskServices;
using Xunit;

namespace MELSALIO.Tests.Orbit
{
    /// <summary>
    /// orbit.config is read from ApplicationData, which Mono takes from XDG_CONFIG_HOME: each test
    /// points it at a folder of its own.
    /// </summary>
    [Collection("Orbit")]
    public class OrbitConfigTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is built so Dispose can restore it, including a null value
        /// when it was unset.
        /// </summary>
        private readonly string _previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "orbit-config-" + Guid.NewGuid().ToString("N"));

        public OrbitConfigTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _previous);
            Directory.Delete(_dir, true);
        }

        private void WriteOrbitConfig(string members)
        {
            // ApplicationData is resolved again at write time, so the file lands in the folder set
            // by the constructor. The root element carries the data-contract namespace that the
            // file is read with.
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "orbit.config"),
                "<Config xmlns=\"http://schemas.datacontract.org/2004/07/MELSALIO.Orbit.Services.Configuration\">" + members + "</Config>");
        }

        [Fact]
        public void OrbitConfig_OverridesTheDefaultsFieldByField()
        {
            WriteOrbitConfig("<BaseUrl>http://127.0.0.1:5000/</BaseUrl><MaxRetryCount>5</MaxRetryCount><TimeoutSeconds>90</TimeoutSeconds>");

            // Passing null makes Config read orbit.config.
            var config = new Config(null);

            Assert.Equal("http://127.0.0.1:5000/", config.BaseUrl);
            Assert.Equal(5, config.MaxRetryCount);
            // Fields absent from the file keep their defaults: the retry delay stays 500 and the
            // connection count stays 2.
            Assert.Equal(500, config.RequestRetryDelay);
            Assert.Equal(2, config.MaxConcurrentConnections);
            Assert.Equal("application/vnd.zallanex-electric.orbit+json; version=1", config.MediaType);
            // TimeoutSeconds 90 becomes a TimeSpan on BaseConfig, which carries the combined
            // values.
            Assert.Equal(TimeSpan.FromSeconds(90), config.BaseConfig.Timeout);
            Assert.Equal("http://127.0.0.1:5000/", config.BaseConfig.BaseUrl);
            Assert.Equal(5, config.BaseConfig.MaxRetryCount);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<BaseUrl>http://127.0.0.1:5000/")]
        public void MissingOrUnreadableOrbitConfig_GivesTheDefaults(string members)
        {
            // A null row writes no file, and the other row writes XML with an unclosed element.
            if (members != null)
                WriteOrbitConfig(members);

            var config = new Config(null);

            // An unreadable file gives the same defaults as a missing one rather than an
            // exception.
            Assert.Equal("https://orbit.example/", config.BaseUrl);
            Assert.Equal(3, config.MaxRetryCount);
            Assert.Null(config.Timeout);
        }

        [Fact]
        public void AGivenContract_IsUsedInsteadOfOrbitConfig()
        {
            WriteOrbitConfig("<BaseUrl>http://127.0.0.1:5000/</BaseUrl>");

            var config = new Config(new ConfigContract { MaxConcurrentConnections = 6 });
            // Building the client applies the connection setting to the process-wide limit.
            new TaskServicesClient(null, config);

            Assert.Equal("https://orbit.example/", config.BaseUrl);
            // The limit is expected to end one above the six that were configured.
            Assert.Equal(7, ServicePointManager.DefaultConnectionLimit);
        }
    }
}

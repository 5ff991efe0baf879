/*
 * Tests SwSetting's config file, and gives the other tests WriteConfig to point the settings at a
 * chosen host. The assembly attribute turns off parallel test runs, because the tests share static
 * settings, the config file, the database table and the server. The test checks that a missing
 * file is created with three keys, that a host without a scheme is read back with http added, and
 * that setting IsUpdatedDb writes through to the file.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zenlerix.Tests
{
    public class SwSettingTests
    {
        internal static void WriteConfig(string hostUrl)
        {
            // The config is written as JSON with HostUrl, StartService and IsUpdateDb. The service
            // stays on, and the database-update flag is 0.
            File.WriteAllText(SwSetting.ConfigFilePath, new JObject { ["HostUrl"] = hostUrl, ["StartService"] = 1, ["IsUpdateDb"] = 0 }.ToString());
        }

        [Fact]
        public void ConfigFileIsWrittenOnFirstStartAndReadBackOnTheNext()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            File.Delete(path);
            // With no file present, ReadConfigFile still returns true and writes the file with
            // those three keys in that order.
            Assert.True(SwSetting.ReadConfigFile());
            JObject written = JObject.Parse(File.ReadAllText(path));
            Assert.Equal(new[] { "HostUrl", "StartService", "IsUpdateDb" }, written.Properties().Select(p => p.Name));

            WriteConfig("localhost:8080");
            SwSetting.ReadConfigFile();
            Assert.Equal("http://localhost:8080", SwSetting.HostUrl);
            Assert.Equal(1, SwSetting.StartService);
            WriteConfig("https://localhost:8443");
            SwSetting.ReadConfigFile();
            Assert.Equal("https://localhost:8443", SwSetting.HostUrl);

            SwSetting.IsUpdatedDb = 1;
            // Setting the property updates the IsUpdateDb key in the file, without a separate save
            // call.
            Assert.Equal(1, (int)JObject.Parse(File.ReadAllText(path))["IsUpdateDb"]);
        }
    }
}

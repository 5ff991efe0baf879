/*
 * Tests ServiceSetting's update check against the local server, after writing and loading a config
 * whose host is that server's address without its scheme. The first test reads the service
 * settings, the update description and the file list. The second test points the config at a port
 * with nothing listening and checks that the failed read leaves the cleared static values
 * untouched.
 */
using System;
using System.Linq;
using Xunit;

namespace Zenlerix.Tests
{
    public class ServiceSettingTests
    {
        [Fact]
        public void UpdateCheckReadsSettingsDescriptionAndFilesFromTheHost()
        {
            SwSettingTests.WriteConfig(StandIn.Url.Replace("http://", ""));
            SwSetting.ReadConfigFile();
            Assert.True(ServiceSetting.GetServiceSettingInfo());
            Assert.True(ServiceSetting.Version > new Version(1, 9));
            Assert.Equal("Zenlerix.exe", ServiceSetting.EntryPoint);
            Assert.Equal(new Version(1, 2, 0, 0), ServiceSetting.DbVersion);
            Assert.Equal(9000, ServiceSetting.SocketPort);
            Assert.Equal(StandIn.Url + "/update/UpdateInfo.xml", ServiceSetting.UpdateInfoFileUrl);

            Assert.True(ServiceSetting.GetUpdateDesc());
            Assert.Equal(new[] { "网站体检结果更准确", "关键词排名查询更快" }, ServiceSetting.LstDesc);
            Assert.True(ServiceSetting.GetFiles());
            Assert.Equal(new[] { "Zenlerix.exe 1.10.0.0", "Zenlerix.Common.dll 1.10.0.0" }, ServiceSetting.LstFile.Select(f => f.Name + " " + f.Version));
        }

        [Fact]
        public void UpdateCheckFailsWhereNothingAnswers()
        {
            SwSettingTests.WriteConfig("localhost:" + StandIn.FreePort());
            SwSetting.ReadConfigFile();
            // These statics keep values from earlier tests, so they are cleared first. This proves
            // that the failed read does not set them.
            ServiceSetting.Version = null;
            ServiceSetting.EntryPoint = null;
            Assert.False(ServiceSetting.GetServiceSettingInfo());
            Assert.Null(ServiceSetting.Version);
            Assert.Null(ServiceSetting.EntryPoint);
        }
    }
}

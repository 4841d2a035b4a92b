/*
 * Covers the two initialization calls and the logging they switch on. NewLoggingManager points the
 * log at a fresh folder, and RefusedCall provokes an argument refusal that the log must record.
 * The logging tests then read back the single .log file. Other tests check that
 * InitDeviceCommunicationSetting names the exact missing member and keeps nothing when it refuses.
 * The last test checks that the setting properties hand out copies.
 */
using System;
using System.IO;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Each call gets its own folder; MaxSize is 0 in every test here except the one that
        /// checks the size limit.
        /// </summary>
        private static MainControlManager NewLoggingManager(string folder, OutputType outputType, long maxSize)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            CommonLibrarySetting setting = new CommonLibrarySetting();
            setting.LogInfo = new LogInfo();
            setting.LogInfo.OutputFolder = folder;
            setting.LogInfo.OutputType = outputType;
            setting.LogInfo.MaxSize = maxSize;
            manager.InitCommonLibrarySetting(setting);
            return manager;
        }

        /// <summary>
        /// A null job name is refused; the FATAL log line this leaves is expected to contain
        /// fileName.
        /// </summary>
        private static void RefusedCall(MainControlManager manager)
        {
            Assert.Throws<SDKLibraryArgumentNullException>(() =>
                manager.CreatePJLStream(null, PrintFileTypes.PCL, new MemoryStream(), "A", null));
        }

        [Fact]
        public void InitCommonLibrarySetting_LogsTracedCallsAndFatalRefusals()
        {
            string folder = TestSupport.NewFolder();
            MainControlManager manager = NewLoggingManager(folder, OutputType.Trace, 0);
            manager.InitDeviceCommunicationSetting(TestSupport.NewSetting());
            RefusedCall(manager);

            // Single asserts that logging created exactly one .log file.
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "*.log").Single());
            // At trace level each call is logged on entry, and the refusal is logged at FATAL.
            Assert.Contains(lines, l => l.Contains("[TRACE] Call InitCommonLibrarySetting Method"));
            Assert.Contains(lines, l => l.Contains("[TRACE] Call InitDeviceCommunicationSetting Method"));
            Assert.Contains(lines, l => l.Contains("[FATAL]") && l.Contains("fileName"));
        }

        [Fact]
        public void Logging_OutputTypeFatalWritesOnlyFatalLines()
        {
            string folder = TestSupport.NewFolder();
            MainControlManager manager = NewLoggingManager(folder, OutputType.Fatal, 0);
            manager.InitDeviceCommunicationSetting(TestSupport.NewSetting());
            RefusedCall(manager);

            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "*.log").Single());
            Assert.NotEmpty(lines);
            // With OutputType.Fatal only the refusal is written, so there is at least one line and
            // every line is FATAL.
            Assert.All(lines, l => Assert.Contains("[FATAL]", l));
        }

        [Fact]
        public void Logging_FilePastMaxSizeIsBegunAnew()
        {
            string folder = TestSupport.NewFolder();
            MainControlManager manager = NewLoggingManager(folder, OutputType.Trace, 400);
            // Twenty refusals write well past 400 bytes of log.
            for (int i = 0; i < 20; i++)
            {
                RefusedCall(manager);
            }

            string file = Directory.GetFiles(folder, "*.log").Single();
            Assert.True(new FileInfo(file).Length <= 400);
            // There is still one .log file, within 400 bytes and without the first trace line, so
            // the old content was discarded once the limit was passed.
            Assert.DoesNotContain("InitCommonLibrarySetting", File.ReadAllText(file));
        }

        [Fact]
        public void Logging_BeforeInitWritesNothingAndDoesNotFail()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            manager.InitDeviceCommunicationSetting(TestSupport.NewSetting());
            // Without InitCommonLibrarySetting, the refusal still throws and nothing is logged.
            RefusedCall(manager);
            // The property stays null until a logging setting is given.
            Assert.Null(manager.CommonLibrarySetting);
        }

        [Theory]
        [InlineData("deviceCommunicationSetting")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor")]
        [InlineData("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special")]
        public void InitDeviceCommunicationSetting_RefusesEachMissingMember(string member)
        {
            DeviceCommunicationSetting setting = TestSupport.NewSetting();
            // Only the last segment selects which member to clear; the whole dotted path is what
            // the exception must name.
            switch (member.Split('.').Last())
            {
                case "deviceCommunicationSetting": setting = null; break;
                case "FunctionVersionSetting": setting.FunctionVersionSetting = null; break;
                case "FunctionVersion": setting.FunctionVersionSetting.FunctionVersion = null; break;
                case "ApplicationType": setting.FunctionVersionSetting.FunctionVersion.ApplicationType = null; break;
                case "Major": setting.FunctionVersionSetting.FunctionVersion.Major = null; break;
                case "Minor": setting.FunctionVersionSetting.FunctionVersion.Minor = null; break;
                case "Special": setting.FunctionVersionSetting.FunctionVersion.Special = null; break;
            }
            MainControlManager manager = new MainControlManager("127.0.0.1");

            SDKLibraryArgumentNullException ex = Assert.Throws<SDKLibraryArgumentNullException>(
                () => manager.InitDeviceCommunicationSetting(setting));
            // ParamName is the full path, e.g.
            // deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major.
            Assert.Equal(member, ex.ParamName);
            // A refused setting leaves the manager without any setting.
            Assert.Null(manager.DeviceCommunicationSetting);
        }

        [Fact]
        public void Properties_ReturnCopiesOfWhatTheManagerHolds()
        {
            string folder = TestSupport.NewFolder();
            MainControlManager manager = NewLoggingManager(folder, OutputType.Trace, 0);
            manager.InitDeviceCommunicationSetting(TestSupport.NewSetting(sendPort: 8080));

            // Getters hand back objects the caller may change; none of the changes below may reach
            // the manager.
            DeviceCommunicationSetting setting = manager.DeviceCommunicationSetting;
            Assert.Equal(8080, setting.SendSetting.Port);
            Assert.Equal("13", setting.FunctionVersionSetting.FunctionVersion.Minor);
            setting.SendSetting.Port = 1;
            manager.AddressInfo.IPAddress = "127.0.0.9";
            manager.CommonLibrarySetting.LogInfo.OutputFolder = "elsewhere";

            Assert.Equal(8080, manager.DeviceCommunicationSetting.SendSetting.Port);
            // The manager's address stays the one given to the constructor.
            Assert.Equal("127.0.0.1", manager.AddressInfo.IPAddress);
            // Each getter call returns a fresh copy of the held value.
            Assert.Equal(folder, manager.CommonLibrarySetting.LogInfo.OutputFolder);
        }
    }
}

/*
 * Builds the minimal complete device setting and the per-test temporary folders that the other
 * tests share.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.Tests
{
    /// <summary>
    /// Settings and folders that the tests share.
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>
        /// Fills every member whose absence InitDeviceCommunicationSetting refuses, with function
        /// version 4.13 of application type Pull. Both ports default to 0, and the send timeout is
        /// 5000.
        /// </summary>
        public static DeviceCommunicationSetting NewSetting(int sendPort = 0, int receivePort = 0)
        {
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
            setting.FunctionVersionSetting.FunctionVersion.ApplicationType = "Pull";
            setting.FunctionVersionSetting.FunctionVersion.Major = "4";
            setting.FunctionVersionSetting.FunctionVersion.Minor = "13";
            setting.FunctionVersionSetting.FunctionVersion.Special = "0";
            setting.ReceiveSetting = new ReceiveSetting();
            setting.ReceiveSetting.Port = receivePort;
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = sendPort;
            setting.SendSetting.Timeout = 5000;
            return setting;
        }

        public static string NewFolder()
        {
            // A GUID in N format is 32 hex digits, so each call makes a new, empty folder under
            // the temp path.
            string folder = Path.Combine(Path.GetTempPath(), "sdktest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}

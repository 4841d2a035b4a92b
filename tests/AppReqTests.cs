/*
 * Checks MainControlManager's requests to the device against a DeviceStandIn on loopback, reading
 * TotalStatus "1" as a reply, "2" as a time-out and "3" as a failure. Each test builds its
 * managers through NewManager, which points SendSetting.Port at the device and sets the time-out.
 * The tests cover the stored DeviceInfo after success and after failure, the three AppReqExt calls
 * with their ref outputs, error and slow replies, and the argument and state checks that throw.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.Stubs;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class AppReqTests
    {
        /// <summary>
        /// Returns a manager whose communication setting is initialised but whose receiving is not
        /// started. The timeout is in milliseconds: 5000 unless a test needs a quick time-out.
        /// </summary>
        private static MainControlManager NewManager(int port, int timeout = 5000)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting setting = TestSupport.NewSetting(sendPort: port);
            setting.SendSetting.Timeout = timeout;
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        [Fact]
        public void GetDeviceInfo_StoresWhatTheDeviceSent()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                MainControlManager manager = NewManager(device.OpenAPIPort);

                Assert.Equal("1", manager.GetDeviceInfo().TotalStatus);

                DeviceInfo info = manager.DeviceInfo;
                // Rebuilds the device's response from the stored DeviceInfo and compares the XML
                // text, so any member lost or changed on the way fails. The expected "Pull 4.13"
                // is what DeviceStandIn builds from the request's FunctionVersion, so this also
                // checks the version that was sent.
                Assert.Equal(DeviceStandIn.DeviceData("Pull 4.13").XmlSerialize(), new AppResExtGetDeviceInfo
                {
                    AuthenticationDeviceList = info.AuthenticationDeviceList, AuthenticationInformation = info.AuthenticationInformation,
                    Capability = info.Capability, DeviceInformation = info.DeviceInformation, HDD = info.HDD,
                    NetworkInformation = info.NetworkInformation, OpenAPIInformation = info.OpenAPIInformation,
                    PanelInformation = info.PanelInformation, PrintFunctionInformation = info.PrintFunctionInformation,
                    ScanFunctionInformation = info.ScanFunctionInformation, ScannerInformation = info.ScannerInformation,
                    SupportFunction = info.SupportFunction, UserContact = info.UserContact,
                    InputStringLimitation = info.InputStringLimitation, JobLogInformation = info.JobLogInformation
                }.XmlSerialize());
            }
        }

        [Fact]
        public void GetDeviceInfo_WithNothingListeningFailsAndKeepsDeviceInfo()
        {
            DeviceStandIn device = new DeviceStandIn();
            MainControlManager manager = NewManager(device.OpenAPIPort);
            // Disposed before the call, so the port refuses the connection, giving TotalStatus "3"
            // and no DeviceInfo.
            device.Dispose();
            Assert.Equal("3", manager.GetDeviceInfo().TotalStatus);
            Assert.Null(manager.DeviceInfo);

            using (DeviceStandIn second = new DeviceStandIn())
            {
                manager = NewManager(second.OpenAPIPort);
                Assert.Equal("1", manager.GetDeviceInfo().TotalStatus);
            }
            // A failure that follows a success leaves the earlier DeviceInfo in place instead of
            // clearing it.
            Assert.Equal("3", manager.GetDeviceInfo().TotalStatus);
            Assert.Equal("stand-in MFP", manager.DeviceInfo.DeviceInformation);
        }

        [Fact]
        public void AppReqExtRequests_ReturnOneAndFillTheirOutput()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                MainControlManager manager = NewManager(device.OpenAPIPort);
                AppReqExtConfirm confirm = new AppReqExtConfirm();
                // DeviceStandIn answers 400 when FunctionVersion or Item is null, so both are
                // filled here.
                confirm.FunctionVersion = manager.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                confirm.Item = "Print";
                AppReqExtGetDeviceInfo getDeviceInfo = new AppReqExtGetDeviceInfo();
                getDeviceInfo.FunctionVersion = confirm.FunctionVersion;
                AppResExtConfirm confirmed = null;
                AppResExtGetDeviceInfo deviceInfo = null;
                AppResExtChangeScreen changed = null;

                Assert.Equal("1", manager.AppReqExtConfirm(confirm, ref confirmed).TotalStatus);
                Assert.Equal("1", manager.AppReqExtGetDeviceInfo(getDeviceInfo, ref deviceInfo).TotalStatus);
                Assert.Equal("1", manager.AppReqExtChangeScreen(new AppReqExtChangeScreen(), ref changed).TotalStatus);
                Assert.NotNull(confirmed);
                Assert.NotNull(changed);
                // deviceInfo is the ref output filled from the reply, not manager.DeviceInfo.
                Assert.Equal("OpenAPI Pull 4.13", deviceInfo.OpenAPIInformation);
            }
        }

        [Fact]
        public void AppReqExtGetDeviceInfo_ErrorReplyAndTimeOutAreReportedInStatus()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                AppResExtGetDeviceInfo output = null;
                // An empty request has no FunctionVersion. DeviceStandIn's Reply throws on it and
                // answers 400, which gives "3" and leaves output null.
                Assert.Equal("3", NewManager(device.OpenAPIPort).AppReqExtGetDeviceInfo(new AppReqExtGetDeviceInfo(), ref output).TotalStatus);
                Assert.Null(output);

                device.ResponseDelay = 2000;
                // A 2000 ms delay against a 200 ms time-out gives "2".
                Assert.Equal("2", NewManager(device.OpenAPIPort, timeout: 200).GetDeviceInfo().TotalStatus);
            }
        }

        [Fact]
        public void AppReqExtRequests_RefusedForAnyDeviceBeforeInitAndForIncompleteConfirm()
        {
            AppResExtConfirm output = null;
            // GetDeviceInfo is refused with SDKLibraryInvalidOperationException for the host
            // "_@_ANY_DEVICE_@_" even after initialisation, and also for a manager that was never
            // initialised.
            MainControlManager anyDevice = new MainControlManager("_@_ANY_DEVICE_@_");
            anyDevice.InitDeviceCommunicationSetting(TestSupport.NewSetting());
            Assert.Throws<SDKLibraryInvalidOperationException>(() => anyDevice.GetDeviceInfo());
            Assert.Throws<SDKLibraryInvalidOperationException>(() => new MainControlManager("127.0.0.1").GetDeviceInfo());

            // Port 1 is never reached, because each call below is expected to throw on its input.
            MainControlManager manager = NewManager(1);
            AppReqExtConfirm confirm = new AppReqExtConfirm();
            confirm.Item = "Print";
            // Each call leaves exactly one value missing, and ParamName names it with its path
            // from inputData.
            Assert.Equal("inputData.FunctionVersion", Assert.Throws<SDKLibraryArgumentNullException>(() => manager.AppReqExtConfirm(confirm, ref output)).ParamName);
            confirm.FunctionVersion = new FunctionVersion { ApplicationType = "Pull", Major = "4", Minor = "13" };
            Assert.Equal("inputData.FunctionVersion.Special", Assert.Throws<SDKLibraryArgumentNullException>(() => manager.AppReqExtConfirm(confirm, ref output)).ParamName);
            confirm.FunctionVersion.Special = "0";
            confirm.Item = null;
            Assert.Equal("inputData.Item", Assert.Throws<SDKLibraryArgumentNullException>(() => manager.AppReqExtConfirm(confirm, ref output)).ParamName);
        }
    }
}

/*
 * Runs one pass against DeviceStandIn on loopback. It configures logging and device communication
 * on a MainControlManager, fetches the device information, answers one authentication request sent
 * back from the device side, and sends one small raw print job. Both Init calls come before any
 * request. The EventAuthenticate handler is attached before StartReceiveEventControl so that the
 * request sent right after already finds it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.Stubs;

// The example talks to the device stand-in (stubs/), not to a real printer.
using (DeviceStandIn device = new DeviceStandIn())
using (MainControlManager manager = new MainControlManager("127.0.0.1"))
{
    CommonLibrarySetting common = new CommonLibrarySetting();
    common.LogInfo = new LogInfo();
    // Log output goes to Trace; the folder under the temp directory is printed at the end.
    common.LogInfo.OutputType = OutputType.Trace;
    common.LogInfo.OutputFolder = Path.Combine(Path.GetTempPath(), "sdk-example-log");
    manager.InitCommonLibrarySetting(common);

    DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
    setting.FunctionVersionSetting = new FunctionVersionSetting();
    setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
    // This version travels in the GetDeviceInfo request and DeviceStandIn echoes it, so
    // OpenAPIInformation prints as "OpenAPI Pull 4.13".
    setting.FunctionVersionSetting.FunctionVersion.ApplicationType = "Pull";
    setting.FunctionVersionSetting.FunctionVersion.Major = "4";
    setting.FunctionVersionSetting.FunctionVersion.Minor = "13";
    setting.FunctionVersionSetting.FunctionVersion.Special = "0";
    setting.SendSetting = new SendSetting();
    setting.SendSetting.Port = device.OpenAPIPort;
    // In milliseconds; a device that answers slower than this yields TotalStatus "2".
    setting.SendSetting.Timeout = 5000;
    setting.ReceiveSetting = new ReceiveSetting();
    // FreePort only probes a port and releases it. The library listens there for the device's
    // requests, and SendDevExt below posts to that same port.
    setting.ReceiveSetting.Port = DeviceStandIn.FreePort();
    manager.InitDeviceCommunicationSetting(setting);

    StatusInfo status = manager.GetDeviceInfo();
    Console.WriteLine("GetDeviceInfo TotalStatus: " + status.TotalStatus);
    DeviceInfo info = manager.DeviceInfo;
    // DeviceInfo stays null when no GetDeviceInfo has succeeded, for example after a first call
    // that returns TotalStatus "3".
    if (null != info)
    {
        Console.WriteLine("DeviceInformation:    " + info.DeviceInformation);
        Console.WriteLine("OpenAPIInformation:   " + info.OpenAPIInformation);
        Console.WriteLine("AuthenticationDevice: " + info.AuthenticationDeviceList.AuthenticationDevice);
        Console.WriteLine("JobLog LogVersion:    " + info.JobLogInformation.LogVersion.Major + "." + info.JobLogInformation.LogVersion.Minor);
    }

    // The device asks the application to authenticate a user; the handler answers.
    manager.EventAuthenticate += (sender, e) =>
    {
        e.Response = new DevResExtAuthenticate();
        e.Response.Result = new Result();
        e.Response.Result.ResultInfo = "1";
    };
    manager.StartReceiveEventControl();
    // Plain HTTP, because https is false. The printed status and body are the library's reply to
    // this request.
    var reply = DeviceStandIn.SendDevExt("DevExtAuthenticate", new DevReqExtAuthenticate(), "127.0.0.1", setting.ReceiveSetting.Port, false);
    Console.WriteLine("DevExtAuthenticate reply: HTTP " + reply.Status);
    Console.WriteLine(reply.Body);

    // One small PCL job to the device's raw port.
    int rawPort = device.StartRawPort(IPAddress.Loopback);
    // The wait in milliseconds after sending, before the device's reply is read into
    // ResultStatus.ReceiveData.
    manager.SendToRawDelayTime = 500;
    MemoryStream pjl = new MemoryStream(Encoding.ASCII.GetBytes("\u001b%-12345X@PJL SET COPIES = 1\r\n"));
    MemoryStream file = new MemoryStream(Encoding.ASCII.GetBytes("\u001bEHello from the example\u000c"));
    ResultStatus result = manager.SendToRaw("example", PrintFileTypes.PCL, file, pjl, "000001", rawPort, new int[] { 1 });
    Console.WriteLine("SendToRaw sent " + result.SendSize + " bytes; the device replied: " + result.ReceiveData);
    Console.WriteLine("The device received:");
    // NextRawJob waits up to 10 seconds for the bytes DeviceStandIn kept. Escape bytes are shown
    // as <ESC> so the output stays readable.
    Console.WriteLine(Encoding.ASCII.GetString(device.NextRawJob()).Replace("\u001b", "<ESC>"));
    Console.WriteLine("Log folder: " + common.LogInfo.OutputFolder);
}
